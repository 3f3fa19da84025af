/*
 * Sets the layout, value limits and event handlers for one block of dialog controls: tolerance
 * inputs, curve buttons, setting groups and read-only curve point fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebUtil;
using FebGui;
using FebGui.WinForms;
using FebGui.Graphs;
using MelmeVik;
using SolreRen;

namespace LorroMex
{
    public partial class LorroMexRegDlg : FebDokBaseForm
    {
        #region private void InitializeComponentPart9()
        private void InitializeComponentPart9()
        {
            //
            // label59
            // 
            this.label59.Size = new System.Drawing.Size(24, 20);
            this.label59.TabIndex = 2;
            this.label59.Text = "+ ";
            // 
            // txtPg15_CurrentToleranceMinus
            // 
            this.txtPg15_CurrentToleranceMinus.BackColor = System.Drawing.Color.White;
            this.txtPg15_CurrentToleranceMinus.DoubleValue = 0D;
            this.txtPg15_CurrentToleranceMinus.FloatValue = 0F;
            this.txtPg15_CurrentToleranceMinus.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_CurrentToleranceMinus.IntegerValue = 0;
            this.txtPg15_CurrentToleranceMinus.Location = new System.Drawing.Point(37, 64);
            this.txtPg15_CurrentToleranceMinus.MaxDoubleValue = 0D;
            this.txtPg15_CurrentToleranceMinus.MaxFloatValue = 50F;
            this.txtPg15_CurrentToleranceMinus.MaxIntValue = 0;
            this.txtPg15_CurrentToleranceMinus.MaxNumberOfDesimals = 0;
            this.txtPg15_CurrentToleranceMinus.MaxValueSet = true;
            this.txtPg15_CurrentToleranceMinus.MinDoubleValue = 0D;
            this.txtPg15_CurrentToleranceMinus.MinFloatValue = 0F;
            this.txtPg15_CurrentToleranceMinus.MinIntValue = 0;
            this.txtPg15_CurrentToleranceMinus.MinValueSet = true;
            this.txtPg15_CurrentToleranceMinus.Multiplier = 1D;
            this.txtPg15_CurrentToleranceMinus.Name = "txtPg15_CurrentToleranceMinus";
            this.txtPg15_CurrentToleranceMinus.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg15_CurrentToleranceMinus.Size = new System.Drawing.Size(36, 20);
            this.txtPg15_CurrentToleranceMinus.StringValue = "";
            this.txtPg15_CurrentToleranceMinus.TabIndex = 1;
            this.txtPg15_CurrentToleranceMinus.Text = "0";
            this.txtPg15_CurrentToleranceMinus.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg15_CurrentTolerancePlus
            // 
            this.txtPg15_CurrentTolerancePlus.BackColor = System.Drawing.Color.White;
            this.txtPg15_CurrentTolerancePlus.DoubleValue = 0D;
            this.txtPg15_CurrentTolerancePlus.FloatValue = 0F;
            this.txtPg15_CurrentTolerancePlus.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_CurrentTolerancePlus.IntegerValue = 0;
            this.txtPg15_CurrentTolerancePlus.Location = new System.Drawing.Point(37, 30);
            this.txtPg15_CurrentTolerancePlus.MaxDoubleValue = 0D;
            this.txtPg15_CurrentTolerancePlus.MaxFloatValue = 50F;
            this.txtPg15_CurrentTolerancePlus.MaxIntValue = 0;
            this.txtPg15_CurrentTolerancePlus.MaxNumberOfDesimals = 0;
            this.txtPg15_CurrentTolerancePlus.MaxValueSet = true;
            this.txtPg15_CurrentTolerancePlus.MinDoubleValue = 0D;
            this.txtPg15_CurrentTolerancePlus.MinFloatValue = 0F;
            this.txtPg15_CurrentTolerancePlus.MinIntValue = 0;
            this.txtPg15_CurrentTolerancePlus.MinValueSet = true;
            this.txtPg15_CurrentTolerancePlus.Multiplier = 1D;
            this.txtPg15_CurrentTolerancePlus.Name = "txtPg15_CurrentTolerancePlus";
            this.txtPg15_CurrentTolerancePlus.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg15_CurrentTolerancePlus.Size = new System.Drawing.Size(36, 20);
            this.txtPg15_CurrentTolerancePlus.StringValue = "";
            this.txtPg15_CurrentTolerancePlus.TabIndex = 0;
            this.txtPg15_CurrentTolerancePlus.Text = "0";
            this.txtPg15_CurrentTolerancePlus.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // grpPg15_TimeTolerances
            // 
            this.grpPg15_TimeTolerances.Controls.Add(this.lblPg15_TmeToleranceMinus_Unit);
            this.grpPg15_TimeTolerances.Controls.Add(this.lblPg15_TmeTolerancePlus_Unit);
            this.grpPg15_TimeTolerances.Controls.Add(this.lblPg15_TmeToleranceMinus);
            this.grpPg15_TimeTolerances.Controls.Add(this.lblPg15_TmeTolerancePlus);
            this.grpPg15_TimeTolerances.Controls.Add(this.txtPg15_TimeToleranceMinus);
            this.grpPg15_TimeTolerances.Controls.Add(this.txtPg15_TimeTolerancePlus);
            this.grpPg15_TimeTolerances.Location = new System.Drawing.Point(154, 463);
            this.grpPg15_TimeTolerances.Name = "grpPg15_TimeTolerances";
            this.grpPg15_TimeTolerances.Size = new System.Drawing.Size(133, 100);
            this.grpPg15_TimeTolerances.TabIndex = 204;
            this.grpPg15_TimeTolerances.TabStop = false;
            this.grpPg15_TimeTolerances.Text = "Time tolerances";
            this.grpPg15_TimeTolerances.Visible = false;
            // 
            // lblPg15_TmeToleranceMinus_Unit
            // 
            this.lblPg15_TmeToleranceMinus_Unit.AutoSize = true;
            this.lblPg15_TmeToleranceMinus_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg15_TmeToleranceMinus_Unit.Location = new System.Drawing.Point(79, 67);
            this.lblPg15_TmeToleranceMinus_Unit.Name = "lblPg15_TmeToleranceMinus_Unit";
            this.lblPg15_TmeToleranceMinus_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg15_TmeToleranceMinus_Unit.TabIndex = 5;
            this.lblPg15_TmeToleranceMinus_Unit.Text = "%";
            // 
            // lblPg15_TmeTolerancePlus_Unit
            // 
            this.lblPg15_TmeTolerancePlus_Unit.AutoSize = true;
            this.lblPg15_TmeTolerancePlus_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg15_TmeTolerancePlus_Unit.Location = new System.Drawing.Point(79, 35);
            this.lblPg15_TmeTolerancePlus_Unit.Name = "lblPg15_TmeTolerancePlus_Unit";
            this.lblPg15_TmeTolerancePlus_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg15_TmeTolerancePlus_Unit.TabIndex = 4;
            this.lblPg15_TmeTolerancePlus_Unit.Text = "%";
            // 
            // lblPg15_TmeToleranceMinus
            // 
            this.lblPg15_TmeToleranceMinus.AutoSize = true;
            this.lblPg15_TmeToleranceMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg15_TmeToleranceMinus.Location = new System.Drawing.Point(11, 62);
            this.lblPg15_TmeToleranceMinus.Name = "lblPg15_TmeToleranceMinus";
            this.lblPg15_TmeToleranceMinus.Size = new System.Drawing.Size(20, 20);
            this.lblPg15_TmeToleranceMinus.TabIndex = 3;
            this.lblPg15_TmeToleranceMinus.Text = "- ";
            // 
            // lblPg15_TmeTolerancePlus
            // 
            this.lblPg15_TmeTolerancePlus.AutoSize = true;
            this.lblPg15_TmeTolerancePlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg15_TmeTolerancePlus.Location = new System.Drawing.Point(11, 28);
            this.lblPg15_TmeTolerancePlus.Name = "lblPg15_TmeTolerancePlus";
            this.lblPg15_TmeTolerancePlus.Size = new System.Drawing.Size(24, 20);
            this.lblPg15_TmeTolerancePlus.TabIndex = 2;
            this.lblPg15_TmeTolerancePlus.Text = "+ ";
            // 
            // txtPg15_TimeToleranceMinus
            // 
            this.txtPg15_TimeToleranceMinus.BackColor = System.Drawing.Color.White;
            this.txtPg15_TimeToleranceMinus.DoubleValue = 0D;
            this.txtPg15_TimeToleranceMinus.FloatValue = 0F;
            this.txtPg15_TimeToleranceMinus.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_TimeToleranceMinus.IntegerValue = 0;
            this.txtPg15_TimeToleranceMinus.Location = new System.Drawing.Point(37, 64);
            this.txtPg15_TimeToleranceMinus.MaxDoubleValue = 0D;
            this.txtPg15_TimeToleranceMinus.MaxFloatValue = 50F;
            this.txtPg15_TimeToleranceMinus.MaxIntValue = 0;
            this.txtPg15_TimeToleranceMinus.MaxNumberOfDesimals = 0;
            this.txtPg15_TimeToleranceMinus.MaxValueSet = true;
            this.txtPg15_TimeToleranceMinus.MinDoubleValue = 0D;
            this.txtPg15_TimeToleranceMinus.MinFloatValue = 0F;
            this.txtPg15_TimeToleranceMinus.MinIntValue = 0;
            this.txtPg15_TimeToleranceMinus.MinValueSet = true;
            this.txtPg15_TimeToleranceMinus.Multiplier = 1D;
            this.txtPg15_TimeToleranceMinus.Name = "txtPg15_TimeToleranceMinus";
            this.txtPg15_TimeToleranceMinus.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg15_TimeToleranceMinus.Size = new System.Drawing.Size(36, 20);
            this.txtPg15_TimeToleranceMinus.StringValue = "";
            this.txtPg15_TimeToleranceMinus.TabIndex = 1;
            this.txtPg15_TimeToleranceMinus.Text = "0";
            this.txtPg15_TimeToleranceMinus.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg15_TimeTolerancePlus
            // 
            this.txtPg15_TimeTolerancePlus.BackColor = System.Drawing.Color.White;
            this.txtPg15_TimeTolerancePlus.DoubleValue = 0D;
            this.txtPg15_TimeTolerancePlus.FloatValue = 0F;
            this.txtPg15_TimeTolerancePlus.ForeColor = System.Drawing.Color.Black;
            this.txtPg15_TimeTolerancePlus.IntegerValue = 0;
            this.txtPg15_TimeTolerancePlus.Location = new System.Drawing.Point(37, 30);
            this.txtPg15_TimeTolerancePlus.MaxDoubleValue = 0D;
            this.txtPg15_TimeTolerancePlus.MaxFloatValue = 50F;
            this.txtPg15_TimeTolerancePlus.MaxIntValue = 0;
            this.txtPg15_TimeTolerancePlus.MaxNumberOfDesimals = 0;
            this.txtPg15_TimeTolerancePlus.MaxValueSet = true;
            this.txtPg15_TimeTolerancePlus.MinDoubleValue = 0D;
            this.txtPg15_TimeTolerancePlus.MinFloatValue = 0F;
            this.txtPg15_TimeTolerancePlus.MinIntValue = 0;
            this.txtPg15_TimeTolerancePlus.MinValueSet = true;
            this.txtPg15_TimeTolerancePlus.Multiplier = 1D;
            this.txtPg15_TimeTolerancePlus.Name = "txtPg15_TimeTolerancePlus";
            this.txtPg15_TimeTolerancePlus.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txtPg15_TimeTolerancePlus.Size = new System.Drawing.Size(36, 20);
            this.txtPg15_TimeTolerancePlus.StringValue = "";
            this.txtPg15_TimeTolerancePlus.TabIndex = 0;
            this.txtPg15_TimeTolerancePlus.Text = "0";
            this.txtPg15_TimeTolerancePlus.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            //
            // btnPg15_DefineMiddleCurve
            //
            this.btnPg15_DefineMiddleCurve.Location = new System.Drawing.Point(163, 463);
            this.btnPg15_DefineMiddleCurve.Name = "btnPg15_DefineMiddleCurve";
            this.btnPg15_DefineMiddleCurve.Size = new System.Drawing.Size(119, 23);
            this.btnPg15_DefineMiddleCurve.TabIndex = 203;
            this.btnPg15_DefineMiddleCurve.Text = "Define middle curve";
            this.btnPg15_DefineMiddleCurve.UseVisualStyleBackColor = true;
            this.btnPg15_DefineMiddleCurve.Visible = false;
            this.btnPg15_DefineMiddleCurve.Click += new System.EventHandler(this.btnPg15_DefineMiddleCurve_Click);
            //
            // btnPg15InsertPoint
            //
            this.btnPg15InsertPoint.Location = new System.Drawing.Point(163, 434);
            this.btnPg15InsertPoint.Name = "btnPg15InsertPoint";
            this.btnPg15InsertPoint.Size = new System.Drawing.Size(119, 23);
            this.btnPg15InsertPoint.TabIndex = 202;
            this.btnPg15InsertPoint.Text = "Insert point";
            this.btnPg15InsertPoint.UseVisualStyleBackColor = true;
            this.btnPg15InsertPoint.Visible = false;
            this.btnPg15InsertPoint.Click += new System.EventHandler(this.btnPg15InsertPoint_Click);
            //
            // chkPg15ViewCurvePoints
            //
            this.chkPg15ViewCurvePoints.AutoSize = true;
            this.chkPg15ViewCurvePoints.Location = new System.Drawing.Point(712, 598);
            this.chkPg15ViewCurvePoints.Name = "chkPg15ViewCurvePoints";
            this.chkPg15ViewCurvePoints.Size = new System.Drawing.Size(110, 17);
            this.chkPg15ViewCurvePoints.TabIndex = 201;
            this.chkPg15ViewCurvePoints.Text = "View curve points";
            this.chkPg15ViewCurvePoints.UseVisualStyleBackColor = true;
            this.chkPg15ViewCurvePoints.Visible = false;
            this.chkPg15ViewCurvePoints.Click += new System.EventHandler(this.chkPg15ViewCurvePoints_Click);
            //
            // btnPg15CurvesPaste
            //
            this.btnPg15CurvesPaste.Location = new System.Drawing.Point(9, 463);
            this.btnPg15CurvesPaste.Name = "btnPg15CurvesPaste";
            this.btnPg15CurvesPaste.Size = new System.Drawing.Size(119, 23);
            this.btnPg15CurvesPaste.TabIndex = 200;
            this.btnPg15CurvesPaste.Text = "Paste curves";
            this.btnPg15CurvesPaste.UseVisualStyleBackColor = true;
            this.btnPg15CurvesPaste.Visible = false;
            //
            // btnPg15CurvesCopy
            //
            this.btnPg15CurvesCopy.Location = new System.Drawing.Point(9, 434);
            this.btnPg15CurvesCopy.Name = "btnPg15CurvesCopy";
            this.btnPg15CurvesCopy.Size = new System.Drawing.Size(119, 23);
            this.btnPg15CurvesCopy.TabIndex = 199;
            this.btnPg15CurvesCopy.Text = "Copy curves";
            this.btnPg15CurvesCopy.UseVisualStyleBackColor = true;
            this.btnPg15CurvesCopy.Visible = false;
            // 
            // panel15Graph
            // 
            this.panel15Graph.BackColor = System.Drawing.Color.White;
            this.panel15Graph.Curve = null;
            this.panel15Graph.Dim = null;
            this.panel15Graph.Location = new System.Drawing.Point(390, 52);
            this.panel15Graph.Name = "panel15Graph";
            this.panel15Graph.Size = new System.Drawing.Size(780, 515);
            this.panel15Graph.TabIndex = 106;
            // 
            // lblHead_pg15
            // 
            this.lblHead_pg15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHead_pg15.Location = new System.Drawing.Point(3, 21);
            this.lblHead_pg15.Name = "lblHead_pg15";
            this.lblHead_pg15.Size = new System.Drawing.Size(756, 24);
            this.lblHead_pg15.TabIndex = 198;
            this.lblHead_pg15.Text = "Data";
            // 
            // chk15UseI
            // 
            this.chk15UseI.AutoSize = true;
            this.chk15UseI.Location = new System.Drawing.Point(3, 642);
            this.chk15UseI.Name = "chk15UseI";
            this.chk15UseI.Size = new System.Drawing.Size(51, 17);
            this.chk15UseI.TabIndex = 70;
            this.chk15UseI.Text = "Use I";
            this.chk15UseI.UseVisualStyleBackColor = true;
            this.chk15UseI.Click += new System.EventHandler(this.chk15UseI_Click);
            // 
            // chk15UseS
            // 
            this.chk15UseS.AutoSize = true;
            this.chk15UseS.Location = new System.Drawing.Point(3, 624);
            this.chk15UseS.Name = "chk15UseS";
            this.chk15UseS.Size = new System.Drawing.Size(55, 17);
            this.chk15UseS.TabIndex = 69;
            this.chk15UseS.Text = "Use S";
            this.chk15UseS.UseVisualStyleBackColor = true;
            this.chk15UseS.Click += new System.EventHandler(this.chk15UseS_Click);
            // 
            // chk15UseL
            // 
            this.chk15UseL.AutoSize = true;
            this.chk15UseL.Location = new System.Drawing.Point(3, 605);
            this.chk15UseL.Name = "chk15UseL";
            this.chk15UseL.Size = new System.Drawing.Size(54, 17);
            this.chk15UseL.TabIndex = 68;
            this.chk15UseL.Text = "Use L";
            this.chk15UseL.UseVisualStyleBackColor = true;
            this.chk15UseL.Click += new System.EventHandler(this.chk15UseL_Click);
            // 
            // groupBox15Instantaneous
            // 
            this.groupBox15Instantaneous.Controls.Add(this.txt15IsetI);
            this.groupBox15Instantaneous.Controls.Add(this.lbl15IunitI);
            this.groupBox15Instantaneous.Controls.Add(this.label54);
            this.groupBox15Instantaneous.Controls.Add(this.lbl15IdesI);
            this.groupBox15Instantaneous.Controls.Add(this.cbo15IsetI);
            this.groupBox15Instantaneous.Location = new System.Drawing.Point(575, 617);
            this.groupBox15Instantaneous.Name = "groupBox15Instantaneous";
            this.groupBox15Instantaneous.Size = new System.Drawing.Size(247, 46);
            this.groupBox15Instantaneous.TabIndex = 71;
            this.groupBox15Instantaneous.TabStop = false;
            this.groupBox15Instantaneous.Text = "Instantaneous setting";
            // 
            // txt15IsetI
            // 
            this.txt15IsetI.BackColor = System.Drawing.Color.White;
            this.txt15IsetI.DoubleValue = 0D;
            this.txt15IsetI.FloatValue = 0F;
            this.txt15IsetI.ForeColor = System.Drawing.Color.Black;
            this.txt15IsetI.IntegerValue = 0;
            this.txt15IsetI.Location = new System.Drawing.Point(156, 20);
            this.txt15IsetI.MaxDoubleValue = 0D;
            this.txt15IsetI.MaxFloatValue = 0F;
            this.txt15IsetI.MaxIntValue = 0;
            this.txt15IsetI.MaxNumberOfDesimals = 5;
            this.txt15IsetI.MaxValueSet = false;
            this.txt15IsetI.MinDoubleValue = 0D;
            this.txt15IsetI.MinFloatValue = 0F;
            this.txt15IsetI.MinIntValue = 0;
            this.txt15IsetI.MinValueSet = false;
            this.txt15IsetI.Multiplier = 1D;
            this.txt15IsetI.Name = "txt15IsetI";
            this.txt15IsetI.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15IsetI.Size = new System.Drawing.Size(62, 20);
            this.txt15IsetI.StringValue = "";
            this.txt15IsetI.TabIndex = 1;
            this.txt15IsetI.Text = "0";
            this.txt15IsetI.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15IsetI.Visible = false;
            this.txt15IsetI.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt15IsetI_FebTextChanged);
            // 
            // lbl15IunitI
            // 
            this.lbl15IunitI.AutoSize = true;
            this.lbl15IunitI.Location = new System.Drawing.Point(224, 21);
            this.lbl15IunitI.Name = "lbl15IunitI";
            this.lbl15IunitI.Size = new System.Drawing.Size(20, 13);
            this.lbl15IunitI.TabIndex = 194;
            this.lbl15IunitI.Text = "[A]";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(7, 21);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(95, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "Current adjustment";
            // 
            // lbl15IdesI
            // 
            this.lbl15IdesI.AutoSize = true;
            this.lbl15IdesI.Location = new System.Drawing.Point(110, 21);
            this.lbl15IdesI.Name = "lbl15IdesI";
            this.lbl15IdesI.Size = new System.Drawing.Size(41, 13);
            this.lbl15IdesI.TabIndex = 9;
            this.lbl15IdesI.Text = "label20";
            // 
            // cbo15IsetI
            // 
            this.cbo15IsetI.FormattingEnabled = true;
            this.cbo15IsetI.Location = new System.Drawing.Point(156, 18);
            this.cbo15IsetI.Name = "cbo15IsetI";
            this.cbo15IsetI.Size = new System.Drawing.Size(62, 21);
            this.cbo15IsetI.TabIndex = 0;
            this.cbo15IsetI.SelectionChangeCommitted += new System.EventHandler(this.cbo15IsetI_SelectionChangeCommitted);
            // 
            // groupBox15ShortTime
            // 
            this.groupBox15ShortTime.Controls.Add(this.txt15SsetT);
            this.groupBox15ShortTime.Controls.Add(this.txt15SsetI);
            this.groupBox15ShortTime.Controls.Add(this.lbl15SunitT);
            this.groupBox15ShortTime.Controls.Add(this.lbl15SunitI);
            this.groupBox15ShortTime.Controls.Add(this.chk15SI2t);
            this.groupBox15ShortTime.Controls.Add(this.lbl15ST);
            this.groupBox15ShortTime.Controls.Add(this.lbl15SI);
            this.groupBox15ShortTime.Controls.Add(this.lbl15SdesT);
            this.groupBox15ShortTime.Controls.Add(this.lbl15SdesI);
            this.groupBox15ShortTime.Controls.Add(this.cbo15SsetT);
            this.groupBox15ShortTime.Controls.Add(this.cbo15SsetI);
            this.groupBox15ShortTime.Location = new System.Drawing.Point(319, 583);
            this.groupBox15ShortTime.Name = "groupBox15ShortTime";
            this.groupBox15ShortTime.Size = new System.Drawing.Size(247, 80);
            this.groupBox15ShortTime.TabIndex = 193;
            this.groupBox15ShortTime.TabStop = false;
            this.groupBox15ShortTime.Text = "Short time settings";
            // 
            // txt15SsetT
            // 
            this.txt15SsetT.BackColor = System.Drawing.Color.White;
            this.txt15SsetT.DoubleValue = 0D;
            this.txt15SsetT.FloatValue = 0F;
            this.txt15SsetT.ForeColor = System.Drawing.Color.Black;
            this.txt15SsetT.IntegerValue = 0;
            this.txt15SsetT.Location = new System.Drawing.Point(157, 60);
            this.txt15SsetT.MaxDoubleValue = 0D;
            this.txt15SsetT.MaxFloatValue = 0F;
            this.txt15SsetT.MaxIntValue = 0;
            this.txt15SsetT.MaxNumberOfDesimals = 3;
            this.txt15SsetT.MaxValueSet = false;
            this.txt15SsetT.MinDoubleValue = 0D;
            this.txt15SsetT.MinFloatValue = 0F;
            this.txt15SsetT.MinIntValue = 0;
            this.txt15SsetT.MinValueSet = false;
            this.txt15SsetT.Multiplier = 1D;
            this.txt15SsetT.Name = "txt15SsetT";
            this.txt15SsetT.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15SsetT.Size = new System.Drawing.Size(62, 20);
            this.txt15SsetT.StringValue = "";
            this.txt15SsetT.TabIndex = 4;
            this.txt15SsetT.Text = "0,";
            this.txt15SsetT.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txt15SsetT.Visible = false;
            this.txt15SsetT.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt15SsetT_FebTextChanged);
            // 
            // txt15SsetI
            // 
            this.txt15SsetI.BackColor = System.Drawing.Color.White;
            this.txt15SsetI.DoubleValue = 0D;
            this.txt15SsetI.FloatValue = 0F;
            this.txt15SsetI.ForeColor = System.Drawing.Color.Black;
            this.txt15SsetI.IntegerValue = 0;
            this.txt15SsetI.Location = new System.Drawing.Point(157, 33);
            this.txt15SsetI.MaxDoubleValue = 0D;
            this.txt15SsetI.MaxFloatValue = 0F;
            this.txt15SsetI.MaxIntValue = 0;
            this.txt15SsetI.MaxNumberOfDesimals = 5;
            this.txt15SsetI.MaxValueSet = false;
            this.txt15SsetI.MinDoubleValue = 0D;
            this.txt15SsetI.MinFloatValue = 0F;
            this.txt15SsetI.MinIntValue = 0;
            this.txt15SsetI.MinValueSet = false;
            this.txt15SsetI.Multiplier = 1D;
            this.txt15SsetI.Name = "txt15SsetI";
            this.txt15SsetI.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15SsetI.Size = new System.Drawing.Size(62, 20);
            this.txt15SsetI.StringValue = "";
            this.txt15SsetI.TabIndex = 3;
            this.txt15SsetI.Text = "0";
            this.txt15SsetI.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15SsetI.Visible = false;
            this.txt15SsetI.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt15SsetI_FebTextChanged);
            // 
            // lbl15SunitT
            // 
            this.lbl15SunitT.AutoSize = true;
            this.lbl15SunitT.Location = new System.Drawing.Point(223, 62);
            this.lbl15SunitT.Name = "lbl15SunitT";
            this.lbl15SunitT.Size = new System.Drawing.Size(18, 13);
            this.lbl15SunitT.TabIndex = 194;
            this.lbl15SunitT.Text = "[s]";
            // 
            // lbl15SunitI
            // 
            this.lbl15SunitI.AutoSize = true;
            this.lbl15SunitI.Location = new System.Drawing.Point(223, 35);
            this.lbl15SunitI.Name = "lbl15SunitI";
            this.lbl15SunitI.Size = new System.Drawing.Size(20, 13);
            this.lbl15SunitI.TabIndex = 193;
            this.lbl15SunitI.Text = "[A]";
            // 
            // chk15SI2t
            // 
            this.chk15SI2t.AutoSize = true;
            this.chk15SI2t.Location = new System.Drawing.Point(157, 13);
            this.chk15SI2t.Name = "chk15SI2t";
            this.chk15SI2t.Size = new System.Drawing.Size(60, 17);
            this.chk15SI2t.TabIndex = 2;
            this.chk15SI2t.Text = "Use I2t";
            this.chk15SI2t.UseVisualStyleBackColor = true;
            this.chk15SI2t.Click += new System.EventHandler(this.chk15SI2t_Click);
            // 
            // lbl15ST
            // 
            this.lbl15ST.AutoSize = true;
            this.lbl15ST.Location = new System.Drawing.Point(7, 62);
            this.lbl15ST.Name = "lbl15ST";
            this.lbl15ST.Size = new System.Drawing.Size(58, 13);
            this.lbl15ST.TabIndex = 1;
            this.lbl15ST.Text = "Time delay";
            // 
            // lbl15SI
            // 
            this.lbl15SI.AutoSize = true;
            this.lbl15SI.Location = new System.Drawing.Point(7, 36);
            this.lbl15SI.Name = "lbl15SI";
            this.lbl15SI.Size = new System.Drawing.Size(95, 13);
            this.lbl15SI.TabIndex = 0;
            this.lbl15SI.Text = "Current adjustment";
            // 
            // lbl15SdesT
            // 
            this.lbl15SdesT.AutoSize = true;
            this.lbl15SdesT.Location = new System.Drawing.Point(110, 62);
            this.lbl15SdesT.Name = "lbl15SdesT";
            this.lbl15SdesT.Size = new System.Drawing.Size(41, 13);
            this.lbl15SdesT.TabIndex = 7;
            this.lbl15SdesT.Text = "label20";
            // 
            // lbl15SdesI
            // 
            this.lbl15SdesI.AutoSize = true;
            this.lbl15SdesI.Location = new System.Drawing.Point(110, 35);
            this.lbl15SdesI.Name = "lbl15SdesI";
            this.lbl15SdesI.Size = new System.Drawing.Size(41, 13);
            this.lbl15SdesI.TabIndex = 6;
            this.lbl15SdesI.Text = "label20";
            // 
            // cbo15SsetT
            // 
            this.cbo15SsetT.FormattingEnabled = true;
            this.cbo15SsetT.Location = new System.Drawing.Point(156, 59);
            this.cbo15SsetT.Name = "cbo15SsetT";
            this.cbo15SsetT.Size = new System.Drawing.Size(62, 21);
            this.cbo15SsetT.TabIndex = 1;
            this.cbo15SsetT.SelectionChangeCommitted += new System.EventHandler(this.cbo15SsetT_SelectionChangeCommitted);
            // 
            // cbo15SsetI
            // 
            this.cbo15SsetI.FormattingEnabled = true;
            this.cbo15SsetI.Location = new System.Drawing.Point(156, 33);
            this.cbo15SsetI.Name = "cbo15SsetI";
            this.cbo15SsetI.Size = new System.Drawing.Size(62, 21);
            this.cbo15SsetI.TabIndex = 0;
            this.cbo15SsetI.SelectionChangeCommitted += new System.EventHandler(this.cbo15SsetI_SelectionChangeCommitted);
            // 
            // groupBox15Thermal
            // 
            this.groupBox15Thermal.Controls.Add(this.txt15LsetT);
            this.groupBox15Thermal.Controls.Add(this.txt15LsetI);
            this.groupBox15Thermal.Controls.Add(this.lbl15LunitT);
            this.groupBox15Thermal.Controls.Add(this.lbl15LunitI);
            this.groupBox15Thermal.Controls.Add(this.lbl15LT);
            this.groupBox15Thermal.Controls.Add(this.lbl15LI);
            this.groupBox15Thermal.Controls.Add(this.lbl15LdesT);
            this.groupBox15Thermal.Controls.Add(this.lbl15LdesI);
            this.groupBox15Thermal.Controls.Add(this.cbo15LsetT);
            this.groupBox15Thermal.Controls.Add(this.cbo15LsetI);
            this.groupBox15Thermal.Location = new System.Drawing.Point(63, 589);
            this.groupBox15Thermal.Name = "groupBox15Thermal";
            this.groupBox15Thermal.Size = new System.Drawing.Size(247, 74);
            this.groupBox15Thermal.TabIndex = 192;
            this.groupBox15Thermal.TabStop = false;
            this.groupBox15Thermal.Text = "Thermal settings";
            // 
            // txt15LsetT
            // 
            this.txt15LsetT.BackColor = System.Drawing.Color.White;
            this.txt15LsetT.DoubleValue = 0D;
            this.txt15LsetT.FloatValue = 0F;
            this.txt15LsetT.ForeColor = System.Drawing.Color.Black;
            this.txt15LsetT.IntegerValue = 0;
            this.txt15LsetT.Location = new System.Drawing.Point(157, 43);
            this.txt15LsetT.MaxDoubleValue = 0D;
            this.txt15LsetT.MaxFloatValue = 0F;
            this.txt15LsetT.MaxIntValue = 0;
            this.txt15LsetT.MaxNumberOfDesimals = 3;
            this.txt15LsetT.MaxValueSet = false;
            this.txt15LsetT.MinDoubleValue = 0D;
            this.txt15LsetT.MinFloatValue = 0F;
            this.txt15LsetT.MinIntValue = 0;
            this.txt15LsetT.MinValueSet = false;
            this.txt15LsetT.Multiplier = 1D;
            this.txt15LsetT.Name = "txt15LsetT";
            this.txt15LsetT.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15LsetT.Size = new System.Drawing.Size(62, 20);
            this.txt15LsetT.StringValue = "";
            this.txt15LsetT.TabIndex = 5;
            this.txt15LsetT.Text = "0,";
            this.txt15LsetT.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15LsetT.Visible = false;
            this.txt15LsetT.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt15LsetT_FebTextChanged);
            // 
            // txt15LsetI
            // 
            this.txt15LsetI.BackColor = System.Drawing.Color.White;
            this.txt15LsetI.DoubleValue = 0D;
            this.txt15LsetI.FloatValue = 0F;
            this.txt15LsetI.ForeColor = System.Drawing.Color.Black;
            this.txt15LsetI.IntegerValue = 0;
            this.txt15LsetI.Location = new System.Drawing.Point(157, 15);
            this.txt15LsetI.MaxDoubleValue = 0D;
            this.txt15LsetI.MaxFloatValue = 0F;
            this.txt15LsetI.MaxIntValue = 0;
            this.txt15LsetI.MaxNumberOfDesimals = 5;
            this.txt15LsetI.MaxValueSet = false;
            this.txt15LsetI.MinDoubleValue = 0D;
            this.txt15LsetI.MinFloatValue = 0F;
            this.txt15LsetI.MinIntValue = 0;
            this.txt15LsetI.MinValueSet = false;
            this.txt15LsetI.Multiplier = 1D;
            this.txt15LsetI.Name = "txt15LsetI";
            this.txt15LsetI.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15LsetI.Size = new System.Drawing.Size(62, 20);
            this.txt15LsetI.StringValue = "";
            this.txt15LsetI.TabIndex = 4;
            this.txt15LsetI.Text = "0";
            this.txt15LsetI.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15LsetI.Visible = false;
            this.txt15LsetI.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txt15LsetI_FebTextChanged);
            // 
            // lbl15LunitT
            // 
            this.lbl15LunitT.AutoSize = true;
            this.lbl15LunitT.Location = new System.Drawing.Point(223, 46);
            this.lbl15LunitT.Name = "lbl15LunitT";
            this.lbl15LunitT.Size = new System.Drawing.Size(18, 13);
            this.lbl15LunitT.TabIndex = 7;
            this.lbl15LunitT.Text = "[s]";
            // 
            // lbl15LunitI
            // 
            this.lbl15LunitI.AutoSize = true;
            this.lbl15LunitI.Location = new System.Drawing.Point(223, 20);
            this.lbl15LunitI.Name = "lbl15LunitI";
            this.lbl15LunitI.Size = new System.Drawing.Size(20, 13);
            this.lbl15LunitI.TabIndex = 6;
            this.lbl15LunitI.Text = "[A]";
            // 
            // lbl15LT
            // 
            this.lbl15LT.AutoSize = true;
            this.lbl15LT.Location = new System.Drawing.Point(7, 46);
            this.lbl15LT.Name = "lbl15LT";
            this.lbl15LT.Size = new System.Drawing.Size(58, 13);
            this.lbl15LT.TabIndex = 1;
            this.lbl15LT.Text = "Time delay";
            // 
            // lbl15LI
            // 
            this.lbl15LI.AutoSize = true;
            this.lbl15LI.Location = new System.Drawing.Point(7, 20);
            this.lbl15LI.Name = "lbl15LI";
            this.lbl15LI.Size = new System.Drawing.Size(95, 13);
            this.lbl15LI.TabIndex = 0;
            this.lbl15LI.Text = "Current adjustment";
            // 
            // lbl15LdesT
            // 
            this.lbl15LdesT.AutoSize = true;
            this.lbl15LdesT.Location = new System.Drawing.Point(110, 46);
            this.lbl15LdesT.Name = "lbl15LdesT";
            this.lbl15LdesT.Size = new System.Drawing.Size(41, 13);
            this.lbl15LdesT.TabIndex = 3;
            this.lbl15LdesT.Text = "label20";
            // 
            // lbl15LdesI
            // 
            this.lbl15LdesI.AutoSize = true;
            this.lbl15LdesI.Location = new System.Drawing.Point(110, 18);
            this.lbl15LdesI.Name = "lbl15LdesI";
            this.lbl15LdesI.Size = new System.Drawing.Size(41, 13);
            this.lbl15LdesI.TabIndex = 2;
            this.lbl15LdesI.Text = "label20";
            // 
            // cbo15LsetT
            // 
            this.cbo15LsetT.FormattingEnabled = true;
            this.cbo15LsetT.Location = new System.Drawing.Point(156, 42);
            this.cbo15LsetT.Name = "cbo15LsetT";
            this.cbo15LsetT.Size = new System.Drawing.Size(63, 21);
            this.cbo15LsetT.TabIndex = 1;
            this.cbo15LsetT.SelectionChangeCommitted += new System.EventHandler(this.cbo15LsetT_SelectionChangeCommitted);
            // 
            // cbo15LsetI
            // 
            this.cbo15LsetI.FormattingEnabled = true;
            this.cbo15LsetI.Location = new System.Drawing.Point(156, 15);
            this.cbo15LsetI.Name = "cbo15LsetI";
            this.cbo15LsetI.Size = new System.Drawing.Size(63, 21);
            this.cbo15LsetI.TabIndex = 0;
            this.cbo15LsetI.SelectionChangeCommitted += new System.EventHandler(this.cbo15LsetI_SelectionChangeCommitted);
            // 
            // chk15ViewCurveInAmps
            // 
            this.chk15ViewCurveInAmps.AutoSize = true;
            this.chk15ViewCurveInAmps.Location = new System.Drawing.Point(575, 596);
            this.chk15ViewCurveInAmps.Name = "chk15ViewCurveInAmps";
            this.chk15ViewCurveInAmps.Size = new System.Drawing.Size(169, 17);
            this.chk15ViewCurveInAmps.TabIndex = 191;
            this.chk15ViewCurveInAmps.Text = "View curve with currents in [A]";
            this.chk15ViewCurveInAmps.UseVisualStyleBackColor = true;
            this.chk15ViewCurveInAmps.Click += new System.EventHandler(this.chk15ViewCurveInAmps_Click);
            // 
            // txt15Upper_T16
            // 
            this.txt15Upper_T16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T16.DoubleValue = 0D;
            this.txt15Upper_T16.FloatValue = 0F;
            this.txt15Upper_T16.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T16.IntegerValue = 0;
            this.txt15Upper_T16.Location = new System.Drawing.Point(211, 391);
            this.txt15Upper_T16.MaxDoubleValue = 0D;
            this.txt15Upper_T16.MaxFloatValue = 0F;
            this.txt15Upper_T16.MaxIntValue = 0;
            this.txt15Upper_T16.MaxNumberOfDesimals = 4;
            this.txt15Upper_T16.MaxValueSet = false;
            this.txt15Upper_T16.MinDoubleValue = 0D;
            this.txt15Upper_T16.MinFloatValue = 0F;
            this.txt15Upper_T16.MinIntValue = 0;
            this.txt15Upper_T16.MinValueSet = false;
            this.txt15Upper_T16.Multiplier = 1D;
            this.txt15Upper_T16.Name = "txt15Upper_T16";
            this.txt15Upper_T16.ReadOnly = true;
            this.txt15Upper_T16.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Upper_T16.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T16.StringValue = "";
            this.txt15Upper_T16.TabIndex = 67;
            this.txt15Upper_T16.Text = "0";
            this.txt15Upper_T16.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_T16.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T16.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T16.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I16
            // 
            this.txt15Upper_I16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I16.DoubleValue = 0D;
            this.txt15Upper_I16.FloatValue = 0F;
            this.txt15Upper_I16.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I16.IntegerValue = 0;
            this.txt15Upper_I16.Location = new System.Drawing.Point(154, 391);
            this.txt15Upper_I16.MaxDoubleValue = 0D;
            this.txt15Upper_I16.MaxFloatValue = 0F;
            this.txt15Upper_I16.MaxIntValue = 0;
            this.txt15Upper_I16.MaxNumberOfDesimals = 2;
            this.txt15Upper_I16.MaxValueSet = false;
            this.txt15Upper_I16.MinDoubleValue = 0D;
            this.txt15Upper_I16.MinFloatValue = 0F;
            this.txt15Upper_I16.MinIntValue = 0;
            this.txt15Upper_I16.MinValueSet = false;
            this.txt15Upper_I16.Multiplier = 1D;
            this.txt15Upper_I16.Name = "txt15Upper_I16";
            this.txt15Upper_I16.ReadOnly = true;
            this.txt15Upper_I16.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Upper_I16.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I16.StringValue = "";
            this.txt15Upper_I16.TabIndex = 66;
            this.txt15Upper_I16.Text = "0,";
            this.txt15Upper_I16.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_I16.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I16.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I16.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T16
            // 
            this.txt15Lower_T16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T16.DoubleValue = 0D;
            this.txt15Lower_T16.FloatValue = 0F;
            this.txt15Lower_T16.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T16.IntegerValue = 0;
            this.txt15Lower_T16.Location = new System.Drawing.Point(63, 391);
            this.txt15Lower_T16.MaxDoubleValue = 0D;
            this.txt15Lower_T16.MaxFloatValue = 0F;
            this.txt15Lower_T16.MaxIntValue = 0;
            this.txt15Lower_T16.MaxNumberOfDesimals = 4;
            this.txt15Lower_T16.MaxValueSet = false;
            this.txt15Lower_T16.MinDoubleValue = 0D;
            this.txt15Lower_T16.MinFloatValue = 0F;
            this.txt15Lower_T16.MinIntValue = 0;
            this.txt15Lower_T16.MinValueSet = false;
            this.txt15Lower_T16.Multiplier = 1D;
            this.txt15Lower_T16.Name = "txt15Lower_T16";
            this.txt15Lower_T16.ReadOnly = true;
            this.txt15Lower_T16.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Lower_T16.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T16.StringValue = "";
            this.txt15Lower_T16.TabIndex = 33;
            this.txt15Lower_T16.Text = "0";
            this.txt15Lower_T16.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Lower_T16.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T16.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T16.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I16
            // 
            this.txt15Lower_I16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I16.DoubleValue = 0D;
            this.txt15Lower_I16.FloatValue = 0F;
            this.txt15Lower_I16.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I16.IntegerValue = 0;
            this.txt15Lower_I16.Location = new System.Drawing.Point(6, 391);
            this.txt15Lower_I16.MaxDoubleValue = 0D;
            this.txt15Lower_I16.MaxFloatValue = 0F;
            this.txt15Lower_I16.MaxIntValue = 0;
            this.txt15Lower_I16.MaxNumberOfDesimals = 2;
            this.txt15Lower_I16.MaxValueSet = false;
            this.txt15Lower_I16.MinDoubleValue = 0D;
            this.txt15Lower_I16.MinFloatValue = 0F;
            this.txt15Lower_I16.MinIntValue = 0;
            this.txt15Lower_I16.MinValueSet = false;
            this.txt15Lower_I16.Multiplier = 1D;
            this.txt15Lower_I16.Name = "txt15Lower_I16";
            this.txt15Lower_I16.ReadOnly = true;
            this.txt15Lower_I16.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Lower_I16.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I16.StringValue = "";
            this.txt15Lower_I16.TabIndex = 32;
            this.txt15Lower_I16.Text = "0,";
            this.txt15Lower_I16.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Lower_I16.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I16.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I16.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T15
            // 
            this.txt15Upper_T15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T15.DoubleValue = 0D;
            this.txt15Upper_T15.FloatValue = 0F;
            this.txt15Upper_T15.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T15.IntegerValue = 0;
            this.txt15Upper_T15.Location = new System.Drawing.Point(211, 372);
            this.txt15Upper_T15.MaxDoubleValue = 0D;
            this.txt15Upper_T15.MaxFloatValue = 0F;
            this.txt15Upper_T15.MaxIntValue = 0;
            this.txt15Upper_T15.MaxNumberOfDesimals = 4;
            this.txt15Upper_T15.MaxValueSet = false;
            this.txt15Upper_T15.MinDoubleValue = 0D;
            this.txt15Upper_T15.MinFloatValue = 0F;
            this.txt15Upper_T15.MinIntValue = 0;
            this.txt15Upper_T15.MinValueSet = false;
            this.txt15Upper_T15.Multiplier = 1D;
            this.txt15Upper_T15.Name = "txt15Upper_T15";
            this.txt15Upper_T15.ReadOnly = true;
            this.txt15Upper_T15.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Upper_T15.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T15.StringValue = "";
            this.txt15Upper_T15.TabIndex = 65;
            this.txt15Upper_T15.Text = "0";
            this.txt15Upper_T15.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_T15.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T15.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T15.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I15
            // 
            this.txt15Upper_I15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I15.DoubleValue = 0D;
            this.txt15Upper_I15.FloatValue = 0F;
            this.txt15Upper_I15.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I15.IntegerValue = 0;
            this.txt15Upper_I15.Location = new System.Drawing.Point(154, 372);
            this.txt15Upper_I15.MaxDoubleValue = 0D;
            this.txt15Upper_I15.MaxFloatValue = 0F;
            this.txt15Upper_I15.MaxIntValue = 0;
            this.txt15Upper_I15.MaxNumberOfDesimals = 2;
            this.txt15Upper_I15.MaxValueSet = false;
            this.txt15Upper_I15.MinDoubleValue = 0D;
            this.txt15Upper_I15.MinFloatValue = 0F;
            this.txt15Upper_I15.MinIntValue = 0;
            this.txt15Upper_I15.MinValueSet = false;
            this.txt15Upper_I15.Multiplier = 1D;
            this.txt15Upper_I15.Name = "txt15Upper_I15";
            this.txt15Upper_I15.ReadOnly = true;
            this.txt15Upper_I15.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Upper_I15.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I15.StringValue = "";
            this.txt15Upper_I15.TabIndex = 64;
            this.txt15Upper_I15.Text = "0,";
            this.txt15Upper_I15.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_I15.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I15.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I15.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T15
            // 
            this.txt15Lower_T15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T15.DoubleValue = 0D;
            this.txt15Lower_T15.FloatValue = 0F;
            this.txt15Lower_T15.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T15.IntegerValue = 0;
            this.txt15Lower_T15.Location = new System.Drawing.Point(63, 372);
            this.txt15Lower_T15.MaxDoubleValue = 0D;
            this.txt15Lower_T15.MaxFloatValue = 0F;
            this.txt15Lower_T15.MaxIntValue = 0;
            this.txt15Lower_T15.MaxNumberOfDesimals = 4;
            this.txt15Lower_T15.MaxValueSet = false;
            this.txt15Lower_T15.MinDoubleValue = 0D;
            this.txt15Lower_T15.MinFloatValue = 0F;
            this.txt15Lower_T15.MinIntValue = 0;
            this.txt15Lower_T15.MinValueSet = false;
            this.txt15Lower_T15.Multiplier = 1D;
            this.txt15Lower_T15.Name = "txt15Lower_T15";
            this.txt15Lower_T15.ReadOnly = true;
            this.txt15Lower_T15.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Lower_T15.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T15.StringValue = "";
            this.txt15Lower_T15.TabIndex = 31;
            this.txt15Lower_T15.Text = "0";
            this.txt15Lower_T15.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Lower_T15.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T15.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T15.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I15
            // 
            this.txt15Lower_I15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I15.DoubleValue = 0D;
            this.txt15Lower_I15.FloatValue = 0F;
            this.txt15Lower_I15.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I15.IntegerValue = 0;
            this.txt15Lower_I15.Location = new System.Drawing.Point(6, 372);
            this.txt15Lower_I15.MaxDoubleValue = 0D;
            this.txt15Lower_I15.MaxFloatValue = 0F;
            this.txt15Lower_I15.MaxIntValue = 0;
            this.txt15Lower_I15.MaxNumberOfDesimals = 2;
            this.txt15Lower_I15.MaxValueSet = false;
            this.txt15Lower_I15.MinDoubleValue = 0D;
            this.txt15Lower_I15.MinFloatValue = 0F;
            this.txt15Lower_I15.MinIntValue = 0;
            this.txt15Lower_I15.MinValueSet = false;
            this.txt15Lower_I15.Multiplier = 1D;
            this.txt15Lower_I15.Name = "txt15Lower_I15";
            this.txt15Lower_I15.ReadOnly = true;
            this.txt15Lower_I15.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Lower_I15.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I15.StringValue = "";
            this.txt15Lower_I15.TabIndex = 30;
            this.txt15Lower_I15.Text = "0,";
            this.txt15Lower_I15.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Lower_I15.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I15.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I15.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T14
            // 
            this.txt15Upper_T14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T14.DoubleValue = 0D;
            this.txt15Upper_T14.FloatValue = 0F;
            this.txt15Upper_T14.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T14.IntegerValue = 0;
            this.txt15Upper_T14.Location = new System.Drawing.Point(211, 353);
            this.txt15Upper_T14.MaxDoubleValue = 0D;
            this.txt15Upper_T14.MaxFloatValue = 0F;
            this.txt15Upper_T14.MaxIntValue = 0;
            this.txt15Upper_T14.MaxNumberOfDesimals = 4;
            this.txt15Upper_T14.MaxValueSet = false;
            this.txt15Upper_T14.MinDoubleValue = 0D;
            this.txt15Upper_T14.MinFloatValue = 0F;
            this.txt15Upper_T14.MinIntValue = 0;
            this.txt15Upper_T14.MinValueSet = false;
            this.txt15Upper_T14.Multiplier = 1D;
            this.txt15Upper_T14.Name = "txt15Upper_T14";
            this.txt15Upper_T14.ReadOnly = true;
            this.txt15Upper_T14.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Upper_T14.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T14.StringValue = "";
            this.txt15Upper_T14.TabIndex = 63;
            this.txt15Upper_T14.Text = "0";
            this.txt15Upper_T14.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_T14.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T14.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T14.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I14
            // 
            this.txt15Upper_I14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I14.DoubleValue = 0D;
            this.txt15Upper_I14.FloatValue = 0F;
            this.txt15Upper_I14.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I14.IntegerValue = 0;
            this.txt15Upper_I14.Location = new System.Drawing.Point(154, 353);
            this.txt15Upper_I14.MaxDoubleValue = 0D;
            this.txt15Upper_I14.MaxFloatValue = 0F;
            this.txt15Upper_I14.MaxIntValue = 0;
            this.txt15Upper_I14.MaxNumberOfDesimals = 2;
            this.txt15Upper_I14.MaxValueSet = false;
            this.txt15Upper_I14.MinDoubleValue = 0D;
            this.txt15Upper_I14.MinFloatValue = 0F;
            this.txt15Upper_I14.MinIntValue = 0;
            this.txt15Upper_I14.MinValueSet = false;
            this.txt15Upper_I14.Multiplier = 1D;
            this.txt15Upper_I14.Name = "txt15Upper_I14";
            this.txt15Upper_I14.ReadOnly = true;
            this.txt15Upper_I14.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Upper_I14.Size = new System.Drawing.Size(51, 20);
            this.txt15Upper_I14.StringValue = "";
            this.txt15Upper_I14.TabIndex = 62;
            this.txt15Upper_I14.Text = "0,";
            this.txt15Upper_I14.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_I14.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Iupper_FebEditValidating);
            this.txt15Upper_I14.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_I14.Enter += new System.EventHandler(this.txt15Iupper_Enter);
            // 
            // txt15Lower_T14
            // 
            this.txt15Lower_T14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_T14.DoubleValue = 0D;
            this.txt15Lower_T14.FloatValue = 0F;
            this.txt15Lower_T14.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_T14.IntegerValue = 0;
            this.txt15Lower_T14.Location = new System.Drawing.Point(63, 353);
            this.txt15Lower_T14.MaxDoubleValue = 0D;
            this.txt15Lower_T14.MaxFloatValue = 0F;
            this.txt15Lower_T14.MaxIntValue = 0;
            this.txt15Lower_T14.MaxNumberOfDesimals = 4;
            this.txt15Lower_T14.MaxValueSet = false;
            this.txt15Lower_T14.MinDoubleValue = 0D;
            this.txt15Lower_T14.MinFloatValue = 0F;
            this.txt15Lower_T14.MinIntValue = 0;
            this.txt15Lower_T14.MinValueSet = false;
            this.txt15Lower_T14.Multiplier = 1D;
            this.txt15Lower_T14.Name = "txt15Lower_T14";
            this.txt15Lower_T14.ReadOnly = true;
            this.txt15Lower_T14.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Lower_T14.Size = new System.Drawing.Size(76, 20);
            this.txt15Lower_T14.StringValue = "";
            this.txt15Lower_T14.TabIndex = 29;
            this.txt15Lower_T14.Text = "0";
            this.txt15Lower_T14.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Lower_T14.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tlower_FebEditValidating);
            this.txt15Lower_T14.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_T14.Enter += new System.EventHandler(this.txt15Tlower_Enter);
            // 
            // txt15Lower_I14
            // 
            this.txt15Lower_I14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Lower_I14.DoubleValue = 0D;
            this.txt15Lower_I14.FloatValue = 0F;
            this.txt15Lower_I14.ForeColor = System.Drawing.Color.Black;
            this.txt15Lower_I14.IntegerValue = 0;
            this.txt15Lower_I14.Location = new System.Drawing.Point(6, 353);
            this.txt15Lower_I14.MaxDoubleValue = 0D;
            this.txt15Lower_I14.MaxFloatValue = 0F;
            this.txt15Lower_I14.MaxIntValue = 0;
            this.txt15Lower_I14.MaxNumberOfDesimals = 2;
            this.txt15Lower_I14.MaxValueSet = false;
            this.txt15Lower_I14.MinDoubleValue = 0D;
            this.txt15Lower_I14.MinFloatValue = 0F;
            this.txt15Lower_I14.MinIntValue = 0;
            this.txt15Lower_I14.MinValueSet = false;
            this.txt15Lower_I14.Multiplier = 1D;
            this.txt15Lower_I14.Name = "txt15Lower_I14";
            this.txt15Lower_I14.ReadOnly = true;
            this.txt15Lower_I14.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Lower_I14.Size = new System.Drawing.Size(51, 20);
            this.txt15Lower_I14.StringValue = "";
            this.txt15Lower_I14.TabIndex = 28;
            this.txt15Lower_I14.Text = "0,";
            this.txt15Lower_I14.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Lower_I14.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Ilower_FebEditValidating);
            this.txt15Lower_I14.Click += new System.EventHandler(this.txt15Lower_Click);
            this.txt15Lower_I14.Enter += new System.EventHandler(this.txt15Ilower_Enter);
            // 
            // txt15Upper_T13
            // 
            this.txt15Upper_T13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_T13.DoubleValue = 0D;
            this.txt15Upper_T13.FloatValue = 0F;
            this.txt15Upper_T13.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_T13.IntegerValue = 0;
            this.txt15Upper_T13.Location = new System.Drawing.Point(211, 334);
            this.txt15Upper_T13.MaxDoubleValue = 0D;
            this.txt15Upper_T13.MaxFloatValue = 0F;
            this.txt15Upper_T13.MaxIntValue = 0;
            this.txt15Upper_T13.MaxNumberOfDesimals = 4;
            this.txt15Upper_T13.MaxValueSet = false;
            this.txt15Upper_T13.MinDoubleValue = 0D;
            this.txt15Upper_T13.MinFloatValue = 0F;
            this.txt15Upper_T13.MinIntValue = 0;
            this.txt15Upper_T13.MinValueSet = false;
            this.txt15Upper_T13.Multiplier = 1D;
            this.txt15Upper_T13.Name = "txt15Upper_T13";
            this.txt15Upper_T13.ReadOnly = true;
            this.txt15Upper_T13.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txt15Upper_T13.Size = new System.Drawing.Size(76, 20);
            this.txt15Upper_T13.StringValue = "";
            this.txt15Upper_T13.TabIndex = 61;
            this.txt15Upper_T13.Text = "0";
            this.txt15Upper_T13.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txt15Upper_T13.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txt15Tupper_FebEditValidating);
            this.txt15Upper_T13.Click += new System.EventHandler(this.txt15Upper_Click);
            this.txt15Upper_T13.Enter += new System.EventHandler(this.txt15Tupper_Enter);
            // 
            // txt15Upper_I13
            // 
            this.txt15Upper_I13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txt15Upper_I13.DoubleValue = 0D;
            this.txt15Upper_I13.FloatValue = 0F;
            this.txt15Upper_I13.ForeColor = System.Drawing.Color.Black;
            this.txt15Upper_I13.IntegerValue = 0;
            this.txt15Upper_I13.Location = new System.Drawing.Point(154, 334);
            this.txt15Upper_I13.MaxDoubleValue = 0D;
            this.txt15Upper_I13.MaxFloatValue = 0F;
            this.txt15Upper_I13.MaxIntValue = 0;
            this.txt15Upper_I13.MaxNumberOfDesimals = 2;
            this.txt15Upper_I13.MaxValueSet = false;
        }
        #endregion
    }
}
