/*
 * Configures the symbol list and protective device adjustment page controls: their layout, value
 * ranges, read-only state and event wiring. Every overload, time-delayed and instantaneous current
 * or time setting, whether typed or picked, reports to UpdateProtectiveDeviceByAdjustmentsEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Numerics;
using SelteVel;
using FebUtil;
using FebGui;
using FebGui.WinForms;
using MelmeVik;
using RenroLin;
using TalmeRa;
using LorroMex;
using FebDokCable;
using FebBusbar;
using FebDefinition;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region "Pg13 - SymbolList"


        /// <summary>
        /// Only assigns properties and handlers to existing fields, so every control it touches
        /// must already be constructed, or the first access throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart21()
        {
            this.txtPg13_BreakerClass.MinFloatValue = 0F;
            this.txtPg13_BreakerClass.MinIntValue = 0;
            this.txtPg13_BreakerClass.MinValueSet = false;
            this.txtPg13_BreakerClass.Multiplier = 1D;
            this.txtPg13_BreakerClass.Name = "txtPg13_BreakerClass";
            this.txtPg13_BreakerClass.ReadOnly = true;
            this.txtPg13_BreakerClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_BreakerClass.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_BreakerClass.Size = new System.Drawing.Size(203, 20);
            this.txtPg13_BreakerClass.StringValue = "";
            this.txtPg13_BreakerClass.TabIndex = 152;
            this.txtPg13_BreakerClass.TabStop = false;
            this.txtPg13_BreakerClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            this.lblPg13_RefDesignation.AutoSize = true;
            this.lblPg13_RefDesignation.Location = new System.Drawing.Point(6, 22);
            this.lblPg13_RefDesignation.Name = "lblPg13_RefDesignation";
            this.lblPg13_RefDesignation.Size = new System.Drawing.Size(84, 13);
            this.lblPg13_RefDesignation.TabIndex = 151;
            this.lblPg13_RefDesignation.Text = "Ref. designation";

            this.txtPg13_RefDesignation.BackColor = System.Drawing.Color.White;
            this.txtPg13_RefDesignation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg13_RefDesignation.DoubleValue = 0D;
            this.txtPg13_RefDesignation.FloatValue = 0F;
            this.txtPg13_RefDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_RefDesignation.IntegerValue = 0;
            this.txtPg13_RefDesignation.Location = new System.Drawing.Point(166, 19);
            this.txtPg13_RefDesignation.MaxDoubleValue = 0D;
            this.txtPg13_RefDesignation.MaxFloatValue = 0F;
            this.txtPg13_RefDesignation.MaxIntValue = 0;
            this.txtPg13_RefDesignation.MaxLength = 30;
            this.txtPg13_RefDesignation.MaxNumberOfDesimals = 0;
            this.txtPg13_RefDesignation.MaxValueSet = false;
            this.txtPg13_RefDesignation.MinDoubleValue = 0D;
            this.txtPg13_RefDesignation.MinFloatValue = 0F;
            this.txtPg13_RefDesignation.MinIntValue = 0;
            this.txtPg13_RefDesignation.MinValueSet = false;
            this.txtPg13_RefDesignation.Multiplier = 1D;
            this.txtPg13_RefDesignation.Name = "txtPg13_RefDesignation";
            this.txtPg13_RefDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_RefDesignation.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_RefDesignation.Size = new System.Drawing.Size(203, 20);
            this.txtPg13_RefDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg13_RefDesignation.TabIndex = 150;
            this.txtPg13_RefDesignation.TabStop = false;
            this.txtPg13_RefDesignation.Text = "123456789012345678901234567890";
            this.txtPg13_RefDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg13_RefDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(txtPg13_RefDesignation_FebEditValidating);
            this.txtPg13_RefDesignation.Validated += new System.EventHandler(txtPg13_RefDesignation_Validated);

            this.txtPg13_Pd_Zs.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_Pd_Zs.DoubleValue = 0D;
            this.txtPg13_Pd_Zs.FloatValue = 0F;
            this.txtPg13_Pd_Zs.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_Pd_Zs.IntegerValue = 0;
            this.txtPg13_Pd_Zs.Location = new System.Drawing.Point(541, 383);
            this.txtPg13_Pd_Zs.MaxDoubleValue = 0D;
            this.txtPg13_Pd_Zs.MaxFloatValue = 0F;
            this.txtPg13_Pd_Zs.MaxIntValue = 0;
            this.txtPg13_Pd_Zs.MaxNumberOfDesimals = 4;
            this.txtPg13_Pd_Zs.MaxValueSet = false;
            this.txtPg13_Pd_Zs.MinDoubleValue = 0D;
            this.txtPg13_Pd_Zs.MinFloatValue = 0F;
            this.txtPg13_Pd_Zs.MinIntValue = 0;
            this.txtPg13_Pd_Zs.MinValueSet = false;
            this.txtPg13_Pd_Zs.Multiplier = 1D;
            this.txtPg13_Pd_Zs.Name = "txtPg13_Pd_Zs";
            this.txtPg13_Pd_Zs.ReadOnly = true;
            this.txtPg13_Pd_Zs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_Pd_Zs.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_Pd_Zs.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_Pd_Zs.StringValue = "";
            this.txtPg13_Pd_Zs.TabIndex = 200;
            this.txtPg13_Pd_Zs.TabStop = false;
            this.txtPg13_Pd_Zs.Text = "0";
            this.txtPg13_Pd_Zs.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.btnPg13_Remove.Click += new System.EventHandler(this.btnPg13_Remove_Click);
            this.btnPg13_Remove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Remove.Location = new System.Drawing.Point(108, 5);
            this.btnPg13_Remove.Name = "btnPg13_Remove";
            this.btnPg13_Remove.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Remove.TabIndex = 46;
            this.btnPg13_Remove.TabStop = false;
            this.btnPg13_Remove.Text = "Remove";
            this.btnPg13_Remove.UseVisualStyleBackColor = true;

            this.btnPg13_Select.Click += new System.EventHandler(this.btnPg13_Select_Click);
            this.btnPg13_Select.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Select.Location = new System.Drawing.Point(0, 5);
            this.btnPg13_Select.Name = "btnPg13_Select";
            this.btnPg13_Select.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Select.TabIndex = 45;
            this.btnPg13_Select.TabStop = false;
            this.btnPg13_Select.Text = "Select";
            this.btnPg13_Select.UseVisualStyleBackColor = true;

            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_MissingData);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_RatCurrCable_Unit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_RatCurrCable);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_RatCurrCable);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Adjustment);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Cable4);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_CurrentTime);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Cable3);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Data);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Cable2);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Cable1);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Remove);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.btnPg15_Select);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_RcdTrippCurr_Unit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_RcdTrippCurr);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_TrippUnit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_TrippClass);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_NomCurr_Unit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_NomCurr);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_Performance);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_UltRatCurr_Unit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_UltRatCurr);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_BreakerUnit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_Manufacturer);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_BreakerClass);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.chkPg15_ShowAmpere);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_Indication);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.lblPg15_RefDesignation);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.grpPg15_Instantaneous);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.grpPg15_ShortTime);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.grpPg15_Thermal);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.pnlPg15_CurrentTime);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_RcdTrippCurr);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_TrippUnit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_TrippClass);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_NomCurr);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_Performance);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_UltRatCurr);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_BreakerUnit);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_Manufacturer);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_BreakerClass);
            this.Pg15_ProtDeviceAdj.Controls.Add(this.txtPg15_RefDesignation);
            this.Pg15_ProtDeviceAdj.Location = new System.Drawing.Point(4, 4);
            this.Pg15_ProtDeviceAdj.Name = "Pg15_ProtDeviceAdj";
            this.Pg15_ProtDeviceAdj.Padding = new System.Windows.Forms.Padding(3);
            this.Pg15_ProtDeviceAdj.Size = new System.Drawing.Size(961, 597);
            this.Pg15_ProtDeviceAdj.TabIndex = 14;
            this.Pg15_ProtDeviceAdj.Text = "Pg15";

            this.txtPg15_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg15_MissingData.DoubleValue = 0D;
            this.txtPg15_MissingData.FloatValue = 0F;
            this.txtPg15_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg15_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg15_MissingData.IntegerValue = 0;
            this.txtPg15_MissingData.Location = new System.Drawing.Point(6, 572);
            this.txtPg15_MissingData.MaxDoubleValue = 0D;
            this.txtPg15_MissingData.MaxFloatValue = 0F;
            this.txtPg15_MissingData.MaxIntValue = 0;
            this.txtPg15_MissingData.MaxLength = 10;
            this.txtPg15_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg15_MissingData.MaxValueSet = false;
            this.txtPg15_MissingData.MinDoubleValue = 0D;
            this.txtPg15_MissingData.MinFloatValue = 0F;
            this.txtPg15_MissingData.MinIntValue = 0;
            this.txtPg15_MissingData.MinValueSet = false;
            this.txtPg15_MissingData.Multiplier = 1D;
            this.txtPg15_MissingData.Name = "txtPg15_MissingData";
            this.txtPg15_MissingData.ReadOnly = true;
            this.txtPg15_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_MissingData.Size = new System.Drawing.Size(949, 20);
            this.txtPg15_MissingData.StringValue = "";
            this.txtPg15_MissingData.TabIndex = 435;
            this.txtPg15_MissingData.TabStop = false;
            this.txtPg15_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg15_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg15_MissingData.Visible = false;

            this.lblPg15_RatCurrCable_Unit.AutoSize = true;
            this.lblPg15_RatCurrCable_Unit.Location = new System.Drawing.Point(176, 273);
            this.lblPg15_RatCurrCable_Unit.Name = "lblPg15_RatCurrCable_Unit";
            this.lblPg15_RatCurrCable_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg15_RatCurrCable_Unit.TabIndex = 434;
            this.lblPg15_RatCurrCable_Unit.Text = "A";

            this.lblPg15_RatCurrCable.Location = new System.Drawing.Point(12, 267);
            this.lblPg15_RatCurrCable.Name = "lblPg15_RatCurrCable";
            this.lblPg15_RatCurrCable.Size = new System.Drawing.Size(119, 47);
            this.lblPg15_RatCurrCable.TabIndex = 433;
            this.lblPg15_RatCurrCable.Text = "Protective device In, temperature corrected";

            this.txtPg15_RatCurrCable.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg15_RatCurrCable.DoubleValue = 0D;
            this.txtPg15_RatCurrCable.FloatValue = 0F;
            this.txtPg15_RatCurrCable.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_RatCurrCable.IntegerValue = 0;
            this.txtPg15_RatCurrCable.Location = new System.Drawing.Point(134, 270);
            this.txtPg15_RatCurrCable.MaxDoubleValue = 0D;
            this.txtPg15_RatCurrCable.MaxFloatValue = 0F;
            this.txtPg15_RatCurrCable.MaxIntValue = 0;
            this.txtPg15_RatCurrCable.MaxNumberOfDesimals = 2;
            this.txtPg15_RatCurrCable.MaxValueSet = false;
            this.txtPg15_RatCurrCable.MinDoubleValue = 0D;
            this.txtPg15_RatCurrCable.MinFloatValue = 0F;
            this.txtPg15_RatCurrCable.MinIntValue = 0;
            this.txtPg15_RatCurrCable.MinValueSet = false;
            this.txtPg15_RatCurrCable.Multiplier = 1D;
            this.txtPg15_RatCurrCable.Name = "txtPg15_RatCurrCable";
            this.txtPg15_RatCurrCable.ReadOnly = true;
            this.txtPg15_RatCurrCable.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_RatCurrCable.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_RatCurrCable.Size = new System.Drawing.Size(42, 20);
            this.txtPg15_RatCurrCable.StringValue = "";
            this.txtPg15_RatCurrCable.TabIndex = 432;
            this.txtPg15_RatCurrCable.TabStop = false;
            this.txtPg15_RatCurrCable.Text = "0";
            this.txtPg15_RatCurrCable.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            this.btnPg15_Adjustment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Adjustment.Location = new System.Drawing.Point(432, 5);
            this.btnPg15_Adjustment.Name = "btnPg15_Adjustment";
            this.btnPg15_Adjustment.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Adjustment.TabIndex = 431;
            this.btnPg15_Adjustment.TabStop = false;
            this.btnPg15_Adjustment.Text = "Adjustment";
            this.btnPg15_Adjustment.UseVisualStyleBackColor = true;

            this.btnPg15_Cable4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Cable4.Location = new System.Drawing.Point(864, 5);
            this.btnPg15_Cable4.Name = "btnPg15_Cable4";
            this.btnPg15_Cable4.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Cable4.TabIndex = 428;
            this.btnPg15_Cable4.TabStop = false;
            this.btnPg15_Cable4.UseVisualStyleBackColor = true;
            this.btnPg15_Cable4.Click += new System.EventHandler(this.btnPg15_Cable4_Click);

            this.btnPg15_CurrentTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_CurrentTime.Location = new System.Drawing.Point(324, 5);
            this.btnPg15_CurrentTime.Name = "btnPg15_CurrentTime";
            this.btnPg15_CurrentTime.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_CurrentTime.TabIndex = 429;
            this.btnPg15_CurrentTime.TabStop = false;
            this.btnPg15_CurrentTime.Text = "Fault currents";
            this.btnPg15_CurrentTime.UseVisualStyleBackColor = true;
            this.btnPg15_CurrentTime.Click += new System.EventHandler(this.btnPg15_CurrentTime_Click);

            this.btnPg15_Cable3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Cable3.Location = new System.Drawing.Point(756, 5);
            this.btnPg15_Cable3.Name = "btnPg15_Cable3";
            this.btnPg15_Cable3.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Cable3.TabIndex = 427;
            this.btnPg15_Cable3.TabStop = false;
            this.btnPg15_Cable3.UseVisualStyleBackColor = true;
            this.btnPg15_Cable3.Click += new System.EventHandler(this.btnPg15_Cable3_Click);

            this.btnPg15_Data.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Data.Location = new System.Drawing.Point(216, 5);
            this.btnPg15_Data.Name = "btnPg15_Data";
            this.btnPg15_Data.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Data.TabIndex = 430;
            this.btnPg15_Data.TabStop = false;
            this.btnPg15_Data.Text = "Data";
            this.btnPg15_Data.UseVisualStyleBackColor = true;
            this.btnPg15_Data.Click += new System.EventHandler(this.btnPg15_Data_Click);

            this.btnPg15_Cable2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Cable2.Location = new System.Drawing.Point(648, 5);
            this.btnPg15_Cable2.Name = "btnPg15_Cable2";
            this.btnPg15_Cable2.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Cable2.TabIndex = 426;
            this.btnPg15_Cable2.TabStop = false;
            this.btnPg15_Cable2.UseVisualStyleBackColor = true;
            this.btnPg15_Cable2.Click += new System.EventHandler(this.btnPg15_Cable2_Click);

            this.btnPg15_Cable1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Cable1.Location = new System.Drawing.Point(540, 5);
            this.btnPg15_Cable1.Name = "btnPg15_Cable1";
            this.btnPg15_Cable1.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Cable1.TabIndex = 425;
            this.btnPg15_Cable1.TabStop = false;
            this.btnPg15_Cable1.UseVisualStyleBackColor = true;
            this.btnPg15_Cable1.Click += new System.EventHandler(this.btnPg15_Cable1_Click);

            this.btnPg15_Remove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Remove.Location = new System.Drawing.Point(108, 5);
            this.btnPg15_Remove.Name = "btnPg15_Remove";
            this.btnPg15_Remove.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Remove.TabIndex = 424;
            this.btnPg15_Remove.TabStop = false;
            this.btnPg15_Remove.Text = "Remove";
            this.btnPg15_Remove.UseVisualStyleBackColor = true;
            this.btnPg15_Remove.Click += new System.EventHandler(this.btnPg15_Remove_Click);

            this.btnPg15_Select.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg15_Select.Location = new System.Drawing.Point(0, 5);
            this.btnPg15_Select.Name = "btnPg15_Select";
            this.btnPg15_Select.Size = new System.Drawing.Size(107, 25);
            this.btnPg15_Select.TabIndex = 423;
            this.btnPg15_Select.TabStop = false;
            this.btnPg15_Select.Text = "Select";
            this.btnPg15_Select.UseVisualStyleBackColor = true;
            this.btnPg15_Select.Click += new System.EventHandler(this.btnPg15_Select_Click);

            this.lblPg15_RcdTrippCurr_Unit.AutoSize = true;
            this.lblPg15_RcdTrippCurr_Unit.Location = new System.Drawing.Point(175, 247);
            this.lblPg15_RcdTrippCurr_Unit.Name = "lblPg15_RcdTrippCurr_Unit";
            this.lblPg15_RcdTrippCurr_Unit.Size = new System.Drawing.Size(22, 13);
            this.lblPg15_RcdTrippCurr_Unit.TabIndex = 420;
            this.lblPg15_RcdTrippCurr_Unit.Text = "mA";

            this.lblPg15_RcdTrippCurr.AutoSize = true;
            this.lblPg15_RcdTrippCurr.Location = new System.Drawing.Point(13, 247);
            this.lblPg15_RcdTrippCurr.Name = "lblPg15_RcdTrippCurr";
            this.lblPg15_RcdTrippCurr.Size = new System.Drawing.Size(103, 13);
            this.lblPg15_RcdTrippCurr.TabIndex = 419;
            this.lblPg15_RcdTrippCurr.Text = "RCD tripping current";

            this.lblPg15_TrippUnit.AutoSize = true;
            this.lblPg15_TrippUnit.Location = new System.Drawing.Point(13, 221);
            this.lblPg15_TrippUnit.Name = "lblPg15_TrippUnit";
            this.lblPg15_TrippUnit.Size = new System.Drawing.Size(65, 13);
            this.lblPg15_TrippUnit.TabIndex = 417;
            this.lblPg15_TrippUnit.Text = "Tripping unit";

            this.lblPg15_TrippClass.AutoSize = true;
            this.lblPg15_TrippClass.Location = new System.Drawing.Point(13, 195);
            this.lblPg15_TrippClass.Name = "lblPg15_TrippClass";
            this.lblPg15_TrippClass.Size = new System.Drawing.Size(72, 13);
            this.lblPg15_TrippClass.TabIndex = 415;
            this.lblPg15_TrippClass.Text = "Tripping class";

            this.lblPg15_NomCurr_Unit.AutoSize = true;
            this.lblPg15_NomCurr_Unit.Location = new System.Drawing.Point(176, 169);
            this.lblPg15_NomCurr_Unit.Name = "lblPg15_NomCurr_Unit";
            this.lblPg15_NomCurr_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg15_NomCurr_Unit.TabIndex = 413;
            this.lblPg15_NomCurr_Unit.Text = "A";

            this.lblPg15_NomCurr.AutoSize = true;
            this.lblPg15_NomCurr.Location = new System.Drawing.Point(13, 169);
            this.lblPg15_NomCurr.Name = "lblPg15_NomCurr";
            this.lblPg15_NomCurr.Size = new System.Drawing.Size(81, 13);
            this.lblPg15_NomCurr.TabIndex = 412;
            this.lblPg15_NomCurr.Text = "Nominal current";

            this.lblPg15_Performance.AutoSize = true;
            this.lblPg15_Performance.Location = new System.Drawing.Point(199, 143);
            this.lblPg15_Performance.Name = "lblPg15_Performance";
            this.lblPg15_Performance.Size = new System.Drawing.Size(94, 13);
            this.lblPg15_Performance.TabIndex = 409;
            this.lblPg15_Performance.Text = "Performance class";

            this.lblPg15_UltRatCurr_Unit.AutoSize = true;
            this.lblPg15_UltRatCurr_Unit.Location = new System.Drawing.Point(176, 143);
            this.lblPg15_UltRatCurr_Unit.Name = "lblPg15_UltRatCurr_Unit";
            this.lblPg15_UltRatCurr_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg15_UltRatCurr_Unit.TabIndex = 408;
            this.lblPg15_UltRatCurr_Unit.Text = "A";

            this.lblPg15_UltRatCurr.AutoSize = true;
            this.lblPg15_UltRatCurr.Location = new System.Drawing.Point(13, 143);
            this.lblPg15_UltRatCurr.Name = "lblPg15_UltRatCurr";
            this.lblPg15_UltRatCurr.Size = new System.Drawing.Size(108, 13);
            this.lblPg15_UltRatCurr.TabIndex = 407;
            this.lblPg15_UltRatCurr.Text = "Ultimate rated current";

            this.lblPg15_BreakerUnit.AutoSize = true;
            this.lblPg15_BreakerUnit.Location = new System.Drawing.Point(13, 117);
            this.lblPg15_BreakerUnit.Name = "lblPg15_BreakerUnit";
            this.lblPg15_BreakerUnit.Size = new System.Drawing.Size(64, 13);
            this.lblPg15_BreakerUnit.TabIndex = 405;
            this.lblPg15_BreakerUnit.Text = "Breaker unit";

            this.lblPg15_Manufacturer.AutoSize = true;
            this.lblPg15_Manufacturer.Location = new System.Drawing.Point(13, 91);
            this.lblPg15_Manufacturer.Name = "lblPg15_Manufacturer";
            this.lblPg15_Manufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg15_Manufacturer.TabIndex = 403;
            this.lblPg15_Manufacturer.Text = "Manufacturer";

            this.lblPg15_BreakerClass.AutoSize = true;
            this.lblPg15_BreakerClass.Location = new System.Drawing.Point(13, 65);
            this.lblPg15_BreakerClass.Name = "lblPg15_BreakerClass";
            this.lblPg15_BreakerClass.Size = new System.Drawing.Size(71, 13);
            this.lblPg15_BreakerClass.TabIndex = 401;
            this.lblPg15_BreakerClass.Text = "Breaker class";

            this.chkPg15_ShowAmpere.AutoSize = true;
            this.chkPg15_ShowAmpere.Location = new System.Drawing.Point(16, 557);
            this.chkPg15_ShowAmpere.Name = "chkPg15_ShowAmpere";
            this.chkPg15_ShowAmpere.Size = new System.Drawing.Size(91, 17);
            this.chkPg15_ShowAmpere.TabIndex = 399;
            this.chkPg15_ShowAmpere.TabStop = false;
            this.chkPg15_ShowAmpere.Text = "Show ampere";
            this.chkPg15_ShowAmpere.UseVisualStyleBackColor = true;
            this.chkPg15_ShowAmpere.Click += new System.EventHandler(this.chk_ShowAmpere_Click);

            this.lblPg15_Indication.Location = new System.Drawing.Point(116, 558);
            this.lblPg15_Indication.Name = "lblPg15_Indication";
            this.lblPg15_Indication.Size = new System.Drawing.Size(260, 16);
            this.lblPg15_Indication.TabIndex = 398;
            this.lblPg15_Indication.Text = "*** indicates a set value outside of allowable range";

            this.lblPg15_RefDesignation.AutoSize = true;
            this.lblPg15_RefDesignation.Location = new System.Drawing.Point(13, 39);
            this.lblPg15_RefDesignation.Name = "lblPg15_RefDesignation";
            this.lblPg15_RefDesignation.Size = new System.Drawing.Size(84, 13);
            this.lblPg15_RefDesignation.TabIndex = 397;
            this.lblPg15_RefDesignation.Text = "Ref. designation";

            this.grpPg15_Instantaneous.Controls.Add(this.pnlPg15_Instantaneous);
            this.grpPg15_Instantaneous.Controls.Add(this.chkPg15_Instantaneous_Use);
            this.grpPg15_Instantaneous.Location = new System.Drawing.Point(9, 493);
            this.grpPg15_Instantaneous.Name = "grpPg15_Instantaneous";
            this.grpPg15_Instantaneous.Size = new System.Drawing.Size(367, 53);
            this.grpPg15_Instantaneous.TabIndex = 394;
            this.grpPg15_Instantaneous.TabStop = false;
            this.grpPg15_Instantaneous.Text = "Short circuit protection - instantaneous";

            this.pnlPg15_Instantaneous.Controls.Add(this.lblPg15_Instantaneous_I_Unit);
            this.pnlPg15_Instantaneous.Controls.Add(this.cboPg15_Instantaneous_I);
            this.pnlPg15_Instantaneous.Controls.Add(this.lblPg15_Instantaneous_I);
            this.pnlPg15_Instantaneous.Controls.Add(this.txtPg15_Instantaneous_I);
            this.pnlPg15_Instantaneous.Controls.Add(this.lblPg15_Instantaneous_I_Designation);
            this.pnlPg15_Instantaneous.Location = new System.Drawing.Point(81, 19);
            this.pnlPg15_Instantaneous.Name = "pnlPg15_Instantaneous";
            this.pnlPg15_Instantaneous.Size = new System.Drawing.Size(280, 30);
            this.pnlPg15_Instantaneous.TabIndex = 423;

            this.lblPg15_Instantaneous_I_Unit.AutoSize = true;
            this.lblPg15_Instantaneous_I_Unit.Location = new System.Drawing.Point(234, 9);
            this.lblPg15_Instantaneous_I_Unit.Name = "lblPg15_Instantaneous_I_Unit";
            this.lblPg15_Instantaneous_I_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg15_Instantaneous_I_Unit.TabIndex = 353;
            this.lblPg15_Instantaneous_I_Unit.Text = "A";

            this.cboPg15_Instantaneous_I.DataSource = null;
            this.cboPg15_Instantaneous_I.DisplayMember = "";
            this.cboPg15_Instantaneous_I.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg15_Instantaneous_I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg15_Instantaneous_I.FormattingEnabled = true;
            this.cboPg15_Instantaneous_I.Location = new System.Drawing.Point(158, 6);
            this.cboPg15_Instantaneous_I.Name = "cboPg15_Instantaneous_I";
            this.cboPg15_Instantaneous_I.SelectedIndex = -1;
            this.cboPg15_Instantaneous_I.SelectedItem = null;
            this.cboPg15_Instantaneous_I.SelectedValue = null;
            this.cboPg15_Instantaneous_I.Size = new System.Drawing.Size(74, 21);
            this.cboPg15_Instantaneous_I.TabIndex = 352;
            this.cboPg15_Instantaneous_I.TabStop = false;
            this.cboPg15_Instantaneous_I.ValueMember = "";
            this.cboPg15_Instantaneous_I.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.lblPg15_Instantaneous_I.AutoSize = true;
            this.lblPg15_Instantaneous_I.Location = new System.Drawing.Point(15, 9);
            this.lblPg15_Instantaneous_I.Name = "lblPg15_Instantaneous_I";
            this.lblPg15_Instantaneous_I.Size = new System.Drawing.Size(41, 13);
            this.lblPg15_Instantaneous_I.TabIndex = 1;
            this.lblPg15_Instantaneous_I.Text = "Current";

            this.txtPg15_Instantaneous_I.BackColor = System.Drawing.Color.White;
            this.txtPg15_Instantaneous_I.DoubleValue = 0D;
            this.txtPg15_Instantaneous_I.FloatValue = 0F;
            this.txtPg15_Instantaneous_I.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_Instantaneous_I.IntegerValue = 0;
            this.txtPg15_Instantaneous_I.Location = new System.Drawing.Point(149, 6);
            this.txtPg15_Instantaneous_I.MaxDoubleValue = 0D;
            this.txtPg15_Instantaneous_I.MaxFloatValue = 0F;
            this.txtPg15_Instantaneous_I.MaxIntValue = 0;
            this.txtPg15_Instantaneous_I.MaxNumberOfDesimals = 3;
            this.txtPg15_Instantaneous_I.MaxValueSet = true;
            this.txtPg15_Instantaneous_I.MinDoubleValue = 0D;
            this.txtPg15_Instantaneous_I.MinFloatValue = 0F;
            this.txtPg15_Instantaneous_I.MinIntValue = 0;
            this.txtPg15_Instantaneous_I.MinValueSet = true;
            this.txtPg15_Instantaneous_I.Multiplier = 1D;
            this.txtPg15_Instantaneous_I.Name = "txtPg15_Instantaneous_I";
            this.txtPg15_Instantaneous_I.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_Instantaneous_I.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_Instantaneous_I.Size = new System.Drawing.Size(74, 20);
            this.txtPg15_Instantaneous_I.StringValue = "";
            this.txtPg15_Instantaneous_I.TabIndex = 351;
            this.txtPg15_Instantaneous_I.Text = "0";
            this.txtPg15_Instantaneous_I.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg15_Instantaneous_I.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.lblPg15_Instantaneous_I_Designation.AutoSize = true;
            this.lblPg15_Instantaneous_I_Designation.Location = new System.Drawing.Point(103, 9);
            this.lblPg15_Instantaneous_I_Designation.Name = "lblPg15_Instantaneous_I_Designation";
            this.lblPg15_Instantaneous_I_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg15_Instantaneous_I_Designation.TabIndex = 2;
            this.lblPg15_Instantaneous_I_Designation.Text = "I1";

            this.chkPg15_Instantaneous_Use.AutoSize = true;
            this.chkPg15_Instantaneous_Use.Location = new System.Drawing.Point(7, 27);
            this.chkPg15_Instantaneous_Use.Name = "chkPg15_Instantaneous_Use";
            this.chkPg15_Instantaneous_Use.Size = new System.Drawing.Size(45, 17);
            this.chkPg15_Instantaneous_Use.TabIndex = 0;
            this.chkPg15_Instantaneous_Use.TabStop = false;
            this.chkPg15_Instantaneous_Use.Text = "Use";
            this.chkPg15_Instantaneous_Use.UseVisualStyleBackColor = true;
            this.chkPg15_Instantaneous_Use.Click += new System.EventHandler(this.chk_Instantaneous_Use_Click);

            this.grpPg15_ShortTime.Controls.Add(this.pnlPg15_ShortTime);
            this.grpPg15_ShortTime.Controls.Add(this.chkPg15_ShortTime_I2t_Use);
            this.grpPg15_ShortTime.Controls.Add(this.chkPg15_ShortTime_Use);
            this.grpPg15_ShortTime.Location = new System.Drawing.Point(9, 409);
            this.grpPg15_ShortTime.Name = "grpPg15_ShortTime";
            this.grpPg15_ShortTime.Size = new System.Drawing.Size(367, 78);
            this.grpPg15_ShortTime.TabIndex = 395;
            this.grpPg15_ShortTime.TabStop = false;
            this.grpPg15_ShortTime.Text = "Short circuit protection - time delayed";

            this.pnlPg15_ShortTime.Controls.Add(this.lblPg15_ShortTime_I);
            this.pnlPg15_ShortTime.Controls.Add(this.cboPg15_ShortTime_T);
            this.pnlPg15_ShortTime.Controls.Add(this.lblPg15_ShortTime_I_Designation);
            this.pnlPg15_ShortTime.Controls.Add(this.txtPg15_ShortTime_I);
            this.pnlPg15_ShortTime.Controls.Add(this.lblPg15_ShortTime_T_Unit);
            this.pnlPg15_ShortTime.Controls.Add(this.cboPg15_ShortTime_I);
            this.pnlPg15_ShortTime.Controls.Add(this.lblPg15_ShortTime_I_Unit);
            this.pnlPg15_ShortTime.Controls.Add(this.lblPg15_ShortTime_T_Designation);
            this.pnlPg15_ShortTime.Controls.Add(this.lblPg15_ShortTime_T);
            this.pnlPg15_ShortTime.Controls.Add(this.txtPg15_ShortTime_T);
            this.pnlPg15_ShortTime.Location = new System.Drawing.Point(79, 15);
            this.pnlPg15_ShortTime.Name = "pnlPg15_ShortTime";
            this.pnlPg15_ShortTime.Size = new System.Drawing.Size(282, 60);
            this.pnlPg15_ShortTime.TabIndex = 424;

            this.lblPg15_ShortTime_I.AutoSize = true;
            this.lblPg15_ShortTime_I.Location = new System.Drawing.Point(15, 8);
            this.lblPg15_ShortTime_I.Name = "lblPg15_ShortTime_I";
            this.lblPg15_ShortTime_I.Size = new System.Drawing.Size(41, 13);
            this.lblPg15_ShortTime_I.TabIndex = 1;
            this.lblPg15_ShortTime_I.Text = "Current";

            this.cboPg15_ShortTime_T.DataSource = null;
            this.cboPg15_ShortTime_T.DisplayMember = "";
            this.cboPg15_ShortTime_T.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg15_ShortTime_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg15_ShortTime_T.FormattingEnabled = true;
            this.cboPg15_ShortTime_T.Location = new System.Drawing.Point(158, 32);
            this.cboPg15_ShortTime_T.Name = "cboPg15_ShortTime_T";
            this.cboPg15_ShortTime_T.SelectedIndex = -1;
            this.cboPg15_ShortTime_T.SelectedItem = null;
            this.cboPg15_ShortTime_T.SelectedValue = null;
            this.cboPg15_ShortTime_T.Size = new System.Drawing.Size(74, 21);
            this.cboPg15_ShortTime_T.TabIndex = 358;
            this.cboPg15_ShortTime_T.TabStop = false;
            this.cboPg15_ShortTime_T.ValueMember = "";
            this.cboPg15_ShortTime_T.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.lblPg15_ShortTime_I_Designation.AutoSize = true;
            this.lblPg15_ShortTime_I_Designation.Location = new System.Drawing.Point(103, 8);
            this.lblPg15_ShortTime_I_Designation.Name = "lblPg15_ShortTime_I_Designation";
            this.lblPg15_ShortTime_I_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg15_ShortTime_I_Designation.TabIndex = 2;
            this.lblPg15_ShortTime_I_Designation.Text = "I1";

            this.txtPg15_ShortTime_I.BackColor = System.Drawing.Color.White;
            this.txtPg15_ShortTime_I.DoubleValue = 0D;
            this.txtPg15_ShortTime_I.FloatValue = 0F;
            this.txtPg15_ShortTime_I.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_ShortTime_I.IntegerValue = 0;
            this.txtPg15_ShortTime_I.Location = new System.Drawing.Point(149, 5);
            this.txtPg15_ShortTime_I.MaxDoubleValue = 0D;
            this.txtPg15_ShortTime_I.MaxFloatValue = 0F;
            this.txtPg15_ShortTime_I.MaxIntValue = 0;
            this.txtPg15_ShortTime_I.MaxNumberOfDesimals = 3;
            this.txtPg15_ShortTime_I.MaxValueSet = true;
            this.txtPg15_ShortTime_I.MinDoubleValue = 0D;
            this.txtPg15_ShortTime_I.MinFloatValue = 0F;
            this.txtPg15_ShortTime_I.MinIntValue = 0;
            this.txtPg15_ShortTime_I.MinValueSet = true;
            this.txtPg15_ShortTime_I.Multiplier = 1D;
            this.txtPg15_ShortTime_I.Name = "txtPg15_ShortTime_I";
            this.txtPg15_ShortTime_I.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_ShortTime_I.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_ShortTime_I.Size = new System.Drawing.Size(74, 20);
            this.txtPg15_ShortTime_I.StringValue = "";
            this.txtPg15_ShortTime_I.TabIndex = 351;
            this.txtPg15_ShortTime_I.TabStop = false;
            this.txtPg15_ShortTime_I.Text = "0";
            this.txtPg15_ShortTime_I.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg15_ShortTime_I.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.lblPg15_ShortTime_T_Unit.AutoSize = true;
            this.lblPg15_ShortTime_T_Unit.Location = new System.Drawing.Point(234, 35);
            this.lblPg15_ShortTime_T_Unit.Name = "lblPg15_ShortTime_T_Unit";
            this.lblPg15_ShortTime_T_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg15_ShortTime_T_Unit.TabIndex = 357;
            this.lblPg15_ShortTime_T_Unit.Text = "s";

            this.cboPg15_ShortTime_I.DataSource = null;
            this.cboPg15_ShortTime_I.DisplayMember = "";
            this.cboPg15_ShortTime_I.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg15_ShortTime_I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg15_ShortTime_I.FormattingEnabled = true;
            this.cboPg15_ShortTime_I.Location = new System.Drawing.Point(158, 5);
            this.cboPg15_ShortTime_I.Name = "cboPg15_ShortTime_I";
            this.cboPg15_ShortTime_I.SelectedIndex = -1;
            this.cboPg15_ShortTime_I.SelectedItem = null;
            this.cboPg15_ShortTime_I.SelectedValue = null;
            this.cboPg15_ShortTime_I.Size = new System.Drawing.Size(74, 21);
            this.cboPg15_ShortTime_I.TabIndex = 352;
            this.cboPg15_ShortTime_I.TabStop = false;
            this.cboPg15_ShortTime_I.ValueMember = "";
            this.cboPg15_ShortTime_I.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.lblPg15_ShortTime_I_Unit.AutoSize = true;
            this.lblPg15_ShortTime_I_Unit.Location = new System.Drawing.Point(234, 8);
            this.lblPg15_ShortTime_I_Unit.Name = "lblPg15_ShortTime_I_Unit";
            this.lblPg15_ShortTime_I_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg15_ShortTime_I_Unit.TabIndex = 353;
            this.lblPg15_ShortTime_I_Unit.Text = "A";

            this.lblPg15_ShortTime_T_Designation.AutoSize = true;
            this.lblPg15_ShortTime_T_Designation.Location = new System.Drawing.Point(104, 35);
            this.lblPg15_ShortTime_T_Designation.Name = "lblPg15_ShortTime_T_Designation";
            this.lblPg15_ShortTime_T_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg15_ShortTime_T_Designation.TabIndex = 356;
            this.lblPg15_ShortTime_T_Designation.Text = "t1";

            this.lblPg15_ShortTime_T.AutoSize = true;
            this.lblPg15_ShortTime_T.Location = new System.Drawing.Point(15, 35);
            this.lblPg15_ShortTime_T.Name = "lblPg15_ShortTime_T";
            this.lblPg15_ShortTime_T.Size = new System.Drawing.Size(58, 13);
            this.lblPg15_ShortTime_T.TabIndex = 354;
            this.lblPg15_ShortTime_T.Text = "Time delay";

            this.txtPg15_ShortTime_T.BackColor = System.Drawing.Color.White;
            this.txtPg15_ShortTime_T.DoubleValue = 0D;
            this.txtPg15_ShortTime_T.FloatValue = 0F;
            this.txtPg15_ShortTime_T.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_ShortTime_T.IntegerValue = 0;
            this.txtPg15_ShortTime_T.Location = new System.Drawing.Point(149, 32);
            this.txtPg15_ShortTime_T.MaxDoubleValue = 0D;
            this.txtPg15_ShortTime_T.MaxFloatValue = 0F;
            this.txtPg15_ShortTime_T.MaxIntValue = 0;
            this.txtPg15_ShortTime_T.MaxNumberOfDesimals = 3;
            this.txtPg15_ShortTime_T.MaxValueSet = true;
            this.txtPg15_ShortTime_T.MinDoubleValue = 0D;
            this.txtPg15_ShortTime_T.MinFloatValue = 0F;
            this.txtPg15_ShortTime_T.MinIntValue = 0;
            this.txtPg15_ShortTime_T.MinValueSet = true;
            this.txtPg15_ShortTime_T.Multiplier = 1D;
            this.txtPg15_ShortTime_T.Name = "txtPg15_ShortTime_T";
            this.txtPg15_ShortTime_T.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_ShortTime_T.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_ShortTime_T.Size = new System.Drawing.Size(74, 20);
            this.txtPg15_ShortTime_T.StringValue = "";
            this.txtPg15_ShortTime_T.TabIndex = 355;
            this.txtPg15_ShortTime_T.TabStop = false;
            this.txtPg15_ShortTime_T.Text = "0";
            this.txtPg15_ShortTime_T.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg15_ShortTime_T.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.chkPg15_ShortTime_I2t_Use.AutoSize = true;
            this.chkPg15_ShortTime_I2t_Use.Location = new System.Drawing.Point(6, 47);
            this.chkPg15_ShortTime_I2t_Use.Name = "chkPg15_ShortTime_I2t_Use";
            this.chkPg15_ShortTime_I2t_Use.Size = new System.Drawing.Size(57, 17);
            this.chkPg15_ShortTime_I2t_Use.TabIndex = 359;
            this.chkPg15_ShortTime_I2t_Use.TabStop = false;
            this.chkPg15_ShortTime_I2t_Use.Text = "Use I²t";
            this.chkPg15_ShortTime_I2t_Use.UseVisualStyleBackColor = true;
            this.chkPg15_ShortTime_I2t_Use.Click += new System.EventHandler(this.chk_ShortTime_I2t_Use_Click);

            this.chkPg15_ShortTime_Use.AutoSize = true;
            this.chkPg15_ShortTime_Use.Location = new System.Drawing.Point(6, 20);
            this.chkPg15_ShortTime_Use.Name = "chkPg15_ShortTime_Use";
            this.chkPg15_ShortTime_Use.Size = new System.Drawing.Size(45, 17);
            this.chkPg15_ShortTime_Use.TabIndex = 0;
            this.chkPg15_ShortTime_Use.TabStop = false;
            this.chkPg15_ShortTime_Use.Text = "Use";
            this.chkPg15_ShortTime_Use.UseVisualStyleBackColor = true;
            this.chkPg15_ShortTime_Use.Click += new System.EventHandler(this.chk_ShortTime_Use_Click);

            this.grpPg15_Thermal.AccessibleName = "";
            this.grpPg15_Thermal.Controls.Add(this.pnlPg15_Thermal);
            this.grpPg15_Thermal.Controls.Add(this.chkPg15_Thermal_Use);
            this.grpPg15_Thermal.Location = new System.Drawing.Point(9, 325);
            this.grpPg15_Thermal.Name = "grpPg15_Thermal";
            this.grpPg15_Thermal.Size = new System.Drawing.Size(367, 78);
            this.grpPg15_Thermal.TabIndex = 393;
            this.grpPg15_Thermal.TabStop = false;
            this.grpPg15_Thermal.Text = "Overload";

            this.pnlPg15_Thermal.Controls.Add(this.cboPg15_Thermal_T);
            this.pnlPg15_Thermal.Controls.Add(this.lblPg15_Thermal_I);
            this.pnlPg15_Thermal.Controls.Add(this.lblPg15_Thermal_I_Designation);
            this.pnlPg15_Thermal.Controls.Add(this.lblPg15_Thermal_T_Unit);
            this.pnlPg15_Thermal.Controls.Add(this.txtPg15_Thermal_I);
            this.pnlPg15_Thermal.Controls.Add(this.cboPg15_Thermal_I);
            this.pnlPg15_Thermal.Controls.Add(this.lblPg15_Thermal_T_Designation);
            this.pnlPg15_Thermal.Controls.Add(this.lblPg15_Thermal_I_Unit);
            this.pnlPg15_Thermal.Controls.Add(this.lblPg15_Thermal_T);
            this.pnlPg15_Thermal.Controls.Add(this.txtPg15_Thermal_T);
            this.pnlPg15_Thermal.Location = new System.Drawing.Point(79, 14);
            this.pnlPg15_Thermal.Name = "pnlPg15_Thermal";
            this.pnlPg15_Thermal.Size = new System.Drawing.Size(282, 60);
            this.pnlPg15_Thermal.TabIndex = 423;

            this.cboPg15_Thermal_T.DataSource = null;
            this.cboPg15_Thermal_T.DisplayMember = "";
            this.cboPg15_Thermal_T.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg15_Thermal_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg15_Thermal_T.FormattingEnabled = true;
            this.cboPg15_Thermal_T.Location = new System.Drawing.Point(158, 35);
            this.cboPg15_Thermal_T.Name = "cboPg15_Thermal_T";
            this.cboPg15_Thermal_T.SelectedIndex = -1;
            this.cboPg15_Thermal_T.SelectedItem = null;
            this.cboPg15_Thermal_T.SelectedValue = null;
            this.cboPg15_Thermal_T.Size = new System.Drawing.Size(74, 21);
            this.cboPg15_Thermal_T.TabIndex = 358;
            this.cboPg15_Thermal_T.TabStop = false;
            this.cboPg15_Thermal_T.ValueMember = "";
            this.cboPg15_Thermal_T.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.lblPg15_Thermal_I.AutoSize = true;
            this.lblPg15_Thermal_I.Location = new System.Drawing.Point(15, 11);
            this.lblPg15_Thermal_I.Name = "lblPg15_Thermal_I";
            this.lblPg15_Thermal_I.Size = new System.Drawing.Size(41, 13);
            this.lblPg15_Thermal_I.TabIndex = 1;
            this.lblPg15_Thermal_I.Text = "Current";

            this.lblPg15_Thermal_I_Designation.AutoSize = true;
            this.lblPg15_Thermal_I_Designation.Location = new System.Drawing.Point(103, 11);
            this.lblPg15_Thermal_I_Designation.Name = "lblPg15_Thermal_I_Designation";
            this.lblPg15_Thermal_I_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg15_Thermal_I_Designation.TabIndex = 2;
            this.lblPg15_Thermal_I_Designation.Text = "I1";

            this.lblPg15_Thermal_T_Unit.AutoSize = true;
            this.lblPg15_Thermal_T_Unit.Location = new System.Drawing.Point(234, 38);
            this.lblPg15_Thermal_T_Unit.Name = "lblPg15_Thermal_T_Unit";
            this.lblPg15_Thermal_T_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg15_Thermal_T_Unit.TabIndex = 357;
            this.lblPg15_Thermal_T_Unit.Text = "s";

            this.txtPg15_Thermal_I.BackColor = System.Drawing.Color.White;
            this.txtPg15_Thermal_I.DoubleValue = 0D;
            this.txtPg15_Thermal_I.FloatValue = 0F;
            this.txtPg15_Thermal_I.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_Thermal_I.IntegerValue = 0;
            this.txtPg15_Thermal_I.Location = new System.Drawing.Point(149, 8);
            this.txtPg15_Thermal_I.MaxDoubleValue = 0D;
            this.txtPg15_Thermal_I.MaxFloatValue = 0F;
            this.txtPg15_Thermal_I.MaxIntValue = 0;
            this.txtPg15_Thermal_I.MaxNumberOfDesimals = 3;
            this.txtPg15_Thermal_I.MaxValueSet = true;
            this.txtPg15_Thermal_I.MinDoubleValue = 0D;
            this.txtPg15_Thermal_I.MinFloatValue = 0F;
            this.txtPg15_Thermal_I.MinIntValue = 0;
            this.txtPg15_Thermal_I.MinValueSet = true;
            this.txtPg15_Thermal_I.Multiplier = 1D;
            this.txtPg15_Thermal_I.Name = "txtPg15_Thermal_I";
            this.txtPg15_Thermal_I.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_Thermal_I.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_Thermal_I.Size = new System.Drawing.Size(74, 20);
            this.txtPg15_Thermal_I.StringValue = "";
            this.txtPg15_Thermal_I.TabIndex = 351;
            this.txtPg15_Thermal_I.TabStop = false;
            this.txtPg15_Thermal_I.Text = "0";
            this.txtPg15_Thermal_I.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg15_Thermal_I.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.cboPg15_Thermal_I.DataSource = null;
            this.cboPg15_Thermal_I.DisplayMember = "";
            this.cboPg15_Thermal_I.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg15_Thermal_I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg15_Thermal_I.FormattingEnabled = true;
            this.cboPg15_Thermal_I.Location = new System.Drawing.Point(158, 8);
            this.cboPg15_Thermal_I.Name = "cboPg15_Thermal_I";
            this.cboPg15_Thermal_I.SelectedIndex = -1;
            this.cboPg15_Thermal_I.SelectedItem = null;
            this.cboPg15_Thermal_I.SelectedValue = null;
            this.cboPg15_Thermal_I.Size = new System.Drawing.Size(74, 21);
            this.cboPg15_Thermal_I.TabIndex = 352;
            this.cboPg15_Thermal_I.TabStop = false;
            this.cboPg15_Thermal_I.ValueMember = "";
            this.cboPg15_Thermal_I.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            this.lblPg15_Thermal_T_Designation.AutoSize = true;
            this.lblPg15_Thermal_T_Designation.Location = new System.Drawing.Point(103, 38);
            this.lblPg15_Thermal_T_Designation.Name = "lblPg15_Thermal_T_Designation";
            this.lblPg15_Thermal_T_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg15_Thermal_T_Designation.TabIndex = 356;
            this.lblPg15_Thermal_T_Designation.Text = "t1";

            this.lblPg15_Thermal_I_Unit.AutoSize = true;
            this.lblPg15_Thermal_I_Unit.Location = new System.Drawing.Point(234, 11);
            this.lblPg15_Thermal_I_Unit.Name = "lblPg15_Thermal_I_Unit";
            this.lblPg15_Thermal_I_Unit.Size = new System.Drawing.Size(14, 13);
        }

        #endregion

        #region "Pg15-Cable-Selection"

        /// <summary>
        /// The combo box and the edit box overlap almost exactly. Both report through
        /// UpdateProtectiveDeviceByAdjustmentsEvent: the combo box through
        /// SelectionChangeCommitted, which fires only on a user pick, and the edit box through
        /// Validated. Setting SelectedIndex from code therefore does not call the update again.
        /// </summary>
        /// <summary>
        /// The Use check boxes are wired to Click rather than CheckedChanged, so setting Checked
        /// from code while loading a device runs none of their handlers.
        /// </summary>
        /// <summary>
        /// Starts hidden. It spans the full page width under the tripping groups, at a fixed
        /// position near the bottom edge.
        /// </summary>


        #endregion
    }
}
