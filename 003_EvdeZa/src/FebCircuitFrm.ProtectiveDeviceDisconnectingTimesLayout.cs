/*
 * Configures read-only numeric and text fields on one page, then lays out another page's buttons,
 * message boxes and disconnecting-time fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using RenroLin;
using FebDefinition;
using FebDokCable;
using SelteVel;
using FebGui.WinForms;
using LorroMex;
using FebUtil;
using System.Drawing.Printing;
using TalmeRa;


namespace EvdeZa {
    public partial class FebCircuitFrm : FebDokBaseForm {
        #region Private methods

        /// <summary>
        /// Each I2t field sends Enter to its own numbered handler and Leave to one shared handler.
        /// </summary>
        private void InitializeComponentPart18()
        {
			((System.Windows.Forms.Control)txtPg12_ResistRa).Text = "0";
			txtPg12_ResistRa.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
			((System.Windows.Forms.Control)txtPg12_ResistRa).Validated += new System.EventHandler(txtPg12_ResistRa_Validated);
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg12_RatedPowerPn.DoubleValue = 0D;
			txtPg12_RatedPowerPn.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).ForeColor = System.Drawing.Color.Black;
			txtPg12_RatedPowerPn.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).Location = new System.Drawing.Point(269, 282);
			txtPg12_RatedPowerPn.MaxDoubleValue = 10000D;
			txtPg12_RatedPowerPn.MaxFloatValue = 0F;
			txtPg12_RatedPowerPn.MaxIntValue = 0;
			txtPg12_RatedPowerPn.MaxNumberOfDesimals = 1;
			txtPg12_RatedPowerPn.MaxValueSet = true;
			txtPg12_RatedPowerPn.MinDoubleValue = 1D;
			txtPg12_RatedPowerPn.MinFloatValue = 0F;
			txtPg12_RatedPowerPn.MinIntValue = 0;
			txtPg12_RatedPowerPn.MinValueSet = true;
			txtPg12_RatedPowerPn.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).Name = "txtPg12_RatedPowerPn";
			((System.Windows.Forms.TextBoxBase)txtPg12_RatedPowerPn).ReadOnly = true;
			txtPg12_RatedPowerPn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_RatedPowerPn).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).Size = new System.Drawing.Size(108, 20);
			txtPg12_RatedPowerPn.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).TabIndex = 330;
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).TabStop = false;
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).Text = "1";
			txtPg12_RatedPowerPn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
			((System.Windows.Forms.Control)txtPg12_RatedPowerPn).Validated += new System.EventHandler(txtPg12_RatedPowerPn_Validated);
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg12_RatedCosPhi.DoubleValue = 0D;
			txtPg12_RatedCosPhi.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).ForeColor = System.Drawing.Color.Black;
			txtPg12_RatedCosPhi.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).Location = new System.Drawing.Point(269, 256);
			txtPg12_RatedCosPhi.MaxDoubleValue = 1D;
			txtPg12_RatedCosPhi.MaxFloatValue = 0F;
			txtPg12_RatedCosPhi.MaxIntValue = 0;
			txtPg12_RatedCosPhi.MaxNumberOfDesimals = 2;
			txtPg12_RatedCosPhi.MaxValueSet = true;
			txtPg12_RatedCosPhi.MinDoubleValue = 0.01D;
			txtPg12_RatedCosPhi.MinFloatValue = 0F;
			txtPg12_RatedCosPhi.MinIntValue = 0;
			txtPg12_RatedCosPhi.MinValueSet = true;
			txtPg12_RatedCosPhi.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).Name = "txtPg12_RatedCosPhi";
			((System.Windows.Forms.TextBoxBase)txtPg12_RatedCosPhi).ReadOnly = true;
			txtPg12_RatedCosPhi.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_RatedCosPhi).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).Size = new System.Drawing.Size(108, 20);
			txtPg12_RatedCosPhi.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).TabIndex = 328;
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).TabStop = false;
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).Text = "1";
			txtPg12_RatedCosPhi.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
			((System.Windows.Forms.Control)txtPg12_RatedCosPhi).Validated += new System.EventHandler(txtPg12_RatedCosPhi_Validated);
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg12_RatedTotPower.DoubleValue = 0D;
			txtPg12_RatedTotPower.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).ForeColor = System.Drawing.Color.Black;
			txtPg12_RatedTotPower.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).Location = new System.Drawing.Point(269, 230);
			txtPg12_RatedTotPower.MaxDoubleValue = 10000D;
			txtPg12_RatedTotPower.MaxFloatValue = 0F;
			txtPg12_RatedTotPower.MaxIntValue = 0;
			txtPg12_RatedTotPower.MaxNumberOfDesimals = 1;
			txtPg12_RatedTotPower.MaxValueSet = true;
			txtPg12_RatedTotPower.MinDoubleValue = 1D;
			txtPg12_RatedTotPower.MinFloatValue = 0F;
			txtPg12_RatedTotPower.MinIntValue = 0;
			txtPg12_RatedTotPower.MinValueSet = true;
			txtPg12_RatedTotPower.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).Name = "txtPg12_RatedTotPower";
			((System.Windows.Forms.TextBoxBase)txtPg12_RatedTotPower).ReadOnly = true;
			txtPg12_RatedTotPower.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_RatedTotPower).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).Size = new System.Drawing.Size(108, 20);
			txtPg12_RatedTotPower.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).TabIndex = 325;
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).TabStop = false;
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).Text = "1";
			txtPg12_RatedTotPower.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
			((System.Windows.Forms.Control)txtPg12_RatedTotPower).Validated += new System.EventHandler(txtPg12_RatedTotPower_Validated);
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg12_RatedVoltUn.DoubleValue = 0D;
			txtPg12_RatedVoltUn.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).ForeColor = System.Drawing.Color.Black;
			txtPg12_RatedVoltUn.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).Location = new System.Drawing.Point(269, 204);
			txtPg12_RatedVoltUn.MaxDoubleValue = 100000D;
			txtPg12_RatedVoltUn.MaxFloatValue = 0F;
			txtPg12_RatedVoltUn.MaxIntValue = 0;
			txtPg12_RatedVoltUn.MaxNumberOfDesimals = 0;
			txtPg12_RatedVoltUn.MaxValueSet = true;
			txtPg12_RatedVoltUn.MinDoubleValue = 1D;
			txtPg12_RatedVoltUn.MinFloatValue = 0F;
			txtPg12_RatedVoltUn.MinIntValue = 0;
			txtPg12_RatedVoltUn.MinValueSet = true;
			txtPg12_RatedVoltUn.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).Name = "txtPg12_RatedVoltUn";
			((System.Windows.Forms.TextBoxBase)txtPg12_RatedVoltUn).ReadOnly = true;
			txtPg12_RatedVoltUn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_RatedVoltUn).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).Size = new System.Drawing.Size(108, 20);
			txtPg12_RatedVoltUn.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).TabIndex = 159;
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).TabStop = false;
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).Text = "1";
			txtPg12_RatedVoltUn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
			((System.Windows.Forms.Control)txtPg12_RatedVoltUn).Validated += new System.EventHandler(txtPg12_RatedVoltUn_Validated);
			((System.Windows.Forms.Control)txtPg12_LiveCondArr).BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
			txtPg12_LiveCondArr.DoubleValue = 0D;
			txtPg12_LiveCondArr.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_LiveCondArr).ForeColor = System.Drawing.Color.Black;
			txtPg12_LiveCondArr.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_LiveCondArr).Location = new System.Drawing.Point(269, 112);
			txtPg12_LiveCondArr.MaxDoubleValue = 0D;
			txtPg12_LiveCondArr.MaxFloatValue = 0F;
			txtPg12_LiveCondArr.MaxIntValue = 0;
			txtPg12_LiveCondArr.MaxNumberOfDesimals = 0;
			txtPg12_LiveCondArr.MaxValueSet = false;
			txtPg12_LiveCondArr.MinDoubleValue = 0D;
			txtPg12_LiveCondArr.MinFloatValue = 0F;
			txtPg12_LiveCondArr.MinIntValue = 0;
			txtPg12_LiveCondArr.MinValueSet = false;
			txtPg12_LiveCondArr.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_LiveCondArr).Name = "txtPg12_LiveCondArr";
			((System.Windows.Forms.TextBoxBase)txtPg12_LiveCondArr).ReadOnly = true;
			txtPg12_LiveCondArr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_LiveCondArr).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_LiveCondArr).Size = new System.Drawing.Size(109, 20);
			txtPg12_LiveCondArr.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_LiveCondArr).TabIndex = 156;
			((System.Windows.Forms.Control)txtPg12_LiveCondArr).TabStop = false;
			txtPg12_LiveCondArr.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).BackColor = System.Drawing.Color.White;
			txtPg12_BtsTapOffDistance.DoubleValue = 0D;
			txtPg12_BtsTapOffDistance.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).ForeColor = System.Drawing.Color.Black;
			txtPg12_BtsTapOffDistance.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).Location = new System.Drawing.Point(688, 115);
			txtPg12_BtsTapOffDistance.MaxDoubleValue = 0D;
			txtPg12_BtsTapOffDistance.MaxFloatValue = 0F;
			txtPg12_BtsTapOffDistance.MaxIntValue = 0;
			txtPg12_BtsTapOffDistance.MaxNumberOfDesimals = 0;
			txtPg12_BtsTapOffDistance.MaxValueSet = false;
			txtPg12_BtsTapOffDistance.MinDoubleValue = 0D;
			txtPg12_BtsTapOffDistance.MinFloatValue = 0F;
			txtPg12_BtsTapOffDistance.MinIntValue = 0;
			txtPg12_BtsTapOffDistance.MinValueSet = false;
			txtPg12_BtsTapOffDistance.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).Name = "txtPg12_BtsTapOffDistance";
			txtPg12_BtsTapOffDistance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_BtsTapOffDistance).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).Size = new System.Drawing.Size(58, 20);
			txtPg12_BtsTapOffDistance.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).TabIndex = 154;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).TabStop = false;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).Text = "0";
			txtPg12_BtsTapOffDistance.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
			((System.Windows.Forms.Control)txtPg12_BtsTapOffDistance).Validated += new System.EventHandler(txtPg12_BtsTapOffDistance_Validated);
			((System.Windows.Forms.Control)txtPg12_Description).BackColor = System.Drawing.Color.White;
			txtPg12_Description.DoubleValue = 0D;
			txtPg12_Description.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_Description).ForeColor = System.Drawing.Color.Black;
			txtPg12_Description.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_Description).Location = new System.Drawing.Point(201, 86);
			txtPg12_Description.MaxDoubleValue = 0D;
			txtPg12_Description.MaxFloatValue = 0F;
			txtPg12_Description.MaxIntValue = 0;
			((System.Windows.Forms.TextBoxBase)txtPg12_Description).MaxLength = 40;
			txtPg12_Description.MaxNumberOfDesimals = 0;
			txtPg12_Description.MaxValueSet = false;
			txtPg12_Description.MinDoubleValue = 0D;
			txtPg12_Description.MinFloatValue = 0F;
			txtPg12_Description.MinIntValue = 0;
			txtPg12_Description.MinValueSet = false;
			txtPg12_Description.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_Description).Name = "txtPg12_Description";
			txtPg12_Description.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_Description).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_Description).Size = new System.Drawing.Size(338, 20);
			txtPg12_Description.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_Description).TabIndex = 150;
			((System.Windows.Forms.Control)txtPg12_Description).TabStop = false;
			txtPg12_Description.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			((System.Windows.Forms.Control)txtPg12_Description).Validated += new System.EventHandler(txtPg12_Description_Validated);
			((System.Windows.Forms.Control)txtPg12_RefDesignation).BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.TextBox)txtPg12_RefDesignation).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtPg12_RefDesignation.DoubleValue = 0D;
			txtPg12_RefDesignation.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_RefDesignation).ForeColor = System.Drawing.Color.Black;
			txtPg12_RefDesignation.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_RefDesignation).Location = new System.Drawing.Point(201, 58);
			txtPg12_RefDesignation.MaxDoubleValue = 0D;
			txtPg12_RefDesignation.MaxFloatValue = 0F;
			txtPg12_RefDesignation.MaxIntValue = 0;
			((System.Windows.Forms.TextBoxBase)txtPg12_RefDesignation).MaxLength = 40;
			txtPg12_RefDesignation.MaxNumberOfDesimals = 0;
			txtPg12_RefDesignation.MaxValueSet = false;
			txtPg12_RefDesignation.MinDoubleValue = 0D;
			txtPg12_RefDesignation.MinFloatValue = 0F;
			txtPg12_RefDesignation.MinIntValue = 0;
			txtPg12_RefDesignation.MinValueSet = false;
			txtPg12_RefDesignation.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_RefDesignation).Name = "txtPg12_RefDesignation";
			txtPg12_RefDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_RefDesignation).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.TextBoxBase)txtPg12_RefDesignation).ShortcutsEnabled = false;
			((System.Windows.Forms.Control)txtPg12_RefDesignation).Size = new System.Drawing.Size(203, 20);
			txtPg12_RefDesignation.StringValue = "123456789012345678901234567890";
			((System.Windows.Forms.Control)txtPg12_RefDesignation).TabIndex = 148;
			((System.Windows.Forms.Control)txtPg12_RefDesignation).TabStop = false;
			((System.Windows.Forms.Control)txtPg12_RefDesignation).Text = "123456789012345678901234567890";
			txtPg12_RefDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg12_RefDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(txtPg12_RefDesignation_FebEditValidating);
			((System.Windows.Forms.Control)txtPg12_RefDesignation).Validated += new System.EventHandler(txtPg12_RefDesignation_Validated);
			((System.Windows.Forms.Control)txtPg12_TerminalNo).BackColor = System.Drawing.Color.White;
			txtPg12_TerminalNo.DoubleValue = 0D;
			txtPg12_TerminalNo.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_TerminalNo).ForeColor = System.Drawing.Color.Black;
			txtPg12_TerminalNo.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_TerminalNo).Location = new System.Drawing.Point(592, 26);
			txtPg12_TerminalNo.MaxDoubleValue = 0D;
			txtPg12_TerminalNo.MaxFloatValue = 0F;
			txtPg12_TerminalNo.MaxIntValue = 0;
			((System.Windows.Forms.TextBoxBase)txtPg12_TerminalNo).MaxLength = 10;
			txtPg12_TerminalNo.MaxNumberOfDesimals = 0;
			txtPg12_TerminalNo.MaxValueSet = false;
			txtPg12_TerminalNo.MinDoubleValue = 0D;
			txtPg12_TerminalNo.MinFloatValue = 0F;
			txtPg12_TerminalNo.MinIntValue = 0;
			txtPg12_TerminalNo.MinValueSet = false;
			txtPg12_TerminalNo.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_TerminalNo).Name = "txtPg12_TerminalNo";
			txtPg12_TerminalNo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_TerminalNo).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_TerminalNo).Size = new System.Drawing.Size(121, 20);
			txtPg12_TerminalNo.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_TerminalNo).TabIndex = 144;
			((System.Windows.Forms.Control)txtPg12_TerminalNo).TabStop = false;
			txtPg12_TerminalNo.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			((System.Windows.Forms.Control)txtPg12_CircuitId).BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.TextBox)txtPg12_CircuitId).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtPg12_CircuitId.DoubleValue = 0D;
			txtPg12_CircuitId.FloatValue = 0F;
			((System.Windows.Forms.Control)txtPg12_CircuitId).ForeColor = System.Drawing.Color.Black;
			txtPg12_CircuitId.IntegerValue = 0;
			((System.Windows.Forms.Control)txtPg12_CircuitId).Location = new System.Drawing.Point(201, 26);
			txtPg12_CircuitId.MaxDoubleValue = 0D;
			txtPg12_CircuitId.MaxFloatValue = 0F;
			txtPg12_CircuitId.MaxIntValue = 0;
			((System.Windows.Forms.TextBoxBase)txtPg12_CircuitId).MaxLength = 10;
			txtPg12_CircuitId.MaxNumberOfDesimals = 0;
			txtPg12_CircuitId.MaxValueSet = false;
			txtPg12_CircuitId.MinDoubleValue = 0D;
			txtPg12_CircuitId.MinFloatValue = 0F;
			txtPg12_CircuitId.MinIntValue = 0;
			txtPg12_CircuitId.MinValueSet = false;
			txtPg12_CircuitId.Multiplier = 1D;
			((System.Windows.Forms.Control)txtPg12_CircuitId).Name = "txtPg12_CircuitId";
			txtPg12_CircuitId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
			((System.Windows.Forms.TextBox)txtPg12_CircuitId).ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			((System.Windows.Forms.Control)txtPg12_CircuitId).Size = new System.Drawing.Size(121, 20);
			txtPg12_CircuitId.StringValue = "";
			((System.Windows.Forms.Control)txtPg12_CircuitId).TabIndex = 143;
			((System.Windows.Forms.Control)txtPg12_CircuitId).TabStop = false;
			txtPg12_CircuitId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			txtPg12_CircuitId.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(txtPg12_CircuitId_FebEditValidating);
			((System.Windows.Forms.Control)txtPg12_CircuitId).Enter += new System.EventHandler(txtPg12_CircuitId_Enter);
			((System.Windows.Forms.Control)txtPg12_CircuitId).Validated += new System.EventHandler(txtPg12_CircuitId_Validated);

			// 
			// Pg13_ProtDevice
			//
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_NonAdiabaticDlg);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_CurrentTime);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.txtPg13_MsgRedComments);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.txtPg13_MsgBlueComments);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Cable4);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Adjustment);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Cable3);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Data);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Cable2);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.txtPg13_MsgBlue);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Cable1);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.txtPg13_MsgRed);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.lblPg13_Pd_Zs_Unit);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.lblPg13_Pd_Zs);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.lblPg13_Indication);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.grpPg13_DisconnectingTimes);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.grpPg13_IkSeenByPD);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.grpPg13_DataPD);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.txtPg13_Pd_Zs);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Remove);
            this.Pg13_ProtDevice.Controls.Add((System.Windows.Forms.Control)this.btnPg13_Select);
            this.Pg13_ProtDevice.Location = new System.Drawing.Point(4, 4);
            this.Pg13_ProtDevice.Name = "Pg13_ProtDevice";
            this.Pg13_ProtDevice.Padding = new System.Windows.Forms.Padding(3);
            this.Pg13_ProtDevice.Size = new System.Drawing.Size(961, 597);
            this.Pg13_ProtDevice.TabIndex = 12;
            this.Pg13_ProtDevice.Text = "Pg13";
            this.Pg13_ProtDevice.UseVisualStyleBackColor = true;

            // 
            // btnPg13_NonAdiabaticDlg
            // 
			((System.Windows.Forms.Control)btnPg13_NonAdiabaticDlg).BackColor = System.Drawing.SystemColors.Control;
            this.btnPg13_NonAdiabaticDlg.Location = new System.Drawing.Point(864, 383);
            this.btnPg13_NonAdiabaticDlg.Name = "btnPg13_NonAdiabaticDlg";
            this.btnPg13_NonAdiabaticDlg.Size = new System.Drawing.Size(83, 29);
            this.btnPg13_NonAdiabaticDlg.TabIndex = 382;
            this.btnPg13_NonAdiabaticDlg.TabStop = false;
            this.btnPg13_NonAdiabaticDlg.Text = "Non-adiabtic";
            this.btnPg13_NonAdiabaticDlg.UseVisualStyleBackColor = false;
            this.btnPg13_NonAdiabaticDlg.Visible = false;
            this.btnPg13_NonAdiabaticDlg.Click += new System.EventHandler(this.btnPg13_NonAdiabaticDlg_Click);
			// 
            // btnPg13_CurrentTime
            // 
            this.btnPg13_CurrentTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_CurrentTime.Location = new System.Drawing.Point(324, 5);
            this.btnPg13_CurrentTime.Name = "btnPg13_CurrentTime";
            this.btnPg13_CurrentTime.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_CurrentTime.TabIndex = 381;
            this.btnPg13_CurrentTime.TabStop = false;
            this.btnPg13_CurrentTime.Text = "Fault currents";
            this.btnPg13_CurrentTime.UseVisualStyleBackColor = true;

            // 
            // txtPg13_MsgRedComments
            // 
            this.txtPg13_MsgRedComments.BackColor = System.Drawing.Color.White;
            this.txtPg13_MsgRedComments.DoubleValue = 0;
            this.txtPg13_MsgRedComments.FloatValue = 0F;
            this.txtPg13_MsgRedComments.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_MsgRedComments.IntegerValue = 0;
            this.txtPg13_MsgRedComments.Location = new System.Drawing.Point(625, 418);
            this.txtPg13_MsgRedComments.MaxDoubleValue = 0;
            this.txtPg13_MsgRedComments.MaxFloatValue = 0F;
            this.txtPg13_MsgRedComments.MaxIntValue = 0;
            this.txtPg13_MsgRedComments.MaxNumberOfDesimals = 0;
            this.txtPg13_MsgRedComments.MaxValueSet = false;
            this.txtPg13_MsgRedComments.MinDoubleValue = 0;
            this.txtPg13_MsgRedComments.MinFloatValue = 0F;
            this.txtPg13_MsgRedComments.MinIntValue = 0;
            this.txtPg13_MsgRedComments.MinValueSet = false;
            this.txtPg13_MsgRedComments.Multiline = true;
            this.txtPg13_MsgRedComments.Multiplier = 1D;
            this.txtPg13_MsgRedComments.Name = "txtPg13_MsgRedComments";
            this.txtPg13_MsgRedComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
            this.txtPg13_MsgRedComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPg13_MsgRedComments.Size = new System.Drawing.Size(343, 86);
            this.txtPg13_MsgRedComments.StringValue = "";
            this.txtPg13_MsgRedComments.TabIndex = 379;
            this.txtPg13_MsgRedComments.TabStop = false;
            this.txtPg13_MsgRedComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg13_MsgRedComments.Visible = false;
            this.txtPg13_MsgRedComments.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg13_MsgRedComments_FebEditValidating);

            // 
            // txtPg13_MsgBlueComments
            // 
            this.txtPg13_MsgBlueComments.BackColor = System.Drawing.Color.White;
            this.txtPg13_MsgBlueComments.DoubleValue = 0;
            this.txtPg13_MsgBlueComments.FloatValue = 0F;
            this.txtPg13_MsgBlueComments.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_MsgBlueComments.IntegerValue = 0;
            this.txtPg13_MsgBlueComments.Location = new System.Drawing.Point(625, 510);
            this.txtPg13_MsgBlueComments.MaxDoubleValue = 0;
            this.txtPg13_MsgBlueComments.MaxFloatValue = 0F;
            this.txtPg13_MsgBlueComments.MaxIntValue = 0;
            this.txtPg13_MsgBlueComments.MaxNumberOfDesimals = 0;
            this.txtPg13_MsgBlueComments.MaxValueSet = false;
            this.txtPg13_MsgBlueComments.MinDoubleValue = 0;
            this.txtPg13_MsgBlueComments.MinFloatValue = 0F;
            this.txtPg13_MsgBlueComments.MinIntValue = 0;
            this.txtPg13_MsgBlueComments.MinValueSet = false;
            this.txtPg13_MsgBlueComments.Multiline = true;
            this.txtPg13_MsgBlueComments.Multiplier = 1D;
            this.txtPg13_MsgBlueComments.Name = "txtPg13_MsgBlueComments";
            this.txtPg13_MsgBlueComments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Blue;
            this.txtPg13_MsgBlueComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPg13_MsgBlueComments.Size = new System.Drawing.Size(343, 79);
            this.txtPg13_MsgBlueComments.StringValue = "";
            this.txtPg13_MsgBlueComments.TabIndex = 380;
            this.txtPg13_MsgBlueComments.TabStop = false;
            this.txtPg13_MsgBlueComments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg13_MsgBlueComments.Visible = false;
            this.txtPg13_MsgBlueComments.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg13_MsgBlueComments_FebEditValidating);
            // 
            // btnPg13_Cable4
            // 
            this.btnPg13_Cable4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Cable4.Location = new System.Drawing.Point(864, 5);
            this.btnPg13_Cable4.Name = "btnPg13_Cable4";
            this.btnPg13_Cable4.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Cable4.TabIndex = 50;
            this.btnPg13_Cable4.TabStop = false;
            this.btnPg13_Cable4.UseVisualStyleBackColor = true;
			this.btnPg13_Cable4.Click += new System.EventHandler(this.btnPg13_Cable4_Click);

            // 
            // btnPg13_Adjustment
            // 
            this.btnPg13_Adjustment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Adjustment.Location = new System.Drawing.Point(432, 5);
            this.btnPg13_Adjustment.Name = "btnPg13_Adjustment";
            this.btnPg13_Adjustment.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Adjustment.TabIndex = 51;
            this.btnPg13_Adjustment.TabStop = false;
            this.btnPg13_Adjustment.Text = "Adjustment";
            this.btnPg13_Adjustment.UseVisualStyleBackColor = true;
            this.btnPg13_Adjustment.Click += new System.EventHandler(this.btnPg13_Adjustment_Click);
            // 
            // btnPg13_Cable3
            // 
            this.btnPg13_Cable3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Cable3.Location = new System.Drawing.Point(756, 5);
            this.btnPg13_Cable3.Name = "btnPg13_Cable3";
            this.btnPg13_Cable3.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Cable3.TabIndex = 49;
            this.btnPg13_Cable3.TabStop = false;
            this.btnPg13_Cable3.UseVisualStyleBackColor = true;
			this.btnPg13_Cable3.Click += new System.EventHandler(this.btnPg13_Cable3_Click);
            // 
            // btnPg13_Data
            // 
            this.btnPg13_Data.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Data.Location = new System.Drawing.Point(216, 5);
            this.btnPg13_Data.Name = "btnPg13_Data";
            this.btnPg13_Data.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Data.TabIndex = 52;
            this.btnPg13_Data.TabStop = false;
            this.btnPg13_Data.Text = "Data";
            this.btnPg13_Data.UseVisualStyleBackColor = true;
            this.btnPg13_Data.Click += new System.EventHandler(this.btnPg13_Data_Click);
            // 
            // btnPg13_Cable2
            // 
            this.btnPg13_Cable2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Cable2.Location = new System.Drawing.Point(648, 5);
            this.btnPg13_Cable2.Name = "btnPg13_Cable2";
            this.btnPg13_Cable2.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Cable2.TabIndex = 48;
            this.btnPg13_Cable2.TabStop = false;
            this.btnPg13_Cable2.UseVisualStyleBackColor = true;
			this.btnPg13_Cable2.Click += new System.EventHandler(this.btnPg13_Cable2_Click);
            // 
            // txtPg13_MsgBlue
            // 
            this.txtPg13_MsgBlue.BackColor = System.Drawing.Color.Blue;
            this.txtPg13_MsgBlue.DoubleValue = 0;
            this.txtPg13_MsgBlue.FloatValue = 0F;
            this.txtPg13_MsgBlue.ForeColor = System.Drawing.Color.White;
            this.txtPg13_MsgBlue.IntegerValue = 0;
            this.txtPg13_MsgBlue.Location = new System.Drawing.Point(15, 510);
            this.txtPg13_MsgBlue.MaxDoubleValue = 0;
            this.txtPg13_MsgBlue.MaxFloatValue = 0F;
            this.txtPg13_MsgBlue.MaxIntValue = 0;
            this.txtPg13_MsgBlue.MaxNumberOfDesimals = 0;
            this.txtPg13_MsgBlue.MaxValueSet = false;
            this.txtPg13_MsgBlue.MinDoubleValue = 0;
            this.txtPg13_MsgBlue.MinFloatValue = 0F;
            this.txtPg13_MsgBlue.MinIntValue = 0;
            this.txtPg13_MsgBlue.MinValueSet = false;
            this.txtPg13_MsgBlue.Multiline = true;
            this.txtPg13_MsgBlue.Multiplier = 1D;
            this.txtPg13_MsgBlue.Name = "txtPg13_MsgBlue";
            this.txtPg13_MsgBlue.ReadOnly = true;
            this.txtPg13_MsgBlue.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Blue;
            this.txtPg13_MsgBlue.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPg13_MsgBlue.Size = new System.Drawing.Size(598, 79);
            this.txtPg13_MsgBlue.StringValue = "";
            this.txtPg13_MsgBlue.TabIndex = 378;
            this.txtPg13_MsgBlue.TabStop = false;
            this.txtPg13_MsgBlue.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg13_MsgBlue.Visible = false;
            // 
            // btnPg13_Cable1
            // 
            this.btnPg13_Cable1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPg13_Cable1.Location = new System.Drawing.Point(540, 5);
            this.btnPg13_Cable1.Name = "btnPg13_Cable1";
            this.btnPg13_Cable1.Size = new System.Drawing.Size(107, 25);
            this.btnPg13_Cable1.TabIndex = 47;
            this.btnPg13_Cable1.TabStop = false;
            this.btnPg13_Cable1.UseVisualStyleBackColor = true;
            this.btnPg13_Cable1.Click += new System.EventHandler(this.btnPg13_Cable1_Click);
            // 
            // txtPg13_MsgRed
            // 
            this.txtPg13_MsgRed.BackColor = System.Drawing.Color.Red;
            this.txtPg13_MsgRed.DoubleValue = 0;
            this.txtPg13_MsgRed.FloatValue = 0F;
            this.txtPg13_MsgRed.ForeColor = System.Drawing.Color.White;
            this.txtPg13_MsgRed.IntegerValue = 0;
            this.txtPg13_MsgRed.Location = new System.Drawing.Point(16, 418);
            this.txtPg13_MsgRed.MaxDoubleValue = 0;
            this.txtPg13_MsgRed.MaxFloatValue = 0F;
            this.txtPg13_MsgRed.MaxIntValue = 0;
            this.txtPg13_MsgRed.MaxNumberOfDesimals = 0;
            this.txtPg13_MsgRed.MaxValueSet = false;
            this.txtPg13_MsgRed.MinDoubleValue = 0;
            this.txtPg13_MsgRed.MinFloatValue = 0F;
            this.txtPg13_MsgRed.MinIntValue = 0;
            this.txtPg13_MsgRed.MinValueSet = false;
            this.txtPg13_MsgRed.Multiline = true;
            this.txtPg13_MsgRed.Multiplier = 1D;
            this.txtPg13_MsgRed.Name = "txtPg13_MsgRed";
            this.txtPg13_MsgRed.ReadOnly = true;
            this.txtPg13_MsgRed.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
            this.txtPg13_MsgRed.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPg13_MsgRed.Size = new System.Drawing.Size(597, 86);
            this.txtPg13_MsgRed.StringValue = "";
            this.txtPg13_MsgRed.TabIndex = 377;
            this.txtPg13_MsgRed.TabStop = false;
            this.txtPg13_MsgRed.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg13_MsgRed.Visible = false;

            // 
            // lblPg13_Pd_Zs_Unit
            // 
            this.lblPg13_Pd_Zs_Unit.AutoSize = true;
            this.lblPg13_Pd_Zs_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg13_Pd_Zs_Unit.Location = new System.Drawing.Point(616, 386);
            this.lblPg13_Pd_Zs_Unit.Name = "lblPg13_Pd_Zs_Unit";
            this.lblPg13_Pd_Zs_Unit.Size = new System.Drawing.Size(16, 13);
            this.lblPg13_Pd_Zs_Unit.TabIndex = 376;
            this.lblPg13_Pd_Zs_Unit.Text = "W";
            // 
            // lblPg13_Pd_Zs
            // 
            this.lblPg13_Pd_Zs.AutoSize = true;
            this.lblPg13_Pd_Zs.Location = new System.Drawing.Point(495, 386);
            this.lblPg13_Pd_Zs.Name = "lblPg13_Pd_Zs";
            this.lblPg13_Pd_Zs.Size = new System.Drawing.Size(19, 13);
            this.lblPg13_Pd_Zs.TabIndex = 201;
            this.lblPg13_Pd_Zs.Text = "Zs";
            // 
            // lblPg13_Indication
            // 
            this.lblPg13_Indication.Location = new System.Drawing.Point(640, 383);
            this.lblPg13_Indication.Name = "lblPg13_Indication";
            this.lblPg13_Indication.Size = new System.Drawing.Size(219, 32);
            this.lblPg13_Indication.TabIndex = 199;
            this.lblPg13_Indication.Text = "Click in the fields above to see the fault locations";
            this.lblPg13_Indication.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpPg13_DisconnectingTimes
            // 
            this.grpPg13_DisconnectingTimes.Controls.Add((System.Windows.Forms.Control)this.grpPg13_DisconnectingTimesCable);
            this.grpPg13_DisconnectingTimes.Controls.Add((System.Windows.Forms.Control)this.grpPg13_DisconnectingTimesPD);
            this.grpPg13_DisconnectingTimes.Location = new System.Drawing.Point(734, 33);
            this.grpPg13_DisconnectingTimes.Name = "grpPg13_DisconnectingTimes";
            this.grpPg13_DisconnectingTimes.Size = new System.Drawing.Size(224, 344);
            this.grpPg13_DisconnectingTimes.TabIndex = 2;
            this.grpPg13_DisconnectingTimes.TabStop = false;
            this.grpPg13_DisconnectingTimes.Text = "Disconnecting times [s]";

            // 
            // grpPg13_DisconnectingTimesCable
            //
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t0);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t11);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t10);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t9);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t8);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t7);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t6);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t5);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t4);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t3);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t2);
            this.grpPg13_DisconnectingTimesCable.Controls.Add((System.Windows.Forms.Control)this.txtPg13_I2t1);
            this.grpPg13_DisconnectingTimesCable.Location = new System.Drawing.Point(118, 19);
            this.grpPg13_DisconnectingTimesCable.Name = "grpPg13_DisconnectingTimesCable";
            this.grpPg13_DisconnectingTimesCable.Size = new System.Drawing.Size(95, 319);
            this.grpPg13_DisconnectingTimesCable.TabIndex = 1;
            this.grpPg13_DisconnectingTimesCable.TabStop = false;
            this.grpPg13_DisconnectingTimesCable.Text = "k²S²/I²";
            // 
            // txtPg13_I2t0
            // 
            this.txtPg13_I2t0.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t0.DoubleValue = 0;
            this.txtPg13_I2t0.FloatValue = 0F;
            this.txtPg13_I2t0.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t0.IntegerValue = 0;
            this.txtPg13_I2t0.Location = new System.Drawing.Point(12, 19);
            this.txtPg13_I2t0.MaxDoubleValue = 0;
            this.txtPg13_I2t0.MaxFloatValue = 0F;
            this.txtPg13_I2t0.MaxIntValue = 0;
            this.txtPg13_I2t0.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t0.MaxValueSet = false;
            this.txtPg13_I2t0.MinDoubleValue = 0;
            this.txtPg13_I2t0.MinFloatValue = 0F;
            this.txtPg13_I2t0.MinIntValue = 0;
            this.txtPg13_I2t0.MinValueSet = false;
            this.txtPg13_I2t0.Multiplier = 1D;
            this.txtPg13_I2t0.Name = "txtPg13_I2t0";
            this.txtPg13_I2t0.ReadOnly = true;
            this.txtPg13_I2t0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t0.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t0.StringValue = "";
            this.txtPg13_I2t0.TabIndex = 207;
            this.txtPg13_I2t0.TabStop = false;
            this.txtPg13_I2t0.Text = "0";
            this.txtPg13_I2t0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t0.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_0);
            this.txtPg13_I2t0.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t11
            // 
            this.txtPg13_I2t11.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t11.DoubleValue = 0;
            this.txtPg13_I2t11.FloatValue = 0F;
            this.txtPg13_I2t11.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t11.IntegerValue = 0;
            this.txtPg13_I2t11.Location = new System.Drawing.Point(12, 283);
            this.txtPg13_I2t11.MaxDoubleValue = 0;
            this.txtPg13_I2t11.MaxFloatValue = 0F;
            this.txtPg13_I2t11.MaxIntValue = 0;
            this.txtPg13_I2t11.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t11.MaxValueSet = false;
            this.txtPg13_I2t11.MinDoubleValue = 0;
            this.txtPg13_I2t11.MinFloatValue = 0F;
            this.txtPg13_I2t11.MinIntValue = 0;
            this.txtPg13_I2t11.MinValueSet = false;
            this.txtPg13_I2t11.Multiplier = 1D;
            this.txtPg13_I2t11.Name = "txtPg13_I2t11";
            this.txtPg13_I2t11.ReadOnly = true;
            this.txtPg13_I2t11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t11.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t11.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t11.StringValue = "";
            this.txtPg13_I2t11.TabIndex = 206;
            this.txtPg13_I2t11.TabStop = false;
            this.txtPg13_I2t11.Text = "0";
            this.txtPg13_I2t11.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t11.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_11);
            this.txtPg13_I2t11.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t10
            // 
            this.txtPg13_I2t10.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t10.DoubleValue = 0;
            this.txtPg13_I2t10.FloatValue = 0F;
            this.txtPg13_I2t10.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t10.IntegerValue = 0;
            this.txtPg13_I2t10.Location = new System.Drawing.Point(12, 259);
            this.txtPg13_I2t10.MaxDoubleValue = 0;
            this.txtPg13_I2t10.MaxFloatValue = 0F;
            this.txtPg13_I2t10.MaxIntValue = 0;
            this.txtPg13_I2t10.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t10.MaxValueSet = false;
            this.txtPg13_I2t10.MinDoubleValue = 0;
            this.txtPg13_I2t10.MinFloatValue = 0F;
            this.txtPg13_I2t10.MinIntValue = 0;
            this.txtPg13_I2t10.MinValueSet = false;
            this.txtPg13_I2t10.Multiplier = 1D;
            this.txtPg13_I2t10.Name = "txtPg13_I2t10";
            this.txtPg13_I2t10.ReadOnly = true;
            this.txtPg13_I2t10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t10.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t10.StringValue = "";
            this.txtPg13_I2t10.TabIndex = 205;
            this.txtPg13_I2t10.TabStop = false;
            this.txtPg13_I2t10.Text = "0";
            this.txtPg13_I2t10.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t10.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_10);
            this.txtPg13_I2t10.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t9
            // 
            this.txtPg13_I2t9.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t9.DoubleValue = 0;
            this.txtPg13_I2t9.FloatValue = 0F;
            this.txtPg13_I2t9.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t9.IntegerValue = 0;
            this.txtPg13_I2t9.Location = new System.Drawing.Point(12, 235);
            this.txtPg13_I2t9.MaxDoubleValue = 0;
            this.txtPg13_I2t9.MaxFloatValue = 0F;
            this.txtPg13_I2t9.MaxIntValue = 0;
            this.txtPg13_I2t9.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t9.MaxValueSet = false;
            this.txtPg13_I2t9.MinDoubleValue = 0;
            this.txtPg13_I2t9.MinFloatValue = 0F;
            this.txtPg13_I2t9.MinIntValue = 0;
            this.txtPg13_I2t9.MinValueSet = false;
            this.txtPg13_I2t9.Multiplier = 1D;
            this.txtPg13_I2t9.Name = "txtPg13_I2t9";
            this.txtPg13_I2t9.ReadOnly = true;
            this.txtPg13_I2t9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t9.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t9.StringValue = "";
            this.txtPg13_I2t9.TabIndex = 204;
            this.txtPg13_I2t9.TabStop = false;
            this.txtPg13_I2t9.Text = "0";
            this.txtPg13_I2t9.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t9.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_9);
            this.txtPg13_I2t9.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t8
            // 
            this.txtPg13_I2t8.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t8.DoubleValue = 0;
            this.txtPg13_I2t8.FloatValue = 0F;
            this.txtPg13_I2t8.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t8.IntegerValue = 0;
            this.txtPg13_I2t8.Location = new System.Drawing.Point(12, 211);
            this.txtPg13_I2t8.MaxDoubleValue = 0;
            this.txtPg13_I2t8.MaxFloatValue = 0F;
            this.txtPg13_I2t8.MaxIntValue = 0;
            this.txtPg13_I2t8.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t8.MaxValueSet = false;
            this.txtPg13_I2t8.MinDoubleValue = 0;
            this.txtPg13_I2t8.MinFloatValue = 0F;
            this.txtPg13_I2t8.MinIntValue = 0;
            this.txtPg13_I2t8.MinValueSet = false;
            this.txtPg13_I2t8.Multiplier = 1D;
            this.txtPg13_I2t8.Name = "txtPg13_I2t8";
            this.txtPg13_I2t8.ReadOnly = true;
            this.txtPg13_I2t8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t8.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t8.StringValue = "";
            this.txtPg13_I2t8.TabIndex = 203;
            this.txtPg13_I2t8.TabStop = false;
            this.txtPg13_I2t8.Text = "0";
            this.txtPg13_I2t8.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t8.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_8);
            this.txtPg13_I2t8.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t7
            // 
            this.txtPg13_I2t7.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t7.DoubleValue = 0;
            this.txtPg13_I2t7.FloatValue = 0F;
            this.txtPg13_I2t7.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t7.IntegerValue = 0;
            this.txtPg13_I2t7.Location = new System.Drawing.Point(12, 187);
            this.txtPg13_I2t7.MaxDoubleValue = 0;
            this.txtPg13_I2t7.MaxFloatValue = 0F;
            this.txtPg13_I2t7.MaxIntValue = 0;
            this.txtPg13_I2t7.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t7.MaxValueSet = false;
            this.txtPg13_I2t7.MinDoubleValue = 0;
            this.txtPg13_I2t7.MinFloatValue = 0F;
            this.txtPg13_I2t7.MinIntValue = 0;
            this.txtPg13_I2t7.MinValueSet = false;
            this.txtPg13_I2t7.Multiplier = 1D;
            this.txtPg13_I2t7.Name = "txtPg13_I2t7";
            this.txtPg13_I2t7.ReadOnly = true;
            this.txtPg13_I2t7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t7.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t7.StringValue = "";
            this.txtPg13_I2t7.TabIndex = 202;
            this.txtPg13_I2t7.TabStop = false;
            this.txtPg13_I2t7.Text = "0";
            this.txtPg13_I2t7.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t7.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_7);
            this.txtPg13_I2t7.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t6
            // 
            this.txtPg13_I2t6.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t6.DoubleValue = 0;
            this.txtPg13_I2t6.FloatValue = 0F;
            this.txtPg13_I2t6.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t6.IntegerValue = 0;
            this.txtPg13_I2t6.Location = new System.Drawing.Point(12, 163);
            this.txtPg13_I2t6.MaxDoubleValue = 0;
            this.txtPg13_I2t6.MaxFloatValue = 0F;
            this.txtPg13_I2t6.MaxIntValue = 0;
            this.txtPg13_I2t6.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t6.MaxValueSet = false;
            this.txtPg13_I2t6.MinDoubleValue = 0;
            this.txtPg13_I2t6.MinFloatValue = 0F;
            this.txtPg13_I2t6.MinIntValue = 0;
            this.txtPg13_I2t6.MinValueSet = false;
            this.txtPg13_I2t6.Multiplier = 1D;
            this.txtPg13_I2t6.Name = "txtPg13_I2t6";
            this.txtPg13_I2t6.ReadOnly = true;
            this.txtPg13_I2t6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg13_I2t6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg13_I2t6.Size = new System.Drawing.Size(73, 20);
            this.txtPg13_I2t6.StringValue = "";
            this.txtPg13_I2t6.TabIndex = 201;
            this.txtPg13_I2t6.TabStop = false;
            this.txtPg13_I2t6.Text = "0";
            this.txtPg13_I2t6.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg13_I2t6.Enter += new System.EventHandler(this.txtPg13_FaultCurrentMark_6);
            this.txtPg13_I2t6.Leave += new System.EventHandler(this.txtPg13_FaultCurrentUnmark);
            // 
            // txtPg13_I2t5
            // 
            this.txtPg13_I2t5.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
            this.txtPg13_I2t5.DoubleValue = 0;
            this.txtPg13_I2t5.FloatValue = 0F;
            this.txtPg13_I2t5.ForeColor = System.Drawing.Color.Black;
            this.txtPg13_I2t5.IntegerValue = 0;
            this.txtPg13_I2t5.Location = new System.Drawing.Point(12, 139);
            this.txtPg13_I2t5.MaxDoubleValue = 0;
            this.txtPg13_I2t5.MaxFloatValue = 0F;
            this.txtPg13_I2t5.MaxIntValue = 0;
            this.txtPg13_I2t5.MaxNumberOfDesimals = 3;
            this.txtPg13_I2t5.MaxValueSet = false;
            this.txtPg13_I2t5.MinDoubleValue = 0;
            this.txtPg13_I2t5.MinFloatValue = 0F;
            this.txtPg13_I2t5.MinIntValue = 0;
            this.txtPg13_I2t5.MinValueSet = false;
		}
        #endregion Private methods

    }
}
