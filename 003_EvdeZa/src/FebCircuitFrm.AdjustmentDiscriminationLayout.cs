/*
 * Lays out page 15's overload and device fields and the page 16 selectivity tab, sending edits and
 * combo commits to UpdateProtectiveDeviceByAdjustmentsEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelmeVik;
using FebDefinition;
using FebUtil;
using FebGui;
using FebDokCable;
using TalmeRa;
using RenroLin;
using FebGui.WinForms;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region === Windows Form Designer code ==> Initializes the panel templates ============================

        /// <summary>
        /// Only sets properties and handlers, so every control it touches must already be
        /// constructed.
        /// </summary>
        void InitializeComponentPart22()
        {
            #region === y Pg15_Thermal_I_Unit -> Thermal,  Input current unit =========================

            this.lblPg15_Thermal_I_Unit.TabIndex = 353;
            this.lblPg15_Thermal_I_Unit.Text = "A";

            #endregion

            #region === y Pg15_Thermal_T -> Thermal,  Time delay =======================================

            this.lblPg15_Thermal_T.AutoSize = true;
            this.lblPg15_Thermal_T.Location = new System.Drawing.Point(15, 38);
            this.lblPg15_Thermal_T.Name = "lblPg15_Thermal_T";
            this.lblPg15_Thermal_T.Size = new System.Drawing.Size(58, 13);
            this.lblPg15_Thermal_T.TabIndex = 354;
            this.lblPg15_Thermal_T.Text = "Time delay";
            this.txtPg15_Thermal_T.BackColor = System.Drawing.Color.White;
            this.txtPg15_Thermal_T.DoubleValue = 0;
            this.txtPg15_Thermal_T.FloatValue = ((float)(0));
            this.txtPg15_Thermal_T.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_Thermal_T.IntegerValue = 0;
            this.txtPg15_Thermal_T.Location = new System.Drawing.Point(149, 35);
            this.txtPg15_Thermal_T.MaxDoubleValue = 0;
            this.txtPg15_Thermal_T.MaxFloatValue = ((float)(0));
            this.txtPg15_Thermal_T.MaxIntValue = 0;
            this.txtPg15_Thermal_T.MaxNumberOfDesimals = 3;
            this.txtPg15_Thermal_T.MaxValueSet = true;
            this.txtPg15_Thermal_T.MinDoubleValue = 0;
            this.txtPg15_Thermal_T.MinFloatValue = ((float)(0));
            this.txtPg15_Thermal_T.MinIntValue = 0;
            this.txtPg15_Thermal_T.MinValueSet = true;
            this.txtPg15_Thermal_T.Multiplier = 1;
            this.txtPg15_Thermal_T.Name = "txtPg15_Thermal_T";
            this.txtPg15_Thermal_T.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_Thermal_T.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_Thermal_T.Size = new System.Drawing.Size(74, 20);
            this.txtPg15_Thermal_T.StringValue = "";
            this.txtPg15_Thermal_T.TabIndex = 355;
            this.txtPg15_Thermal_T.TabStop = false;
            this.txtPg15_Thermal_T.Text = "0";
            this.txtPg15_Thermal_T.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg15_Thermal_T.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);

            #endregion

            #region === y chkPg15_Thermal_Use -> Thermal,  Use =========================================

            this.chkPg15_Thermal_Use.AutoSize = true;
            this.chkPg15_Thermal_Use.Location = new System.Drawing.Point(7, 24);
            this.chkPg15_Thermal_Use.Name = "chkPg15_Thermal_Use";
            this.chkPg15_Thermal_Use.Size = new System.Drawing.Size(45, 17);
            this.chkPg15_Thermal_Use.TabIndex = 0;
            this.chkPg15_Thermal_Use.TabStop = false;
            this.chkPg15_Thermal_Use.Text = "Use";
            this.chkPg15_Thermal_Use.UseVisualStyleBackColor = true;
            this.chkPg15_Thermal_Use.Click += new System.EventHandler(this.chk_Thermal_Use_Click);
            #endregion

            #region === n Pnl_Pg15_CurrentTime =========================================================

            // pnlPg15_CurrentTime
            this.pnlPg15_CurrentTime.BackColor = System.Drawing.Color.White;
            this.pnlPg15_CurrentTime.Curve = null;
            this.pnlPg15_CurrentTime.Dim = null;
            this.pnlPg15_CurrentTime.Location = new System.Drawing.Point(382, 35);
            this.pnlPg15_CurrentTime.Name = "pnlPg15_CurrentTime";
            this.pnlPg15_CurrentTime.Size = new System.Drawing.Size(596, 539);
            this.pnlPg15_CurrentTime.TabIndex = 392;
            #endregion

            #region === y RcdTrippCurr -> I dN,                                                        

            this.txtPg15_RcdTrippCurr.AcceptsReturn = true;
            this.txtPg15_RcdTrippCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_RcdTrippCurr.DoubleValue = 0;
            this.txtPg15_RcdTrippCurr.FloatValue = ((float)(0));
            this.txtPg15_RcdTrippCurr.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_RcdTrippCurr.IntegerValue = 0;
            this.txtPg15_RcdTrippCurr.Location = new System.Drawing.Point(134, 244);
            this.txtPg15_RcdTrippCurr.MaxDoubleValue = 0;
            this.txtPg15_RcdTrippCurr.MaxFloatValue = ((float)(0));
            this.txtPg15_RcdTrippCurr.MaxIntValue = 0;
            this.txtPg15_RcdTrippCurr.MaxNumberOfDesimals = 0;
            this.txtPg15_RcdTrippCurr.MaxValueSet = false;
            this.txtPg15_RcdTrippCurr.MinDoubleValue = 0;
            this.txtPg15_RcdTrippCurr.MinFloatValue = ((float)(0));
            this.txtPg15_RcdTrippCurr.MinIntValue = 0;
            this.txtPg15_RcdTrippCurr.MinValueSet = false;
            this.txtPg15_RcdTrippCurr.Multiplier = 1;
            this.txtPg15_RcdTrippCurr.Name = "txtPg15_RcdTrippCurr";
            this.txtPg15_RcdTrippCurr.ReadOnly = true;
            this.txtPg15_RcdTrippCurr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_RcdTrippCurr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_RcdTrippCurr.Size = new System.Drawing.Size(40, 20);
            this.txtPg15_RcdTrippCurr.StringValue = "";
            this.txtPg15_RcdTrippCurr.TabIndex = 418;
            this.txtPg15_RcdTrippCurr.TabStop = false;
            this.txtPg15_RcdTrippCurr.Text = "0";
            this.txtPg15_RcdTrippCurr.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            #endregion

            #region === y Pg15_RCD_TrippUnit -> RcdTrippUnit,                                          

            this.txtPg15_TrippUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_TrippUnit.DoubleValue = 0;
            this.txtPg15_TrippUnit.FloatValue = ((float)(0));
            this.txtPg15_TrippUnit.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_TrippUnit.IntegerValue = 0;
            this.txtPg15_TrippUnit.Location = new System.Drawing.Point(134, 218);
            this.txtPg15_TrippUnit.MaxDoubleValue = 0;
            this.txtPg15_TrippUnit.MaxFloatValue = ((float)(0));
            this.txtPg15_TrippUnit.MaxIntValue = 0;
            this.txtPg15_TrippUnit.MaxNumberOfDesimals = 0;
            this.txtPg15_TrippUnit.MaxValueSet = false;
            this.txtPg15_TrippUnit.MinDoubleValue = 0;
            this.txtPg15_TrippUnit.MinFloatValue = ((float)(0));
            this.txtPg15_TrippUnit.MinIntValue = 0;
            this.txtPg15_TrippUnit.MinValueSet = false;
            this.txtPg15_TrippUnit.Multiplier = 1;
            this.txtPg15_TrippUnit.Name = "txtPg15_TrippUnit";
            this.txtPg15_TrippUnit.ReadOnly = true;
            this.txtPg15_TrippUnit.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_TrippUnit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_TrippUnit.Size = new System.Drawing.Size(242, 20);
            this.txtPg15_TrippUnit.StringValue = "";
            this.txtPg15_TrippUnit.TabIndex = 416;
            this.txtPg15_TrippUnit.TabStop = false;
            this.txtPg15_TrippUnit.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            #endregion

            #region === y Pg15_RCD_TrippClass -> RcdTrippClass,                                        

            this.txtPg15_TrippClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_TrippClass.DoubleValue = 0;
            this.txtPg15_TrippClass.FloatValue = ((float)(0));
            this.txtPg15_TrippClass.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_TrippClass.IntegerValue = 0;
            this.txtPg15_TrippClass.Location = new System.Drawing.Point(134, 192);
            this.txtPg15_TrippClass.MaxDoubleValue = 0;
            this.txtPg15_TrippClass.MaxFloatValue = ((float)(0));
            this.txtPg15_TrippClass.MaxIntValue = 0;
            this.txtPg15_TrippClass.MaxNumberOfDesimals = 0;
            this.txtPg15_TrippClass.MaxValueSet = false;
            this.txtPg15_TrippClass.MinDoubleValue = 0;
            this.txtPg15_TrippClass.MinFloatValue = ((float)(0));
            this.txtPg15_TrippClass.MinIntValue = 0;
            this.txtPg15_TrippClass.MinValueSet = false;
            this.txtPg15_TrippClass.Multiplier = 1;
            this.txtPg15_TrippClass.Name = "txtPg15_TrippClass";
            this.txtPg15_TrippClass.ReadOnly = true;
            this.txtPg15_TrippClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_TrippClass.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_TrippClass.Size = new System.Drawing.Size(242, 20);
            this.txtPg15_TrippClass.StringValue = "";
            this.txtPg15_TrippClass.TabIndex = 414;
            this.txtPg15_TrippClass.TabStop = false;
            this.txtPg15_TrippClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            #endregion

            #region === y Pg15_NomCurr -> In,                                                          

            this.txtPg15_NomCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_NomCurr.DoubleValue = 0;
            this.txtPg15_NomCurr.FloatValue = ((float)(0));
            this.txtPg15_NomCurr.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_NomCurr.IntegerValue = 0;
            this.txtPg15_NomCurr.Location = new System.Drawing.Point(134, 166);
            this.txtPg15_NomCurr.MaxDoubleValue = 0;
            this.txtPg15_NomCurr.MaxFloatValue = ((float)(0));
            this.txtPg15_NomCurr.MaxIntValue = 0;
            this.txtPg15_NomCurr.MaxNumberOfDesimals = 2;
            this.txtPg15_NomCurr.MaxValueSet = false;
            this.txtPg15_NomCurr.MinDoubleValue = 0;
            this.txtPg15_NomCurr.MinFloatValue = ((float)(0));
            this.txtPg15_NomCurr.MinIntValue = 0;
            this.txtPg15_NomCurr.MinValueSet = false;
            this.txtPg15_NomCurr.Multiplier = 1;
            this.txtPg15_NomCurr.Name = "txtPg15_NomCurr";
            this.txtPg15_NomCurr.ReadOnly = true;
            this.txtPg15_NomCurr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_NomCurr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_NomCurr.Size = new System.Drawing.Size(40, 20);
            this.txtPg15_NomCurr.StringValue = "";
            this.txtPg15_NomCurr.TabIndex = 411;
            this.txtPg15_NomCurr.TabStop = false;
            this.txtPg15_NomCurr.Text = "0";
            this.txtPg15_NomCurr.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            #endregion

            #region === y Performance -> Pcs,                                                          

            this.txtPg15_Performance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_Performance.DoubleValue = 0;
            this.txtPg15_Performance.FloatValue = ((float)(0));
            this.txtPg15_Performance.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_Performance.IntegerValue = 0;
            this.txtPg15_Performance.Location = new System.Drawing.Point(321, 140);
            this.txtPg15_Performance.MaxDoubleValue = 0;
            this.txtPg15_Performance.MaxFloatValue = ((float)(0));
            this.txtPg15_Performance.MaxIntValue = 0;
            this.txtPg15_Performance.MaxNumberOfDesimals = 0;
            this.txtPg15_Performance.MaxValueSet = false;
            this.txtPg15_Performance.MinDoubleValue = 0;
            this.txtPg15_Performance.MinFloatValue = ((float)(0));
            this.txtPg15_Performance.MinIntValue = 0;
            this.txtPg15_Performance.MinValueSet = false;
            this.txtPg15_Performance.Multiplier = 1;
            this.txtPg15_Performance.Name = "txtPg15_Performance";
            this.txtPg15_Performance.ReadOnly = true;
            this.txtPg15_Performance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_Performance.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_Performance.Size = new System.Drawing.Size(55, 20);
            this.txtPg15_Performance.StringValue = "";
            this.txtPg15_Performance.TabIndex = 410;
            this.txtPg15_Performance.TabStop = false;
            this.txtPg15_Performance.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            #endregion

            #region === y Pg15_UltRatCurr -> Icu, Ics,                                                 

            this.txtPg15_UltRatCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_UltRatCurr.DoubleValue = 0;
            this.txtPg15_UltRatCurr.FloatValue = ((float)(0));
            this.txtPg15_UltRatCurr.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_UltRatCurr.IntegerValue = 0;
            this.txtPg15_UltRatCurr.Location = new System.Drawing.Point(134, 140);
            this.txtPg15_UltRatCurr.MaxDoubleValue = 0;
            this.txtPg15_UltRatCurr.MaxFloatValue = ((float)(0));
            this.txtPg15_UltRatCurr.MaxIntValue = 0;
            this.txtPg15_UltRatCurr.MaxNumberOfDesimals = 2;
            this.txtPg15_UltRatCurr.MaxValueSet = false;
            this.txtPg15_UltRatCurr.MinDoubleValue = 0;
            this.txtPg15_UltRatCurr.MinFloatValue = ((float)(0));
            this.txtPg15_UltRatCurr.MinIntValue = 0;
            this.txtPg15_UltRatCurr.MinValueSet = false;
            this.txtPg15_UltRatCurr.Multiplier = 1;
            this.txtPg15_UltRatCurr.Name = "txtPg15_UltRatCurr";
            this.txtPg15_UltRatCurr.ReadOnly = true;
            this.txtPg15_UltRatCurr.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_UltRatCurr.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_UltRatCurr.Size = new System.Drawing.Size(40, 20);
            this.txtPg15_UltRatCurr.StringValue = "";
            this.txtPg15_UltRatCurr.TabIndex = 406;
            this.txtPg15_UltRatCurr.TabStop = false;
            this.txtPg15_UltRatCurr.Text = "0";
            this.txtPg15_UltRatCurr.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;

            #endregion

            #region === y Pg15_BreakerUnit -> CbUnit,                                                  

            this.txtPg15_BreakerUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_BreakerUnit.DoubleValue = 0;
            this.txtPg15_BreakerUnit.FloatValue = ((float)(0));
            this.txtPg15_BreakerUnit.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_BreakerUnit.IntegerValue = 0;
            this.txtPg15_BreakerUnit.Location = new System.Drawing.Point(134, 114);
            this.txtPg15_BreakerUnit.MaxDoubleValue = 0;
            this.txtPg15_BreakerUnit.MaxFloatValue = ((float)(0));
            this.txtPg15_BreakerUnit.MaxIntValue = 0;
            this.txtPg15_BreakerUnit.MaxNumberOfDesimals = 0;
            this.txtPg15_BreakerUnit.MaxValueSet = false;
            this.txtPg15_BreakerUnit.MinDoubleValue = 0;
            this.txtPg15_BreakerUnit.MinFloatValue = ((float)(0));
            this.txtPg15_BreakerUnit.MinIntValue = 0;
            this.txtPg15_BreakerUnit.MinValueSet = false;
            this.txtPg15_BreakerUnit.Multiplier = 1;
            this.txtPg15_BreakerUnit.Name = "txtPg15_BreakerUnit";
            this.txtPg15_BreakerUnit.ReadOnly = true;
            this.txtPg15_BreakerUnit.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_BreakerUnit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_BreakerUnit.Size = new System.Drawing.Size(242, 20);
            this.txtPg15_BreakerUnit.StringValue = "";
            this.txtPg15_BreakerUnit.TabIndex = 404;
            this.txtPg15_BreakerUnit.TabStop = false;
            this.txtPg15_BreakerUnit.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            #endregion

            #region === y Pg15_Manufacturer -> Manufacturer,                                           

            this.txtPg15_Manufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_Manufacturer.DoubleValue = 0;
            this.txtPg15_Manufacturer.FloatValue = ((float)(0));
            this.txtPg15_Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_Manufacturer.IntegerValue = 0;
            this.txtPg15_Manufacturer.Location = new System.Drawing.Point(134, 88);
            this.txtPg15_Manufacturer.MaxDoubleValue = 0;
            this.txtPg15_Manufacturer.MaxFloatValue = ((float)(0));
            this.txtPg15_Manufacturer.MaxIntValue = 0;
            this.txtPg15_Manufacturer.MaxNumberOfDesimals = 0;
            this.txtPg15_Manufacturer.MaxValueSet = false;
            this.txtPg15_Manufacturer.MinDoubleValue = 0;
            this.txtPg15_Manufacturer.MinFloatValue = ((float)(0));
            this.txtPg15_Manufacturer.MinIntValue = 0;
            this.txtPg15_Manufacturer.MinValueSet = false;
            this.txtPg15_Manufacturer.Multiplier = 1;
            this.txtPg15_Manufacturer.Name = "txtPg15_Manufacturer";
            this.txtPg15_Manufacturer.ReadOnly = true;
            this.txtPg15_Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_Manufacturer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_Manufacturer.Size = new System.Drawing.Size(242, 20);
            this.txtPg15_Manufacturer.StringValue = "";
            this.txtPg15_Manufacturer.TabIndex = 402;
            this.txtPg15_Manufacturer.TabStop = false;
            this.txtPg15_Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            #endregion

            #region === y Pg15_BreakerClass -> Utype,                                                  

            this.txtPg15_BreakerClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_BreakerClass.DoubleValue = 0;
            this.txtPg15_BreakerClass.FloatValue = ((float)(0));
            this.txtPg15_BreakerClass.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_BreakerClass.IntegerValue = 0;
            this.txtPg15_BreakerClass.Location = new System.Drawing.Point(134, 62);
            this.txtPg15_BreakerClass.MaxDoubleValue = 0;
            this.txtPg15_BreakerClass.MaxFloatValue = ((float)(0));
            this.txtPg15_BreakerClass.MaxIntValue = 0;
            this.txtPg15_BreakerClass.MaxNumberOfDesimals = 0;
            this.txtPg15_BreakerClass.MaxValueSet = false;
            this.txtPg15_BreakerClass.MinDoubleValue = 0;
            this.txtPg15_BreakerClass.MinFloatValue = ((float)(0));
            this.txtPg15_BreakerClass.MinIntValue = 0;
            this.txtPg15_BreakerClass.MinValueSet = false;
            this.txtPg15_BreakerClass.Multiplier = 1;
            this.txtPg15_BreakerClass.Name = "txtPg15_BreakerClass";
            this.txtPg15_BreakerClass.ReadOnly = true;
            this.txtPg15_BreakerClass.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_BreakerClass.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_BreakerClass.Size = new System.Drawing.Size(242, 20);
            this.txtPg15_BreakerClass.StringValue = "";
            this.txtPg15_BreakerClass.TabIndex = 400;
            this.txtPg15_BreakerClass.TabStop = false;
            this.txtPg15_BreakerClass.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            #endregion

            #region === y RefDesignation -> Name,                                                      

            this.txtPg15_RefDesignation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg15_RefDesignation.DoubleValue = 0;
            this.txtPg15_RefDesignation.FloatValue = ((float)(0));
            this.txtPg15_RefDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_RefDesignation.IntegerValue = 0;
            this.txtPg15_RefDesignation.Location = new System.Drawing.Point(134, 36);
            this.txtPg15_RefDesignation.MaxDoubleValue = 0;
            this.txtPg15_RefDesignation.MaxFloatValue = ((float)(0));
            this.txtPg15_RefDesignation.MaxIntValue = 0;
            this.txtPg15_RefDesignation.MaxLength = 30;
            this.txtPg15_RefDesignation.MaxNumberOfDesimals = 0;
            this.txtPg15_RefDesignation.MaxValueSet = false;
            this.txtPg15_RefDesignation.MinDoubleValue = 0;
            this.txtPg15_RefDesignation.MinFloatValue = ((float)(0));
            this.txtPg15_RefDesignation.MinIntValue = 0;
            this.txtPg15_RefDesignation.MinValueSet = false;
            this.txtPg15_RefDesignation.Multiplier = 1;
            this.txtPg15_RefDesignation.Name = "txtPg15_RefDesignation";
            this.txtPg15_RefDesignation.ReadOnly = true;
            this.txtPg15_RefDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg15_RefDesignation.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg15_RefDesignation.Size = new System.Drawing.Size(242, 20);
            this.txtPg15_RefDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg15_RefDesignation.TabIndex = 396;
            this.txtPg15_RefDesignation.TabStop = false;
            this.txtPg15_RefDesignation.Text = "123456789012345678901234567890";
            this.txtPg15_RefDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;

            #endregion

            #region === y Pg16_Discrimination -> Tab                                                   

            this.Pg16_Discrimination.Controls.Add(this.chkPg16_UseInputFeederDevice);
            this.Pg16_Discrimination.Controls.Add(this.lblPg16_Discrimination);
            this.Pg16_Discrimination.Controls.Add(this.dgwPg16_Discrimination);
            this.Pg16_Discrimination.Controls.Add(this.pnlPg16_Discrimination);
            this.Pg16_Discrimination.Controls.Add(this.lblPg16_Indication);
            this.Pg16_Discrimination.Controls.Add(this.btnPg16_ShowITCurves);
            this.Pg16_Discrimination.Controls.Add(this.lblPg16_ShowDeviceData);
            this.Pg16_Discrimination.Controls.Add(this.cboPg16_ShowDeviceData);
            this.Pg16_Discrimination.Controls.Add(this.grpPg16_Instantaneous);
            this.Pg16_Discrimination.Controls.Add(this.grpPg16_ShortTime);
            this.Pg16_Discrimination.Controls.Add(this.grpPg16_Thermal);
            this.Pg16_Discrimination.Controls.Add(this.grpPg16_SetValues);
            this.Pg16_Discrimination.Location = new System.Drawing.Point(4, 4);
            this.Pg16_Discrimination.Name = "Pg16_Discrimination";
            this.Pg16_Discrimination.Padding = new System.Windows.Forms.Padding(3);
            this.Pg16_Discrimination.Size = new System.Drawing.Size(961, 597);
            this.Pg16_Discrimination.TabIndex = 15;
            this.Pg16_Discrimination.Text = "Pg16";

            #endregion

            #region === y chkPg16_UseInputFeederDevice -> Discriminat, Use input feeder protective device

            this.chkPg16_UseInputFeederDevice.AutoSize = true;
            this.chkPg16_UseInputFeederDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPg16_UseInputFeederDevice.Location = new System.Drawing.Point(7, 363);
            this.chkPg16_UseInputFeederDevice.Name = "chkPg16_UseInputFeederDevice";
            this.chkPg16_UseInputFeederDevice.Size = new System.Drawing.Size(189, 17);
            this.chkPg16_UseInputFeederDevice.TabIndex = 355;
            this.chkPg16_UseInputFeederDevice.TabStop = false;
            this.chkPg16_UseInputFeederDevice.Text = "Use input feeder protective device";
            this.chkPg16_UseInputFeederDevice.UseVisualStyleBackColor = true;
            this.chkPg16_UseInputFeederDevice.Click += new System.EventHandler(this.chkPg16_UseInputFeederDevice_Click);

            #endregion

            #region === y lblPg16_Discrimination -> Discriminat,                                       

            this.lblPg16_Discrimination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Discrimination.Location = new System.Drawing.Point(6, 7);
            this.lblPg16_Discrimination.Name = "lblPg16_Discrimination";
            this.lblPg16_Discrimination.Size = new System.Drawing.Size(122, 18);
            this.lblPg16_Discrimination.TabIndex = 395;
            this.lblPg16_Discrimination.Text = "Selectivity";

            #endregion

            #region === y dgwPg16_Discrimination -> Discrimination,  Colums =============================

            this.dgwPg16_Discrimination.AllowUserToAddRows = false;
            this.dgwPg16_Discrimination.AllowUserToDeleteRows = false;
            this.dgwPg16_Discrimination.AllowUserToResizeColumns = false;
            this.dgwPg16_Discrimination.AllowUserToResizeRows = false;
            this.dgwPg16_Discrimination.AutoGenerateColumns = false;
            this.dgwPg16_Discrimination.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgwPg16_Discrimination.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UpstreamDeviceDesignation,
            this.DownstreamDeviceDesignation,
            this.DiscriminationResult,
            this.DisciminationCriteria,
            this.LimitingDeviceDesignation,
            this.CurveTypeDesignation});
            this.dgwPg16_Discrimination.DataSource = this.bsPg16_Discrimination;
            this.dgwPg16_Discrimination.Location = new System.Drawing.Point(6, 28);
            this.dgwPg16_Discrimination.Margin = new System.Windows.Forms.Padding(1);
            this.dgwPg16_Discrimination.MultiSelect = false;
            this.dgwPg16_Discrimination.Name = "dgwPg16_Discrimination";
            this.dgwPg16_Discrimination.ReadOnly = true;
            this.dgwPg16_Discrimination.RowHeadersVisible = false;
            this.dgwPg16_Discrimination.Size = new System.Drawing.Size(310, 326);
            this.dgwPg16_Discrimination.TabIndex = 394;
            this.dgwPg16_Discrimination.TabStop = false;
            this.dgwPg16_Discrimination.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwPg16_Discrimination_CellContentClick);
            this.UpstreamDeviceDesignation.DataPropertyName = "UpstreamDeviceDesignation";
            this.UpstreamDeviceDesignation.HeaderText = "▲";
            this.UpstreamDeviceDesignation.Name = "UpstreamDeviceDesignation";
            this.UpstreamDeviceDesignation.ReadOnly = true;
            this.UpstreamDeviceDesignation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UpstreamDeviceDesignation.Width = 20;
            this.DownstreamDeviceDesignation.DataPropertyName = "DownstreamDeviceDesignation";
            this.DownstreamDeviceDesignation.HeaderText = "▼";
            this.DownstreamDeviceDesignation.Name = "DownstreamDeviceDesignation";
            this.DownstreamDeviceDesignation.ReadOnly = true;
            this.DownstreamDeviceDesignation.Width = 20;
            this.DiscriminationResult.DataPropertyName = "DiscriminationResult";
            this.DiscriminationResult.HeaderText = "Limit";
            this.DiscriminationResult.Name = "DiscriminationResult";
            this.DiscriminationResult.ReadOnly = true;
            this.DiscriminationResult.Width = 50;
            this.DisciminationCriteria.DataPropertyName = "DisciminationCriteria";
            this.DisciminationCriteria.HeaderText = "Criteria";
            this.DisciminationCriteria.Name = "DisciminationCriteria";
            this.DisciminationCriteria.ReadOnly = true;
            this.DisciminationCriteria.Width = 157;
            this.LimitingDeviceDesignation.DataPropertyName = "LimitingDeviceDesignation";
            this.LimitingDeviceDesignation.HeaderText = "";
            this.LimitingDeviceDesignation.Name = "LimitingDeviceDesignation";
            this.LimitingDeviceDesignation.ReadOnly = true;
            this.LimitingDeviceDesignation.Width = 20;
            this.CurveTypeDesignation.DataPropertyName = "CurveTypeDesignation";
            this.CurveTypeDesignation.HeaderText = "";
            this.CurveTypeDesignation.Name = "CurveTypeDesignation";
            this.CurveTypeDesignation.ReadOnly = true;
            this.CurveTypeDesignation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CurveTypeDesignation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CurveTypeDesignation.Width = 40;
            this.bsPg16_Discrimination.DataSource = typeof(RenroLin.Discrimination_Result_VM);

            #endregion

            #region === n Pnl_Pg16_Discrimination ======================================================

            // pnlPg16_Discrimination
            this.pnlPg16_Discrimination.BackColor = System.Drawing.Color.White;
            this.pnlPg16_Discrimination.Curve = null;
            this.pnlPg16_Discrimination.Dim = null;
            this.pnlPg16_Discrimination.Location = new System.Drawing.Point(331, 13);
            this.pnlPg16_Discrimination.Name = "pnlPg16_Discrimination";
            this.pnlPg16_Discrimination.Size = new System.Drawing.Size(645, 489);
            this.pnlPg16_Discrimination.TabIndex = 393;

            #endregion

            #region === y lblPg16_Indication -> Indication                                             

            this.lblPg16_Indication.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Indication.Location = new System.Drawing.Point(668, 576);
            this.lblPg16_Indication.Name = "lblPg16_Indication";
            this.lblPg16_Indication.Size = new System.Drawing.Size(287, 18);
            this.lblPg16_Indication.TabIndex = 350;
            this.lblPg16_Indication.Text = "*** indicates a set value outside of allowable range";

            #endregion

            #region === y btnPg16_ShowITCurves ==> ShowITCurves                                        

            this.btnPg16_ShowITCurves.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg16_ShowITCurves.Location = new System.Drawing.Point(205, 403);
            this.btnPg16_ShowITCurves.Name = "btnPg16_ShowITCurves";
            this.btnPg16_ShowITCurves.Size = new System.Drawing.Size(111, 25);
            this.btnPg16_ShowITCurves.TabIndex = 367;
            this.btnPg16_ShowITCurves.TabStop = false;
            this.btnPg16_ShowITCurves.Text = "Show I / t curves";
            this.btnPg16_ShowITCurves.UseVisualStyleBackColor = true;
            this.btnPg16_ShowITCurves.Click += new System.EventHandler(this.btnPg16_ShowITCurves_Click);

            #endregion

            #region === y lblPg16_ShowDeviceData -> Show data for device                               

            this.lblPg16_ShowDeviceData.Location = new System.Drawing.Point(3, 386);
            this.lblPg16_ShowDeviceData.Name = "lblPg16_ShowDeviceData";
            this.lblPg16_ShowDeviceData.Size = new System.Drawing.Size(122, 18);
            this.lblPg16_ShowDeviceData.TabIndex = 355;
            this.lblPg16_ShowDeviceData.Text = "Show data for device";

            #endregion

            #region === y cboPg16_ShowDeviceData -> ShowDeviceData                                     

            this.cboPg16_ShowDeviceData.DataSource = null;
            this.cboPg16_ShowDeviceData.DisplayMember = "";
            this.cboPg16_ShowDeviceData.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg16_ShowDeviceData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg16_ShowDeviceData.FormattingEnabled = true;
            this.cboPg16_ShowDeviceData.Location = new System.Drawing.Point(16, 406);
            this.cboPg16_ShowDeviceData.Name = "cboPg16_ShowDeviceData";
            this.cboPg16_ShowDeviceData.SelectedIndex = -1;
            this.cboPg16_ShowDeviceData.SelectedItem = null;
            this.cboPg16_ShowDeviceData.SelectedValue = null;
            this.cboPg16_ShowDeviceData.Size = new System.Drawing.Size(67, 21);
            this.cboPg16_ShowDeviceData.TabIndex = 366;
            this.cboPg16_ShowDeviceData.TabStop = false;
            this.cboPg16_ShowDeviceData.ValueMember = "";
            this.cboPg16_ShowDeviceData.SelectionChangeCommitted += new System.EventHandler(this.cboPg16_ShowDeviceData_SelectionChangeCommitted);
            #endregion

            #region === n Pnl_Pg16_Instantaneous =======================================================

            this.grpPg16_Instantaneous.Controls.Add(this.pnlPg16_Instantaneous);
            this.grpPg16_Instantaneous.Controls.Add(this.chkPg16_Instantaneous_Use);
            this.grpPg16_Instantaneous.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPg16_Instantaneous.Location = new System.Drawing.Point(665, 508);
            this.grpPg16_Instantaneous.Name = "grpPg16_Instantaneous";
            this.grpPg16_Instantaneous.Size = new System.Drawing.Size(310, 66);
            this.grpPg16_Instantaneous.TabIndex = 364;
            this.grpPg16_Instantaneous.TabStop = false;
            this.grpPg16_Instantaneous.Text = "Short circuit protection - instantaneous";

            this.pnlPg16_Instantaneous.Controls.Add(this.cboPg16_Instantaneous_I);
            this.pnlPg16_Instantaneous.Controls.Add(this.lblPg16_Instantaneous_I_Unit);
            this.pnlPg16_Instantaneous.Controls.Add(this.lblPg16_Instantaneous_I);
            this.pnlPg16_Instantaneous.Controls.Add(this.lblPg16_Instantaneous_I_Designation);
            this.pnlPg16_Instantaneous.Controls.Add(this.txtPg16_Instantaneous_I);
            this.pnlPg16_Instantaneous.Location = new System.Drawing.Point(65, 22);
            this.pnlPg16_Instantaneous.Name = "pnlPg16_Instantaneous";
            this.pnlPg16_Instantaneous.Size = new System.Drawing.Size(239, 34);
            this.pnlPg16_Instantaneous.TabIndex = 354;

            this.cboPg16_Instantaneous_I.DataSource = null;
            this.cboPg16_Instantaneous_I.DisplayMember = "";
            this.cboPg16_Instantaneous_I.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg16_Instantaneous_I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg16_Instantaneous_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPg16_Instantaneous_I.FormattingEnabled = true;
            this.cboPg16_Instantaneous_I.Location = new System.Drawing.Point(134, 6);
            this.cboPg16_Instantaneous_I.Name = "cboPg16_Instantaneous_I";
            this.cboPg16_Instantaneous_I.SelectedIndex = -1;
            this.cboPg16_Instantaneous_I.SelectedItem = null;
            this.cboPg16_Instantaneous_I.SelectedValue = null;
            this.cboPg16_Instantaneous_I.Size = new System.Drawing.Size(74, 21);
            this.cboPg16_Instantaneous_I.TabIndex = 352;
            this.cboPg16_Instantaneous_I.TabStop = false;
            this.cboPg16_Instantaneous_I.ValueMember = "";
            this.cboPg16_Instantaneous_I.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            this.lblPg16_Instantaneous_I_Unit.AutoSize = true;
            this.lblPg16_Instantaneous_I_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Instantaneous_I_Unit.Location = new System.Drawing.Point(211, 9);
            this.lblPg16_Instantaneous_I_Unit.Name = "lblPg16_Instantaneous_I_Unit";
            this.lblPg16_Instantaneous_I_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg16_Instantaneous_I_Unit.TabIndex = 353;
            this.lblPg16_Instantaneous_I_Unit.Text = "A";
            this.lblPg16_Instantaneous_I.AutoSize = true;
            this.lblPg16_Instantaneous_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Instantaneous_I.Location = new System.Drawing.Point(6, 9);
            this.lblPg16_Instantaneous_I.Name = "lblPg16_Instantaneous_I";
            this.lblPg16_Instantaneous_I.Size = new System.Drawing.Size(41, 13);
            this.lblPg16_Instantaneous_I.TabIndex = 1;
            this.lblPg16_Instantaneous_I.Text = "Current";
            this.lblPg16_Instantaneous_I_Designation.AutoSize = true;
            this.lblPg16_Instantaneous_I_Designation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Instantaneous_I_Designation.Location = new System.Drawing.Point(94, 9);
            this.lblPg16_Instantaneous_I_Designation.Name = "lblPg16_Instantaneous_I_Designation";
            this.lblPg16_Instantaneous_I_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg16_Instantaneous_I_Designation.TabIndex = 2;
            this.lblPg16_Instantaneous_I_Designation.Text = "I1";
            this.txtPg16_Instantaneous_I.BackColor = System.Drawing.Color.White;
            this.txtPg16_Instantaneous_I.DoubleValue = 0;
            this.txtPg16_Instantaneous_I.FloatValue = ((float)(0));
            this.txtPg16_Instantaneous_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg16_Instantaneous_I.ForeColor = System.Drawing.Color.Black;
            this.txtPg16_Instantaneous_I.IntegerValue = 0;
            this.txtPg16_Instantaneous_I.Location = new System.Drawing.Point(129, 6);
            this.txtPg16_Instantaneous_I.MaxDoubleValue = 0;
            this.txtPg16_Instantaneous_I.MaxFloatValue = ((float)(0));
            this.txtPg16_Instantaneous_I.MaxIntValue = 0;
            this.txtPg16_Instantaneous_I.MaxNumberOfDesimals = 3;
            this.txtPg16_Instantaneous_I.MaxValueSet = true;
            this.txtPg16_Instantaneous_I.MinDoubleValue = 0;
            this.txtPg16_Instantaneous_I.MinFloatValue = ((float)(0));
            this.txtPg16_Instantaneous_I.MinIntValue = 0;
            this.txtPg16_Instantaneous_I.MinValueSet = true;
            this.txtPg16_Instantaneous_I.Multiplier = 1;
            this.txtPg16_Instantaneous_I.Name = "txtPg16_Instantaneous_I";
            this.txtPg16_Instantaneous_I.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg16_Instantaneous_I.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg16_Instantaneous_I.Size = new System.Drawing.Size(74, 20);
            this.txtPg16_Instantaneous_I.StringValue = "";
            this.txtPg16_Instantaneous_I.TabIndex = 351;
            this.txtPg16_Instantaneous_I.TabStop = false;
            this.txtPg16_Instantaneous_I.Text = "0";
            this.txtPg16_Instantaneous_I.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg16_Instantaneous_I.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            this.chkPg16_Instantaneous_Use.AutoSize = true;
            this.chkPg16_Instantaneous_Use.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPg16_Instantaneous_Use.Location = new System.Drawing.Point(6, 30);
            this.chkPg16_Instantaneous_Use.Name = "chkPg16_Instantaneous_Use";
            this.chkPg16_Instantaneous_Use.Size = new System.Drawing.Size(45, 17);
            this.chkPg16_Instantaneous_Use.TabIndex = 0;
            this.chkPg16_Instantaneous_Use.TabStop = false;
            this.chkPg16_Instantaneous_Use.Text = "Use";
            this.chkPg16_Instantaneous_Use.UseVisualStyleBackColor = true;
            this.chkPg16_Instantaneous_Use.Click += new System.EventHandler(this.chk_Instantaneous_Use_Click);
            #endregion

            #region === n Pnl_Pg16_ShortTime ===========================================================

            this.grpPg16_ShortTime.Controls.Add(this.pnlPg16_ShortTime);
            this.grpPg16_ShortTime.Controls.Add(this.chkPg16_ShortTime_I2t_Use);
            this.grpPg16_ShortTime.Controls.Add(this.chkPg16_ShortTime_Use);
            this.grpPg16_ShortTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPg16_ShortTime.Location = new System.Drawing.Point(331, 508);
            this.grpPg16_ShortTime.Name = "grpPg16_ShortTime";
            this.grpPg16_ShortTime.Size = new System.Drawing.Size(310, 85);
            this.grpPg16_ShortTime.TabIndex = 365;
            this.grpPg16_ShortTime.TabStop = false;
            this.grpPg16_ShortTime.Text = "Short circuit protection - time delayed";

            this.pnlPg16_ShortTime.Controls.Add(this.lblPg16_ShortTime_I);
            this.pnlPg16_ShortTime.Controls.Add(this.cboPg16_ShortTime_I);
            this.pnlPg16_ShortTime.Controls.Add(this.cboPg16_ShortTime_T);
            this.pnlPg16_ShortTime.Controls.Add(this.lblPg16_ShortTime_I_Designation);
            this.pnlPg16_ShortTime.Controls.Add(this.lblPg16_ShortTime_T_Unit);
            this.pnlPg16_ShortTime.Controls.Add(this.txtPg16_ShortTime_I);
            this.pnlPg16_ShortTime.Controls.Add(this.lblPg16_ShortTime_T_Designation);
            this.pnlPg16_ShortTime.Controls.Add(this.lblPg16_ShortTime_I_Unit);
            this.pnlPg16_ShortTime.Controls.Add(this.txtPg16_ShortTime_T);
            this.pnlPg16_ShortTime.Controls.Add(this.lblPg16_ShortTime_T);
            this.pnlPg16_ShortTime.Location = new System.Drawing.Point(78, 18);
            this.pnlPg16_ShortTime.Name = "pnlPg16_ShortTime";
            this.pnlPg16_ShortTime.Size = new System.Drawing.Size(226, 60);
            this.pnlPg16_ShortTime.TabIndex = 394;
            this.lblPg16_ShortTime_I.AutoSize = true;
            this.lblPg16_ShortTime_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_ShortTime_I.Location = new System.Drawing.Point(8, 9);
            this.lblPg16_ShortTime_I.Name = "lblPg16_ShortTime_I";
            this.lblPg16_ShortTime_I.Size = new System.Drawing.Size(41, 13);
            this.lblPg16_ShortTime_I.TabIndex = 1;
            this.lblPg16_ShortTime_I.Text = "Current";
            this.cboPg16_ShortTime_I.DataSource = null;
            this.cboPg16_ShortTime_I.DisplayMember = "";
            this.cboPg16_ShortTime_I.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg16_ShortTime_I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg16_ShortTime_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPg16_ShortTime_I.FormattingEnabled = true;
            this.cboPg16_ShortTime_I.Location = new System.Drawing.Point(132, 6);
            this.cboPg16_ShortTime_I.Name = "cboPg16_ShortTime_I";
            this.cboPg16_ShortTime_I.SelectedIndex = -1;
            this.cboPg16_ShortTime_I.SelectedItem = null;
            this.cboPg16_ShortTime_I.SelectedValue = null;
            this.cboPg16_ShortTime_I.Size = new System.Drawing.Size(74, 21);
            this.cboPg16_ShortTime_I.TabIndex = 352;
            this.cboPg16_ShortTime_I.TabStop = false;
            this.cboPg16_ShortTime_I.ValueMember = "";
            this.cboPg16_ShortTime_I.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            this.cboPg16_ShortTime_T.DataSource = null;
            this.cboPg16_ShortTime_T.DisplayMember = "";
            this.cboPg16_ShortTime_T.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg16_ShortTime_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg16_ShortTime_T.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPg16_ShortTime_T.FormattingEnabled = true;
            this.cboPg16_ShortTime_T.Location = new System.Drawing.Point(132, 33);
            this.cboPg16_ShortTime_T.Name = "cboPg16_ShortTime_T";
            this.cboPg16_ShortTime_T.SelectedIndex = -1;
            this.cboPg16_ShortTime_T.SelectedItem = null;
            this.cboPg16_ShortTime_T.SelectedValue = null;
            this.cboPg16_ShortTime_T.Size = new System.Drawing.Size(74, 21);
            this.cboPg16_ShortTime_T.TabIndex = 358;
            this.cboPg16_ShortTime_T.TabStop = false;
            this.cboPg16_ShortTime_T.ValueMember = "";
            this.cboPg16_ShortTime_T.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            this.lblPg16_ShortTime_I_Designation.AutoSize = true;
            this.lblPg16_ShortTime_I_Designation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_ShortTime_I_Designation.Location = new System.Drawing.Point(96, 9);
            this.lblPg16_ShortTime_I_Designation.Name = "lblPg16_ShortTime_I_Designation";
            this.lblPg16_ShortTime_I_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg16_ShortTime_I_Designation.TabIndex = 2;
            this.lblPg16_ShortTime_I_Designation.Text = "I1";
            this.lblPg16_ShortTime_T_Unit.AutoSize = true;
            this.lblPg16_ShortTime_T_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_ShortTime_T_Unit.Location = new System.Drawing.Point(209, 36);
            this.lblPg16_ShortTime_T_Unit.Name = "lblPg16_ShortTime_T_Unit";
            this.lblPg16_ShortTime_T_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg16_ShortTime_T_Unit.TabIndex = 357;
            this.lblPg16_ShortTime_T_Unit.Text = "s";
            this.txtPg16_ShortTime_I.BackColor = System.Drawing.Color.White;
            this.txtPg16_ShortTime_I.DoubleValue = 0;
            this.txtPg16_ShortTime_I.FloatValue = ((float)(0));
            this.txtPg16_ShortTime_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg16_ShortTime_I.ForeColor = System.Drawing.Color.Black;
            this.txtPg16_ShortTime_I.IntegerValue = 0;
            this.txtPg16_ShortTime_I.Location = new System.Drawing.Point(127, 6);
            this.txtPg16_ShortTime_I.MaxDoubleValue = 0;
            this.txtPg16_ShortTime_I.MaxFloatValue = ((float)(0));
            this.txtPg16_ShortTime_I.MaxIntValue = 0;
            this.txtPg16_ShortTime_I.MaxNumberOfDesimals = 3;
            this.txtPg16_ShortTime_I.MaxValueSet = true;
            this.txtPg16_ShortTime_I.MinDoubleValue = 0;
            this.txtPg16_ShortTime_I.MinFloatValue = ((float)(0));
            this.txtPg16_ShortTime_I.MinIntValue = 0;
            this.txtPg16_ShortTime_I.MinValueSet = true;
            this.txtPg16_ShortTime_I.Multiplier = 1;
            this.txtPg16_ShortTime_I.Name = "txtPg16_ShortTime_I";
            this.txtPg16_ShortTime_I.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg16_ShortTime_I.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg16_ShortTime_I.Size = new System.Drawing.Size(74, 20);
            this.txtPg16_ShortTime_I.StringValue = "";
            this.txtPg16_ShortTime_I.TabIndex = 351;
            this.txtPg16_ShortTime_I.TabStop = false;
            this.txtPg16_ShortTime_I.Text = "0";
            this.txtPg16_ShortTime_I.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg16_ShortTime_I.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            this.lblPg16_ShortTime_T_Designation.AutoSize = true;
            this.lblPg16_ShortTime_T_Designation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_ShortTime_T_Designation.Location = new System.Drawing.Point(96, 36);
            this.lblPg16_ShortTime_T_Designation.Name = "lblPg16_ShortTime_T_Designation";
            this.lblPg16_ShortTime_T_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg16_ShortTime_T_Designation.TabIndex = 356;
            this.lblPg16_ShortTime_T_Designation.Text = "t1";
            this.lblPg16_ShortTime_I_Unit.AutoSize = true;
            this.lblPg16_ShortTime_I_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_ShortTime_I_Unit.Location = new System.Drawing.Point(209, 9);
            this.lblPg16_ShortTime_I_Unit.Name = "lblPg16_ShortTime_I_Unit";
            this.lblPg16_ShortTime_I_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg16_ShortTime_I_Unit.TabIndex = 353;
            this.lblPg16_ShortTime_I_Unit.Text = "A";
            this.txtPg16_ShortTime_T.BackColor = System.Drawing.Color.White;
            this.txtPg16_ShortTime_T.DoubleValue = 0;
            this.txtPg16_ShortTime_T.FloatValue = ((float)(0));
            this.txtPg16_ShortTime_T.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg16_ShortTime_T.ForeColor = System.Drawing.Color.Black;
            this.txtPg16_ShortTime_T.IntegerValue = 0;
            this.txtPg16_ShortTime_T.Location = new System.Drawing.Point(127, 33);
            this.txtPg16_ShortTime_T.MaxDoubleValue = 0;
            this.txtPg16_ShortTime_T.MaxFloatValue = ((float)(0));
            this.txtPg16_ShortTime_T.MaxIntValue = 0;
            this.txtPg16_ShortTime_T.MaxNumberOfDesimals = 3;
            this.txtPg16_ShortTime_T.MaxValueSet = true;
            this.txtPg16_ShortTime_T.MinDoubleValue = 0;
            this.txtPg16_ShortTime_T.MinFloatValue = ((float)(0));
            this.txtPg16_ShortTime_T.MinIntValue = 0;
            this.txtPg16_ShortTime_T.MinValueSet = true;
            this.txtPg16_ShortTime_T.Multiplier = 1;
            this.txtPg16_ShortTime_T.Name = "txtPg16_ShortTime_T";
            this.txtPg16_ShortTime_T.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg16_ShortTime_T.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg16_ShortTime_T.Size = new System.Drawing.Size(74, 20);
            this.txtPg16_ShortTime_T.StringValue = "";
            this.txtPg16_ShortTime_T.TabIndex = 355;
            this.txtPg16_ShortTime_T.TabStop = false;
            this.txtPg16_ShortTime_T.Text = "0";
            this.txtPg16_ShortTime_T.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg16_ShortTime_T.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            this.lblPg16_ShortTime_T.AutoSize = true;
            this.lblPg16_ShortTime_T.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_ShortTime_T.Location = new System.Drawing.Point(8, 36);
            this.lblPg16_ShortTime_T.Name = "lblPg16_ShortTime_T";
            this.lblPg16_ShortTime_T.Size = new System.Drawing.Size(58, 13);
            this.lblPg16_ShortTime_T.TabIndex = 354;
            this.lblPg16_ShortTime_T.Text = "Time delay";
            this.chkPg16_ShortTime_I2t_Use.AutoSize = true;
            this.chkPg16_ShortTime_I2t_Use.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPg16_ShortTime_I2t_Use.Location = new System.Drawing.Point(6, 47);
            this.chkPg16_ShortTime_I2t_Use.Name = "chkPg16_ShortTime_I2t_Use";
            this.chkPg16_ShortTime_I2t_Use.Size = new System.Drawing.Size(57, 17);
            this.chkPg16_ShortTime_I2t_Use.TabIndex = 359;
            this.chkPg16_ShortTime_I2t_Use.TabStop = false;
            this.chkPg16_ShortTime_I2t_Use.Text = "Use I²t";
            this.chkPg16_ShortTime_I2t_Use.UseVisualStyleBackColor = true;
            this.chkPg16_ShortTime_I2t_Use.Click += new System.EventHandler(this.chk_ShortTime_I2t_Use_Click);
            this.chkPg16_ShortTime_Use.AutoSize = true;
            this.chkPg16_ShortTime_Use.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPg16_ShortTime_Use.Location = new System.Drawing.Point(6, 20);
            this.chkPg16_ShortTime_Use.Name = "chkPg16_ShortTime_Use";
            this.chkPg16_ShortTime_Use.Size = new System.Drawing.Size(45, 17);
            this.chkPg16_ShortTime_Use.TabIndex = 0;
            this.chkPg16_ShortTime_Use.TabStop = false;
            this.chkPg16_ShortTime_Use.Text = "Use";
            this.chkPg16_ShortTime_Use.UseVisualStyleBackColor = true;
            this.chkPg16_ShortTime_Use.Click += new System.EventHandler(this.chk_ShortTime_Use_Click);
            #endregion

            #region === n Pnl_Pg16_Thermal =============================================================

            this.grpPg16_Thermal.Controls.Add(this.pnlPg16_Thermal);
            this.grpPg16_Thermal.Controls.Add(this.chkPg16_Thermal_Use);
            this.grpPg16_Thermal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPg16_Thermal.Location = new System.Drawing.Point(6, 508);
            this.grpPg16_Thermal.Name = "grpPg16_Thermal";
            this.grpPg16_Thermal.Size = new System.Drawing.Size(310, 85);
            this.grpPg16_Thermal.TabIndex = 363;
            this.grpPg16_Thermal.TabStop = false;
            this.grpPg16_Thermal.Text = "Overload";

            this.pnlPg16_Thermal.Controls.Add(this.cboPg16_Thermal_T);
            this.pnlPg16_Thermal.Controls.Add(this.lblPg16_Thermal_I);
            this.pnlPg16_Thermal.Controls.Add(this.lblPg16_Thermal_T_Unit);
            this.pnlPg16_Thermal.Controls.Add(this.lblPg16_Thermal_I_Designation);

            #endregion
        }

        #endregion
    }
}
