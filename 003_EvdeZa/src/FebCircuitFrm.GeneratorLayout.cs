/*
 * Sets position, size, text, value limits, defaults and event handlers for the generator page's
 * labels, buttons and edit boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using FebUtil;
using FebDefinition;
using SelteVel;
using TalmeRa;
using FebBusbar;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Every edit box set up here except the design current and comments boxes is set
        /// read-only.
        /// </summary>
        private void InitializeComponentPart17()
        {
            this.btnPg12_SelectGenerator.Size = new System.Drawing.Size(147, 25);
            this.btnPg12_SelectGenerator.TabIndex = 368;
            this.btnPg12_SelectGenerator.TabStop = false;
            this.btnPg12_SelectGenerator.Text = "Select from registry";
            this.btnPg12_SelectGenerator.UseVisualStyleBackColor = true;
            this.btnPg12_SelectGenerator.Click += new System.EventHandler(this.btnPg12_SelectGenerator_Click);
            // 
            // lblPg12_GeneratorType
            // 
            this.lblPg12_GeneratorType.AutoSize = true;
            this.lblPg12_GeneratorType.Location = new System.Drawing.Point(53, 180);
            this.lblPg12_GeneratorType.Name = "lblPg12_GeneratorType";
            this.lblPg12_GeneratorType.Size = new System.Drawing.Size(31, 13);
            this.lblPg12_GeneratorType.TabIndex = 571;
            this.lblPg12_GeneratorType.Text = "Type";
            // 
            // lblPg12_GeneratorManufacturer
            // 
            this.lblPg12_GeneratorManufacturer.AutoSize = true;
            this.lblPg12_GeneratorManufacturer.Location = new System.Drawing.Point(53, 154);
            this.lblPg12_GeneratorManufacturer.Name = "lblPg12_GeneratorManufacturer";
            this.lblPg12_GeneratorManufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg12_GeneratorManufacturer.TabIndex = 568;
            this.lblPg12_GeneratorManufacturer.Text = "Manufacturer";
            // 
            // txtPg12_GeneratorType
            // 
            this.txtPg12_GeneratorType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_GeneratorType.DoubleValue = 0;
            this.txtPg12_GeneratorType.FloatValue = ((float)(0));
            this.txtPg12_GeneratorType.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_GeneratorType.IntegerValue = 0;
            this.txtPg12_GeneratorType.Location = new System.Drawing.Point(269, 177);
            this.txtPg12_GeneratorType.MaxDoubleValue = 0;
            this.txtPg12_GeneratorType.MaxFloatValue = ((float)(0));
            this.txtPg12_GeneratorType.MaxIntValue = 0;
            this.txtPg12_GeneratorType.MaxLength = 40;
            this.txtPg12_GeneratorType.MaxNumberOfDesimals = 0;
            this.txtPg12_GeneratorType.MaxValueSet = false;
            this.txtPg12_GeneratorType.MinDoubleValue = 0;
            this.txtPg12_GeneratorType.MinFloatValue = ((float)(0));
            this.txtPg12_GeneratorType.MinIntValue = 0;
            this.txtPg12_GeneratorType.MinValueSet = false;
            this.txtPg12_GeneratorType.Multiplier = 1;
            this.txtPg12_GeneratorType.Name = "txtPg12_GeneratorType";
            this.txtPg12_GeneratorType.ReadOnly = true;
            this.txtPg12_GeneratorType.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_GeneratorType.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_GeneratorType.Size = new System.Drawing.Size(244, 20);
            this.txtPg12_GeneratorType.StringValue = "";
            this.txtPg12_GeneratorType.TabIndex = 570;
            this.txtPg12_GeneratorType.TabStop = false;
            this.txtPg12_GeneratorType.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg12_GeneratorType.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg12_GeneratorType_FebEditValidating);
            // 
            // txtPg12_GeneratorManufacturer
            // 
            this.txtPg12_GeneratorManufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_GeneratorManufacturer.DoubleValue = 0;
            this.txtPg12_GeneratorManufacturer.FloatValue = ((float)(0));
            this.txtPg12_GeneratorManufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_GeneratorManufacturer.IntegerValue = 0;
            this.txtPg12_GeneratorManufacturer.Location = new System.Drawing.Point(269, 151);
            this.txtPg12_GeneratorManufacturer.MaxDoubleValue = 0;
            this.txtPg12_GeneratorManufacturer.MaxFloatValue = ((float)(0));
            this.txtPg12_GeneratorManufacturer.MaxIntValue = 0;
            this.txtPg12_GeneratorManufacturer.MaxLength = 40;
            this.txtPg12_GeneratorManufacturer.MaxNumberOfDesimals = 0;
            this.txtPg12_GeneratorManufacturer.MaxValueSet = false;
            this.txtPg12_GeneratorManufacturer.MinDoubleValue = 0;
            this.txtPg12_GeneratorManufacturer.MinFloatValue = ((float)(0));
            this.txtPg12_GeneratorManufacturer.MinIntValue = 0;
            this.txtPg12_GeneratorManufacturer.MinValueSet = false;
            this.txtPg12_GeneratorManufacturer.Multiplier = 1;
            this.txtPg12_GeneratorManufacturer.Name = "txtPg12_GeneratorManufacturer";
            this.txtPg12_GeneratorManufacturer.ReadOnly = true;
            this.txtPg12_GeneratorManufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_GeneratorManufacturer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_GeneratorManufacturer.Size = new System.Drawing.Size(244, 20);
            this.txtPg12_GeneratorManufacturer.StringValue = "";
            this.txtPg12_GeneratorManufacturer.TabIndex = 569;
            this.txtPg12_GeneratorManufacturer.TabStop = false;
            this.txtPg12_GeneratorManufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg12_GeneratorManufacturer.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg12_GeneratorManufacturer_FebEditValidating);
            // 
            // btnPg12_ApproveData
            // 
            this.btnPg12_ApproveData.BackColor = System.Drawing.SystemColors.Control;
            this.btnPg12_ApproveData.Location = new System.Drawing.Point(845, 147);
            this.btnPg12_ApproveData.Name = "btnPg12_ApproveData";
            this.btnPg12_ApproveData.Size = new System.Drawing.Size(147, 29);
            this.btnPg12_ApproveData.TabIndex = 567;
            this.btnPg12_ApproveData.TabStop = false;
            this.btnPg12_ApproveData.Text = "Approve data";
            this.btnPg12_ApproveData.UseVisualStyleBackColor = true;
            this.btnPg12_ApproveData.Click += new System.EventHandler(this.btnPg12_ApproveData_Click);
            // 
            // lblPg12_RatedCosPhi_CosPhi
            // 
            this.lblPg12_RatedCosPhi_CosPhi.AutoSize = true;
            this.lblPg12_RatedCosPhi_CosPhi.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg12_RatedCosPhi_CosPhi.Location = new System.Drawing.Point(107, 259);
            this.lblPg12_RatedCosPhi_CosPhi.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPg12_RatedCosPhi_CosPhi.Name = "lblPg12_RatedCosPhi_CosPhi";
            this.lblPg12_RatedCosPhi_CosPhi.Size = new System.Drawing.Size(13, 13);
            this.lblPg12_RatedCosPhi_CosPhi.TabIndex = 370;
            this.lblPg12_RatedCosPhi_CosPhi.Text = "j";
            // 
            // lblPg12_BtsTapOffDistance_Unit
            // 
            this.lblPg12_BtsTapOffDistance_Unit.AutoSize = true;
            this.lblPg12_BtsTapOffDistance_Unit.Location = new System.Drawing.Point(752, 118);
            this.lblPg12_BtsTapOffDistance_Unit.Name = "lblPg12_BtsTapOffDistance_Unit";
            this.lblPg12_BtsTapOffDistance_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg12_BtsTapOffDistance_Unit.TabIndex = 366;
            this.lblPg12_BtsTapOffDistance_Unit.Text = "m";
            // 
            // lblPg12_Comments
            // 
            this.lblPg12_Comments.AutoSize = true;
            this.lblPg12_Comments.Location = new System.Drawing.Point(462, 409);
            this.lblPg12_Comments.Name = "lblPg12_Comments";
            this.lblPg12_Comments.Size = new System.Drawing.Size(56, 13);
            this.lblPg12_Comments.TabIndex = 364;
            this.lblPg12_Comments.Text = "Comments";
            // 
            // lblPg12_ZeroSeqReactX0_Unit
            // 
            this.lblPg12_ZeroSeqReactX0_Unit.AutoSize = true;
            this.lblPg12_ZeroSeqReactX0_Unit.Location = new System.Drawing.Point(797, 366);
            this.lblPg12_ZeroSeqReactX0_Unit.Name = "lblPg12_ZeroSeqReactX0_Unit";
            this.lblPg12_ZeroSeqReactX0_Unit.Size = new System.Drawing.Size(25, 13);
            this.lblPg12_ZeroSeqReactX0_Unit.TabIndex = 363;
            this.lblPg12_ZeroSeqReactX0_Unit.Text = "p.u.";
            // 
            // lblPg12_ZeroSeqReactX0
            // 
            this.lblPg12_ZeroSeqReactX0.AutoSize = true;
            this.lblPg12_ZeroSeqReactX0.Location = new System.Drawing.Point(462, 363);
            this.lblPg12_ZeroSeqReactX0.Name = "lblPg12_ZeroSeqReactX0";
            this.lblPg12_ZeroSeqReactX0.Size = new System.Drawing.Size(149, 13);
            this.lblPg12_ZeroSeqReactX0.TabIndex = 361;
            this.lblPg12_ZeroSeqReactX0.Text = "Zero sequence reactance, X0";
            // 
            // lblPg12_NegSeqImpX2_Unit
            // 
            this.lblPg12_NegSeqImpX2_Unit.AutoSize = true;
            this.lblPg12_NegSeqImpX2_Unit.Location = new System.Drawing.Point(797, 340);
            this.lblPg12_NegSeqImpX2_Unit.Name = "lblPg12_NegSeqImpX2_Unit";
            this.lblPg12_NegSeqImpX2_Unit.Size = new System.Drawing.Size(25, 13);
            this.lblPg12_NegSeqImpX2_Unit.TabIndex = 360;
            this.lblPg12_NegSeqImpX2_Unit.Text = "p.u.";
            // 
            // lblPg12_NegSeqImpX2
            // 
            this.lblPg12_NegSeqImpX2.AutoSize = true;
            this.lblPg12_NegSeqImpX2.Location = new System.Drawing.Point(462, 337);
            this.lblPg12_NegSeqImpX2.Name = "lblPg12_NegSeqImpX2";
            this.lblPg12_NegSeqImpX2.Size = new System.Drawing.Size(168, 13);
            this.lblPg12_NegSeqImpX2.TabIndex = 358;
            this.lblPg12_NegSeqImpX2.Text = "Negativ sequence impedance, X2";
            // 
            // lblPg12_SyncReactance_Unit
            // 
            this.lblPg12_SyncReactance_Unit.AutoSize = true;
            this.lblPg12_SyncReactance_Unit.Location = new System.Drawing.Point(797, 314);
            this.lblPg12_SyncReactance_Unit.Name = "lblPg12_SyncReactance_Unit";
            this.lblPg12_SyncReactance_Unit.Size = new System.Drawing.Size(25, 13);
            this.lblPg12_SyncReactance_Unit.TabIndex = 357;
            this.lblPg12_SyncReactance_Unit.Text = "p.u.";
            // 
            // lblPg12_SyncReactance
            // 
            this.lblPg12_SyncReactance.AutoSize = true;
            this.lblPg12_SyncReactance.Location = new System.Drawing.Point(462, 311);
            this.lblPg12_SyncReactance.Name = "lblPg12_SyncReactance";
            this.lblPg12_SyncReactance.Size = new System.Drawing.Size(139, 13);
            this.lblPg12_SyncReactance.TabIndex = 355;
            this.lblPg12_SyncReactance.Text = "Synchronous reactance, Xd";
            // 
            // lblPg12_TransReactXd_Unit
            // 
            this.lblPg12_TransReactXd_Unit.AutoSize = true;
            this.lblPg12_TransReactXd_Unit.Location = new System.Drawing.Point(797, 288);
            this.lblPg12_TransReactXd_Unit.Name = "lblPg12_TransReactXd_Unit";
            this.lblPg12_TransReactXd_Unit.Size = new System.Drawing.Size(25, 13);
            this.lblPg12_TransReactXd_Unit.TabIndex = 354;
            this.lblPg12_TransReactXd_Unit.Text = "p.u.";
            // 
            // lblPg12_TransReactXd
            // 
            this.lblPg12_TransReactXd.AutoSize = true;
            this.lblPg12_TransReactXd.Location = new System.Drawing.Point(462, 285);
            this.lblPg12_TransReactXd.Name = "lblPg12_TransReactXd";
            this.lblPg12_TransReactXd.Size = new System.Drawing.Size(123, 13);
            this.lblPg12_TransReactXd.TabIndex = 352;
            this.lblPg12_TransReactXd.Text = "Transient reactance, Xd\'";
            // 
            // lblPg12_SubTransReactXd_Unit
            // 
            this.lblPg12_SubTransReactXd_Unit.AutoSize = true;
            this.lblPg12_SubTransReactXd_Unit.Location = new System.Drawing.Point(797, 262);
            this.lblPg12_SubTransReactXd_Unit.Name = "lblPg12_SubTransReactXd_Unit";
            this.lblPg12_SubTransReactXd_Unit.Size = new System.Drawing.Size(25, 13);
            this.lblPg12_SubTransReactXd_Unit.TabIndex = 351;
            this.lblPg12_SubTransReactXd_Unit.Text = "p.u.";
            // 
            // lblPg12_SubTransReactXd
            // 
            this.lblPg12_SubTransReactXd.AutoSize = true;
            this.lblPg12_SubTransReactXd.Location = new System.Drawing.Point(462, 259);
            this.lblPg12_SubTransReactXd.Name = "lblPg12_SubTransReactXd";
            this.lblPg12_SubTransReactXd.Size = new System.Drawing.Size(141, 13);
            this.lblPg12_SubTransReactXd.TabIndex = 349;
            this.lblPg12_SubTransReactXd.Text = "Subtransient reactance, Xd\"";
            // 
            // lblPg12_RatedCurrIn_Unit
            // 
            this.lblPg12_RatedCurrIn_Unit.AutoSize = true;
            this.lblPg12_RatedCurrIn_Unit.Location = new System.Drawing.Point(797, 236);
            this.lblPg12_RatedCurrIn_Unit.Name = "lblPg12_RatedCurrIn_Unit";
            this.lblPg12_RatedCurrIn_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg12_RatedCurrIn_Unit.TabIndex = 348;
            this.lblPg12_RatedCurrIn_Unit.Text = "A";
            // 
            // lblPg12_RatedCurrIn
            // 
            this.lblPg12_RatedCurrIn.AutoSize = true;
            this.lblPg12_RatedCurrIn.Location = new System.Drawing.Point(462, 233);
            this.lblPg12_RatedCurrIn.Name = "lblPg12_RatedCurrIn";
            this.lblPg12_RatedCurrIn.Size = new System.Drawing.Size(87, 13);
            this.lblPg12_RatedCurrIn.TabIndex = 346;
            this.lblPg12_RatedCurrIn.Text = "Rated current, In";
            // 
            // lblPg12_DesCurrIb_Unit
            // 
            this.lblPg12_DesCurrIb_Unit.AutoSize = true;
            this.lblPg12_DesCurrIb_Unit.Location = new System.Drawing.Point(797, 210);
            this.lblPg12_DesCurrIb_Unit.Name = "lblPg12_DesCurrIb_Unit";
            this.lblPg12_DesCurrIb_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg12_DesCurrIb_Unit.TabIndex = 345;
            this.lblPg12_DesCurrIb_Unit.Text = "A";
            // 
            // lblPg12_DesCurrIb
            // 
            this.lblPg12_DesCurrIb.AutoSize = true;
            this.lblPg12_DesCurrIb.Location = new System.Drawing.Point(462, 207);
            this.lblPg12_DesCurrIb.Name = "lblPg12_DesCurrIb";
            this.lblPg12_DesCurrIb.Size = new System.Drawing.Size(91, 13);
            this.lblPg12_DesCurrIb.TabIndex = 343;
            this.lblPg12_DesCurrIb.Text = "Design current, Ib";
            // 
            // chkPg12_VoltageRegulator
            // 
            this.chkPg12_VoltageRegulator.AutoSize = true;
            this.chkPg12_VoltageRegulator.Location = new System.Drawing.Point(56, 408);
            this.chkPg12_VoltageRegulator.Name = "chkPg12_VoltageRegulator";
            this.chkPg12_VoltageRegulator.Size = new System.Drawing.Size(106, 17);
            this.chkPg12_VoltageRegulator.TabIndex = 342;
            this.chkPg12_VoltageRegulator.TabStop = false;
            this.chkPg12_VoltageRegulator.Text = "Voltage regulator";
            this.chkPg12_VoltageRegulator.UseVisualStyleBackColor = true;
            this.chkPg12_VoltageRegulator.Click += new System.EventHandler(this.chkPg12_VoltageRegulator_Click);
            // 
            // grpPg12_VoltRegulator
            // 
            this.grpPg12_VoltRegulator.Controls.Add(this.lblPg12_TimeRegStart_Unit);
            this.grpPg12_VoltRegulator.Controls.Add(this.txtPg12_TimeToFullOpen);
            this.grpPg12_VoltRegulator.Controls.Add(this.lblPg12_TimeToFullOpen);
            this.grpPg12_VoltRegulator.Controls.Add(this.lblPg12_TimeToFullOpen_Unit);
            this.grpPg12_VoltRegulator.Controls.Add(this.txtPg12_TimeRegStart);
            this.grpPg12_VoltRegulator.Controls.Add(this.lblPg12_TimeRegStart);
            this.grpPg12_VoltRegulator.Controls.Add(this.txtPg12_CurrAtFullOpen);
            this.grpPg12_VoltRegulator.Controls.Add(this.lblPg12_CurrAtFullOpen);
            this.grpPg12_VoltRegulator.Controls.Add(this.lblPg12_CurrAtFullOpen_Unit);
            this.grpPg12_VoltRegulator.Location = new System.Drawing.Point(56, 431);
            this.grpPg12_VoltRegulator.Name = "grpPg12_VoltRegulator";
            this.grpPg12_VoltRegulator.Size = new System.Drawing.Size(368, 111);
            this.grpPg12_VoltRegulator.TabIndex = 341;
            this.grpPg12_VoltRegulator.TabStop = false;
            // 
            // lblPg12_TimeRegStart_Unit
            // 
            this.lblPg12_TimeRegStart_Unit.AutoSize = true;
            this.lblPg12_TimeRegStart_Unit.Location = new System.Drawing.Point(324, 48);
            this.lblPg12_TimeRegStart_Unit.Name = "lblPg12_TimeRegStart_Unit";
            this.lblPg12_TimeRegStart_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg12_TimeRegStart_Unit.TabIndex = 349;
            this.lblPg12_TimeRegStart_Unit.Text = "s";
            // 
            // txtPg12_TimeToFullOpen
            // 
            this.txtPg12_TimeToFullOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_TimeToFullOpen.DoubleValue = 0;
            this.txtPg12_TimeToFullOpen.FloatValue = ((float)(0));
            this.txtPg12_TimeToFullOpen.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_TimeToFullOpen.IntegerValue = 0;
            this.txtPg12_TimeToFullOpen.Location = new System.Drawing.Point(213, 71);
            this.txtPg12_TimeToFullOpen.MaxDoubleValue = 2;
            this.txtPg12_TimeToFullOpen.MaxFloatValue = ((float)(0));
            this.txtPg12_TimeToFullOpen.MaxIntValue = 0;
            this.txtPg12_TimeToFullOpen.MaxNumberOfDesimals = 3;
            this.txtPg12_TimeToFullOpen.MaxValueSet = true;
            this.txtPg12_TimeToFullOpen.MinDoubleValue = 0;
            this.txtPg12_TimeToFullOpen.MinFloatValue = ((float)(0));
            this.txtPg12_TimeToFullOpen.MinIntValue = 0;
            this.txtPg12_TimeToFullOpen.MinValueSet = true;
            this.txtPg12_TimeToFullOpen.Multiplier = 1;
            this.txtPg12_TimeToFullOpen.Name = "txtPg12_TimeToFullOpen";
            this.txtPg12_TimeToFullOpen.ReadOnly = true;
            this.txtPg12_TimeToFullOpen.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_TimeToFullOpen.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_TimeToFullOpen.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_TimeToFullOpen.StringValue = "";
            this.txtPg12_TimeToFullOpen.TabIndex = 347;
            this.txtPg12_TimeToFullOpen.TabStop = false;
            this.txtPg12_TimeToFullOpen.Text = "1";
            this.txtPg12_TimeToFullOpen.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_TimeToFullOpen.Validated += new System.EventHandler(this.txtPg12_TimeToFullOpen_Validated);
            // 
            // lblPg12_TimeToFullOpen
            // 
            this.lblPg12_TimeToFullOpen.AutoSize = true;
            this.lblPg12_TimeToFullOpen.Location = new System.Drawing.Point(6, 74);
            this.lblPg12_TimeToFullOpen.Name = "lblPg12_TimeToFullOpen";
            this.lblPg12_TimeToFullOpen.Size = new System.Drawing.Size(99, 13);
            this.lblPg12_TimeToFullOpen.TabIndex = 346;
            this.lblPg12_TimeToFullOpen.Text = "Time to full opening";
            // 
            // lblPg12_TimeToFullOpen_Unit
            // 
            this.lblPg12_TimeToFullOpen_Unit.AutoSize = true;
            this.lblPg12_TimeToFullOpen_Unit.Location = new System.Drawing.Point(324, 74);
            this.lblPg12_TimeToFullOpen_Unit.Name = "lblPg12_TimeToFullOpen_Unit";
            this.lblPg12_TimeToFullOpen_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg12_TimeToFullOpen_Unit.TabIndex = 348;
            this.lblPg12_TimeToFullOpen_Unit.Text = "s";
            // 
            // txtPg12_TimeRegStart
            // 
            this.txtPg12_TimeRegStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_TimeRegStart.DoubleValue = 0;
            this.txtPg12_TimeRegStart.FloatValue = ((float)(0));
            this.txtPg12_TimeRegStart.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_TimeRegStart.IntegerValue = 0;
            this.txtPg12_TimeRegStart.Location = new System.Drawing.Point(213, 45);
            this.txtPg12_TimeRegStart.MaxDoubleValue = 0;
            this.txtPg12_TimeRegStart.MaxFloatValue = ((float)(0));
            this.txtPg12_TimeRegStart.MaxIntValue = 0;
            this.txtPg12_TimeRegStart.MaxNumberOfDesimals = 3;
            this.txtPg12_TimeRegStart.MaxValueSet = true;
            this.txtPg12_TimeRegStart.MinDoubleValue = 0;
            this.txtPg12_TimeRegStart.MinFloatValue = ((float)(0));
            this.txtPg12_TimeRegStart.MinIntValue = 0;
            this.txtPg12_TimeRegStart.MinValueSet = true;
            this.txtPg12_TimeRegStart.Multiplier = 1;
            this.txtPg12_TimeRegStart.Name = "txtPg12_TimeRegStart";
            this.txtPg12_TimeRegStart.ReadOnly = true;
            this.txtPg12_TimeRegStart.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_TimeRegStart.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_TimeRegStart.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_TimeRegStart.StringValue = "";
            this.txtPg12_TimeRegStart.TabIndex = 345;
            this.txtPg12_TimeRegStart.TabStop = false;
            this.txtPg12_TimeRegStart.Text = "0";
            this.txtPg12_TimeRegStart.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_TimeRegStart.Validated += new System.EventHandler(this.txtPg12_TimeRegStart_Validated);
            // 
            // lblPg12_TimeRegStart
            // 
            this.lblPg12_TimeRegStart.AutoSize = true;
            this.lblPg12_TimeRegStart.Location = new System.Drawing.Point(6, 48);
            this.lblPg12_TimeRegStart.Name = "lblPg12_TimeRegStart";
            this.lblPg12_TimeRegStart.Size = new System.Drawing.Size(121, 13);
            this.lblPg12_TimeRegStart.TabIndex = 344;
            this.lblPg12_TimeRegStart.Text = "Time to start of regulator";
            // 
            // txtPg12_CurrAtFullOpen
            // 
            this.txtPg12_CurrAtFullOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_CurrAtFullOpen.DoubleValue = 0;
            this.txtPg12_CurrAtFullOpen.FloatValue = ((float)(0));
            this.txtPg12_CurrAtFullOpen.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_CurrAtFullOpen.IntegerValue = 0;
            this.txtPg12_CurrAtFullOpen.Location = new System.Drawing.Point(213, 19);
            this.txtPg12_CurrAtFullOpen.MaxDoubleValue = 10;
            this.txtPg12_CurrAtFullOpen.MaxFloatValue = ((float)(0));
            this.txtPg12_CurrAtFullOpen.MaxIntValue = 0;
            this.txtPg12_CurrAtFullOpen.MaxNumberOfDesimals = 2;
            this.txtPg12_CurrAtFullOpen.MaxValueSet = true;
            this.txtPg12_CurrAtFullOpen.MinDoubleValue = 0.5;
            this.txtPg12_CurrAtFullOpen.MinFloatValue = ((float)(0));
            this.txtPg12_CurrAtFullOpen.MinIntValue = 0;
            this.txtPg12_CurrAtFullOpen.MinValueSet = true;
            this.txtPg12_CurrAtFullOpen.Multiplier = 1;
            this.txtPg12_CurrAtFullOpen.Name = "txtPg12_CurrAtFullOpen";
            this.txtPg12_CurrAtFullOpen.ReadOnly = true;
            this.txtPg12_CurrAtFullOpen.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_CurrAtFullOpen.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_CurrAtFullOpen.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_CurrAtFullOpen.StringValue = "";
            this.txtPg12_CurrAtFullOpen.TabIndex = 342;
            this.txtPg12_CurrAtFullOpen.TabStop = false;
            this.txtPg12_CurrAtFullOpen.Text = "1";
            this.txtPg12_CurrAtFullOpen.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_CurrAtFullOpen.Validated += new System.EventHandler(this.txtPg12_CurrAtFullOpen_Validated);
            // 
            // lblPg12_CurrAtFullOpen
            // 
            this.lblPg12_CurrAtFullOpen.AutoSize = true;
            this.lblPg12_CurrAtFullOpen.Location = new System.Drawing.Point(6, 22);
            this.lblPg12_CurrAtFullOpen.Name = "lblPg12_CurrAtFullOpen";
            this.lblPg12_CurrAtFullOpen.Size = new System.Drawing.Size(159, 13);
            this.lblPg12_CurrAtFullOpen.TabIndex = 341;
            this.lblPg12_CurrAtFullOpen.Text = "Generator current at full opening";
            // 
            // lblPg12_CurrAtFullOpen_Unit
            // 
            this.lblPg12_CurrAtFullOpen_Unit.AutoSize = true;
            this.lblPg12_CurrAtFullOpen_Unit.Location = new System.Drawing.Point(323, 22);
            this.lblPg12_CurrAtFullOpen_Unit.Name = "lblPg12_CurrAtFullOpen_Unit";
            this.lblPg12_CurrAtFullOpen_Unit.Size = new System.Drawing.Size(30, 13);
            this.lblPg12_CurrAtFullOpen_Unit.TabIndex = 343;
            this.lblPg12_CurrAtFullOpen_Unit.Text = "[x In]";
            // 
            // lblPg12_TransTimeConstTd_Unit
            // 
            this.lblPg12_TransTimeConstTd_Unit.AutoSize = true;
            this.lblPg12_TransTimeConstTd_Unit.Location = new System.Drawing.Point(380, 363);
            this.lblPg12_TransTimeConstTd_Unit.Name = "lblPg12_TransTimeConstTd_Unit";
            this.lblPg12_TransTimeConstTd_Unit.Size = new System.Drawing.Size(20, 13);
            this.lblPg12_TransTimeConstTd_Unit.TabIndex = 340;
            this.lblPg12_TransTimeConstTd_Unit.Text = "ms";
            // 
            // lblPg12_TransTimeConstTd
            // 
            this.lblPg12_TransTimeConstTd.AutoSize = true;
            this.lblPg12_TransTimeConstTd.Location = new System.Drawing.Point(53, 363);
            this.lblPg12_TransTimeConstTd.Name = "lblPg12_TransTimeConstTd";
            this.lblPg12_TransTimeConstTd.Size = new System.Drawing.Size(135, 13);
            this.lblPg12_TransTimeConstTd.TabIndex = 338;
            this.lblPg12_TransTimeConstTd.Text = "Transient timeconstant, Td\'";
            // 
            // lblPg12_SubTransTd_Unit
            // 
            this.lblPg12_SubTransTd_Unit.AutoSize = true;
            this.lblPg12_SubTransTd_Unit.Location = new System.Drawing.Point(380, 337);
            this.lblPg12_SubTransTd_Unit.Name = "lblPg12_SubTransTd_Unit";
            this.lblPg12_SubTransTd_Unit.Size = new System.Drawing.Size(20, 13);
            this.lblPg12_SubTransTd_Unit.TabIndex = 337;
            this.lblPg12_SubTransTd_Unit.Text = "ms";
            // 
            // lblPg12_SubTransTd
            // 
            this.lblPg12_SubTransTd.AutoSize = true;
            this.lblPg12_SubTransTd.Location = new System.Drawing.Point(53, 337);
            this.lblPg12_SubTransTd.Name = "lblPg12_SubTransTd";
            this.lblPg12_SubTransTd.Size = new System.Drawing.Size(153, 13);
            this.lblPg12_SubTransTd.TabIndex = 335;
            this.lblPg12_SubTransTd.Text = "Subtransient timeconstant, Td\"";
            // 
            // lblPg12_ResistRa_Unit
            // 
            this.lblPg12_ResistRa_Unit.AutoSize = true;
            this.lblPg12_ResistRa_Unit.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg12_ResistRa_Unit.Location = new System.Drawing.Point(380, 311);
            this.lblPg12_ResistRa_Unit.Name = "lblPg12_ResistRa_Unit";
            this.lblPg12_ResistRa_Unit.Size = new System.Drawing.Size(16, 13);
            this.lblPg12_ResistRa_Unit.TabIndex = 334;
            this.lblPg12_ResistRa_Unit.Text = "W";
            // 
            // lblPg12_ResistRa
            // 
            this.lblPg12_ResistRa.AutoSize = true;
            this.lblPg12_ResistRa.Location = new System.Drawing.Point(53, 311);
            this.lblPg12_ResistRa.Name = "lblPg12_ResistRa";
            this.lblPg12_ResistRa.Size = new System.Drawing.Size(153, 13);
            this.lblPg12_ResistRa.TabIndex = 332;
            this.lblPg12_ResistRa.Text = "Stator resistance, pr phase, Ra";
            // 
            // lblPg12_RatedPowerPn_Unit
            // 
            this.lblPg12_RatedPowerPn_Unit.AutoSize = true;
            this.lblPg12_RatedPowerPn_Unit.Location = new System.Drawing.Point(380, 285);
            this.lblPg12_RatedPowerPn_Unit.Name = "lblPg12_RatedPowerPn_Unit";
            this.lblPg12_RatedPowerPn_Unit.Size = new System.Drawing.Size(24, 13);
            this.lblPg12_RatedPowerPn_Unit.TabIndex = 331;
            this.lblPg12_RatedPowerPn_Unit.Text = "kW";
            // 
            // lblPg12_RatedPowerPn
            // 
            this.lblPg12_RatedPowerPn.AutoSize = true;
            this.lblPg12_RatedPowerPn.Location = new System.Drawing.Point(53, 285);
            this.lblPg12_RatedPowerPn.Name = "lblPg12_RatedPowerPn";
            this.lblPg12_RatedPowerPn.Size = new System.Drawing.Size(87, 13);
            this.lblPg12_RatedPowerPn.TabIndex = 329;
            this.lblPg12_RatedPowerPn.Text = "Rated power, Pn";
            // 
            // lblPg12_RatedCosPhi
            // 
            this.lblPg12_RatedCosPhi.Location = new System.Drawing.Point(53, 259);
            this.lblPg12_RatedCosPhi.Name = "lblPg12_RatedCosPhi";
            this.lblPg12_RatedCosPhi.Size = new System.Drawing.Size(60, 13);
            this.lblPg12_RatedCosPhi.TabIndex = 327;
            this.lblPg12_RatedCosPhi.Text = "Rated Cos";
            // 
            // lblPg12_RatedTotPower_Unit
            // 
            this.lblPg12_RatedTotPower_Unit.AutoSize = true;
            this.lblPg12_RatedTotPower_Unit.Location = new System.Drawing.Point(380, 233);
            this.lblPg12_RatedTotPower_Unit.Name = "lblPg12_RatedTotPower_Unit";
            this.lblPg12_RatedTotPower_Unit.Size = new System.Drawing.Size(27, 13);
            this.lblPg12_RatedTotPower_Unit.TabIndex = 326;
            this.lblPg12_RatedTotPower_Unit.Text = "kVA";
            // 
            // lblPg12_RatedTotPower
            // 
            this.lblPg12_RatedTotPower.AutoSize = true;
            this.lblPg12_RatedTotPower.Location = new System.Drawing.Point(53, 233);
            this.lblPg12_RatedTotPower.Name = "lblPg12_RatedTotPower";
            this.lblPg12_RatedTotPower.Size = new System.Drawing.Size(91, 13);
            this.lblPg12_RatedTotPower.TabIndex = 324;
            this.lblPg12_RatedTotPower.Text = "Rated total power";
            // 
            // lblPg12_RatedVoltUn_Unit
            // 
            this.lblPg12_RatedVoltUn_Unit.AutoSize = true;
            this.lblPg12_RatedVoltUn_Unit.Location = new System.Drawing.Point(380, 207);
            this.lblPg12_RatedVoltUn_Unit.Name = "lblPg12_RatedVoltUn_Unit";
            this.lblPg12_RatedVoltUn_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg12_RatedVoltUn_Unit.TabIndex = 323;
            this.lblPg12_RatedVoltUn_Unit.Text = "V";
            // 
            // lblPg12_RatedVoltUn
            // 
            this.lblPg12_RatedVoltUn.AutoSize = true;
            this.lblPg12_RatedVoltUn.Location = new System.Drawing.Point(53, 207);
            this.lblPg12_RatedVoltUn.Name = "lblPg12_RatedVoltUn";
            this.lblPg12_RatedVoltUn.Size = new System.Drawing.Size(91, 13);
            this.lblPg12_RatedVoltUn.TabIndex = 158;
            this.lblPg12_RatedVoltUn.Text = "Rated voltage Un";
            // 
            // chkPg12_Trafo
            // 
            this.chkPg12_Trafo.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPg12_Trafo.Location = new System.Drawing.Point(746, 28);
            this.chkPg12_Trafo.Name = "chkPg12_Trafo";
            this.chkPg12_Trafo.Size = new System.Drawing.Size(50, 50);
            this.chkPg12_Trafo.TabIndex = 157;
            this.chkPg12_Trafo.TabStop = false;
            this.chkPg12_Trafo.UseVisualStyleBackColor = true;
            this.chkPg12_Trafo.Visible = false;
            this.chkPg12_Trafo.Click += new System.EventHandler(this.chkPg12_Trafo_Click);
            // 
            // lblPg12_BtsTapOffDistance
            // 
            this.lblPg12_BtsTapOffDistance.AutoSize = true;
            this.lblPg12_BtsTapOffDistance.Location = new System.Drawing.Point(463, 118);
            this.lblPg12_BtsTapOffDistance.Name = "lblPg12_BtsTapOffDistance";
            this.lblPg12_BtsTapOffDistance.Size = new System.Drawing.Size(146, 13);
            this.lblPg12_BtsTapOffDistance.TabIndex = 155;
            this.lblPg12_BtsTapOffDistance.Text = "Distance from feeding of BTS";
            // 
            // lblPg12_LiveCondArr
            // 
            this.lblPg12_LiveCondArr.AutoSize = true;
            this.lblPg12_LiveCondArr.Location = new System.Drawing.Point(54, 115);
            this.lblPg12_LiveCondArr.Name = "lblPg12_LiveCondArr";
            this.lblPg12_LiveCondArr.Size = new System.Drawing.Size(205, 13);
            this.lblPg12_LiveCondArr.TabIndex = 153;
            this.lblPg12_LiveCondArr.Text = "Live conductor arrangement for this circuit";
            // 
            // lblPg12_Description
            // 
            this.lblPg12_Description.AutoSize = true;
            this.lblPg12_Description.Location = new System.Drawing.Point(54, 89);
            this.lblPg12_Description.Name = "lblPg12_Description";
            this.lblPg12_Description.Size = new System.Drawing.Size(60, 13);
            this.lblPg12_Description.TabIndex = 151;
            this.lblPg12_Description.Text = "Description";
            // 
            // lblPg12_RefDesignation
            // 
            this.lblPg12_RefDesignation.AutoSize = true;
            this.lblPg12_RefDesignation.Location = new System.Drawing.Point(54, 61);
            this.lblPg12_RefDesignation.Name = "lblPg12_RefDesignation";
            this.lblPg12_RefDesignation.Size = new System.Drawing.Size(84, 13);
            this.lblPg12_RefDesignation.TabIndex = 149;
            this.lblPg12_RefDesignation.Text = "Ref. designation";
            // 
            // cboPg12_DesignBasis
            // 
            this.cboPg12_DesignBasis.DataSource = null;
            this.cboPg12_DesignBasis.DisplayMember = "";
            this.cboPg12_DesignBasis.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg12_DesignBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg12_DesignBasis.FormattingEnabled = true;
            this.cboPg12_DesignBasis.Location = new System.Drawing.Point(592, 56);
            this.cboPg12_DesignBasis.Name = "cboPg12_DesignBasis";
            this.cboPg12_DesignBasis.SelectedIndex = -1;
            this.cboPg12_DesignBasis.SelectedItem = null;
            this.cboPg12_DesignBasis.SelectedValue = null;
            this.cboPg12_DesignBasis.Size = new System.Drawing.Size(121, 21);
            this.cboPg12_DesignBasis.TabIndex = 147;
            this.cboPg12_DesignBasis.TabStop = false;
            this.cboPg12_DesignBasis.ValueMember = "";
            this.cboPg12_DesignBasis.SelectionChangeCommitted += new System.EventHandler(this.cboPg12_DesignBasis_SelectionChangeCommitted);
            // 
            // lblPg12_DesignBasis
            // 
            this.lblPg12_DesignBasis.AutoSize = true;
            this.lblPg12_DesignBasis.Location = new System.Drawing.Point(463, 59);
            this.lblPg12_DesignBasis.Name = "lblPg12_DesignBasis";
            this.lblPg12_DesignBasis.Size = new System.Drawing.Size(67, 13);
            this.lblPg12_DesignBasis.TabIndex = 146;
            this.lblPg12_DesignBasis.Text = "Design basis";
            // 
            // lblPg12_TerminalNo
            // 
            this.lblPg12_TerminalNo.AutoSize = true;
            this.lblPg12_TerminalNo.Location = new System.Drawing.Point(463, 29);
            this.lblPg12_TerminalNo.Name = "lblPg12_TerminalNo";
            this.lblPg12_TerminalNo.Size = new System.Drawing.Size(67, 13);
            this.lblPg12_TerminalNo.TabIndex = 145;
            this.lblPg12_TerminalNo.Text = "Terminal No.";
            // 
            // lblPg12_CircuitId
            // 
            this.lblPg12_CircuitId.AutoSize = true;
            this.lblPg12_CircuitId.Location = new System.Drawing.Point(54, 29);
            this.lblPg12_CircuitId.Name = "lblPg12_CircuitId";
            this.lblPg12_CircuitId.Size = new System.Drawing.Size(51, 13);
            this.lblPg12_CircuitId.TabIndex = 142;
            this.lblPg12_CircuitId.Text = "Circuit Id.";
            // 
            // txtPg12_Comments
            // 
            this.txtPg12_Comments.AcceptsReturn = true;
            this.txtPg12_Comments.BackColor = System.Drawing.Color.White;
            this.txtPg12_Comments.DoubleValue = 0;
            this.txtPg12_Comments.FloatValue = ((float)(0));
            this.txtPg12_Comments.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_Comments.IntegerValue = 0;
            this.txtPg12_Comments.Location = new System.Drawing.Point(465, 425);
            this.txtPg12_Comments.MaxDoubleValue = 0;
            this.txtPg12_Comments.MaxFloatValue = ((float)(0));
            this.txtPg12_Comments.MaxIntValue = 0;
            this.txtPg12_Comments.MaxNumberOfDesimals = 0;
            this.txtPg12_Comments.MaxValueSet = false;
            this.txtPg12_Comments.MinDoubleValue = 0;
            this.txtPg12_Comments.MinFloatValue = ((float)(0));
            this.txtPg12_Comments.MinIntValue = 0;
            this.txtPg12_Comments.MinValueSet = false;
            this.txtPg12_Comments.Multiline = true;
            this.txtPg12_Comments.Multiplier = 1;
            this.txtPg12_Comments.Name = "txtPg12_Comments";
            this.txtPg12_Comments.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_Comments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPg12_Comments.Size = new System.Drawing.Size(353, 117);
            this.txtPg12_Comments.StringValue = "";
            this.txtPg12_Comments.TabIndex = 365;
            this.txtPg12_Comments.TabStop = false;
            this.txtPg12_Comments.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg12_Comments.Validated += new System.EventHandler(this.txtPg12_Comments_Validated);
            // 
            // txtPg12_ZeroSeqReactX0
            // 
            this.txtPg12_ZeroSeqReactX0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_ZeroSeqReactX0.DoubleValue = 0;
            this.txtPg12_ZeroSeqReactX0.FloatValue = ((float)(0));
            this.txtPg12_ZeroSeqReactX0.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_ZeroSeqReactX0.IntegerValue = 0;
            this.txtPg12_ZeroSeqReactX0.Location = new System.Drawing.Point(687, 363);
            this.txtPg12_ZeroSeqReactX0.MaxDoubleValue = 10;
            this.txtPg12_ZeroSeqReactX0.MaxFloatValue = ((float)(0));
            this.txtPg12_ZeroSeqReactX0.MaxIntValue = 0;
            this.txtPg12_ZeroSeqReactX0.MaxNumberOfDesimals = 4;
            this.txtPg12_ZeroSeqReactX0.MaxValueSet = true;
            this.txtPg12_ZeroSeqReactX0.MinDoubleValue = 0.0001;
            this.txtPg12_ZeroSeqReactX0.MinFloatValue = ((float)(0));
            this.txtPg12_ZeroSeqReactX0.MinIntValue = 0;
            this.txtPg12_ZeroSeqReactX0.MinValueSet = true;
            this.txtPg12_ZeroSeqReactX0.Multiplier = 1;
            this.txtPg12_ZeroSeqReactX0.Name = "txtPg12_ZeroSeqReactX0";
            this.txtPg12_ZeroSeqReactX0.ReadOnly = true;
            this.txtPg12_ZeroSeqReactX0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_ZeroSeqReactX0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_ZeroSeqReactX0.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_ZeroSeqReactX0.StringValue = "";
            this.txtPg12_ZeroSeqReactX0.TabIndex = 362;
            this.txtPg12_ZeroSeqReactX0.TabStop = false;
            this.txtPg12_ZeroSeqReactX0.Text = "1";
            this.txtPg12_ZeroSeqReactX0.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_ZeroSeqReactX0.Validated += new System.EventHandler(this.txtPg12_ZeroSeqReactX0_Validated);
            // 
            // txtPg12_NegSeqImpX2
            // 
            this.txtPg12_NegSeqImpX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_NegSeqImpX2.DoubleValue = 0;
            this.txtPg12_NegSeqImpX2.FloatValue = ((float)(0));
            this.txtPg12_NegSeqImpX2.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_NegSeqImpX2.IntegerValue = 0;
            this.txtPg12_NegSeqImpX2.Location = new System.Drawing.Point(687, 337);
            this.txtPg12_NegSeqImpX2.MaxDoubleValue = 10;
            this.txtPg12_NegSeqImpX2.MaxFloatValue = ((float)(0));
            this.txtPg12_NegSeqImpX2.MaxIntValue = 0;
            this.txtPg12_NegSeqImpX2.MaxNumberOfDesimals = 4;
            this.txtPg12_NegSeqImpX2.MaxValueSet = true;
            this.txtPg12_NegSeqImpX2.MinDoubleValue = 0.0001;
            this.txtPg12_NegSeqImpX2.MinFloatValue = ((float)(0));
            this.txtPg12_NegSeqImpX2.MinIntValue = 0;
            this.txtPg12_NegSeqImpX2.MinValueSet = true;
            this.txtPg12_NegSeqImpX2.Multiplier = 1;
            this.txtPg12_NegSeqImpX2.Name = "txtPg12_NegSeqImpX2";
            this.txtPg12_NegSeqImpX2.ReadOnly = true;
            this.txtPg12_NegSeqImpX2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_NegSeqImpX2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_NegSeqImpX2.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_NegSeqImpX2.StringValue = "";
            this.txtPg12_NegSeqImpX2.TabIndex = 359;
            this.txtPg12_NegSeqImpX2.TabStop = false;
            this.txtPg12_NegSeqImpX2.Text = "1";
            this.txtPg12_NegSeqImpX2.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_NegSeqImpX2.Validated += new System.EventHandler(this.txtPg12_NegSeqImpX2_Validated);
            // 
            // txtPg12_SyncReactance
            // 
            this.txtPg12_SyncReactance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_SyncReactance.DoubleValue = 0;
            this.txtPg12_SyncReactance.FloatValue = ((float)(0));
            this.txtPg12_SyncReactance.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_SyncReactance.IntegerValue = 0;
            this.txtPg12_SyncReactance.Location = new System.Drawing.Point(687, 311);
            this.txtPg12_SyncReactance.MaxDoubleValue = 10;
            this.txtPg12_SyncReactance.MaxFloatValue = ((float)(0));
            this.txtPg12_SyncReactance.MaxIntValue = 0;
            this.txtPg12_SyncReactance.MaxNumberOfDesimals = 4;
            this.txtPg12_SyncReactance.MaxValueSet = true;
            this.txtPg12_SyncReactance.MinDoubleValue = 0.01;
            this.txtPg12_SyncReactance.MinFloatValue = ((float)(0));
            this.txtPg12_SyncReactance.MinIntValue = 0;
            this.txtPg12_SyncReactance.MinValueSet = true;
            this.txtPg12_SyncReactance.Multiplier = 1;
            this.txtPg12_SyncReactance.Name = "txtPg12_SyncReactance";
            this.txtPg12_SyncReactance.ReadOnly = true;
            this.txtPg12_SyncReactance.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_SyncReactance.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_SyncReactance.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_SyncReactance.StringValue = "";
            this.txtPg12_SyncReactance.TabIndex = 356;
            this.txtPg12_SyncReactance.TabStop = false;
            this.txtPg12_SyncReactance.Text = "1";
            this.txtPg12_SyncReactance.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_SyncReactance.Validated += new System.EventHandler(this.txtPg12_SyncReactance_Validated);
            // 
            // txtPg12_TransReactXd
            // 
            this.txtPg12_TransReactXd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_TransReactXd.DoubleValue = 0;
            this.txtPg12_TransReactXd.FloatValue = ((float)(0));
            this.txtPg12_TransReactXd.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_TransReactXd.IntegerValue = 0;
            this.txtPg12_TransReactXd.Location = new System.Drawing.Point(687, 285);
            this.txtPg12_TransReactXd.MaxDoubleValue = 1;
            this.txtPg12_TransReactXd.MaxFloatValue = ((float)(0));
            this.txtPg12_TransReactXd.MaxIntValue = 0;
            this.txtPg12_TransReactXd.MaxNumberOfDesimals = 4;
            this.txtPg12_TransReactXd.MaxValueSet = true;
            this.txtPg12_TransReactXd.MinDoubleValue = 0;
            this.txtPg12_TransReactXd.MinFloatValue = ((float)(0));
            this.txtPg12_TransReactXd.MinIntValue = 0;
            this.txtPg12_TransReactXd.MinValueSet = true;
            this.txtPg12_TransReactXd.Multiplier = 1;
            this.txtPg12_TransReactXd.Name = "txtPg12_TransReactXd";
            this.txtPg12_TransReactXd.ReadOnly = true;
            this.txtPg12_TransReactXd.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_TransReactXd.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_TransReactXd.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_TransReactXd.StringValue = "";
            this.txtPg12_TransReactXd.TabIndex = 353;
            this.txtPg12_TransReactXd.TabStop = false;
            this.txtPg12_TransReactXd.Text = "1";
            this.txtPg12_TransReactXd.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_TransReactXd.Validated += new System.EventHandler(this.txtPg12_TransReactXd_Validated);
            // 
            // txtPg12_SubTransReactXd
            // 
            this.txtPg12_SubTransReactXd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_SubTransReactXd.DoubleValue = 0;
            this.txtPg12_SubTransReactXd.FloatValue = ((float)(0));
            this.txtPg12_SubTransReactXd.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_SubTransReactXd.IntegerValue = 0;
            this.txtPg12_SubTransReactXd.Location = new System.Drawing.Point(687, 259);
            this.txtPg12_SubTransReactXd.MaxDoubleValue = 1;
            this.txtPg12_SubTransReactXd.MaxFloatValue = ((float)(0));
            this.txtPg12_SubTransReactXd.MaxIntValue = 0;
            this.txtPg12_SubTransReactXd.MaxNumberOfDesimals = 4;
            this.txtPg12_SubTransReactXd.MaxValueSet = true;
            this.txtPg12_SubTransReactXd.MinDoubleValue = 0.0001;
            this.txtPg12_SubTransReactXd.MinFloatValue = ((float)(0));
            this.txtPg12_SubTransReactXd.MinIntValue = 0;
            this.txtPg12_SubTransReactXd.MinValueSet = true;
            this.txtPg12_SubTransReactXd.Multiplier = 1;
            this.txtPg12_SubTransReactXd.Name = "txtPg12_SubTransReactXd";
            this.txtPg12_SubTransReactXd.ReadOnly = true;
            this.txtPg12_SubTransReactXd.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_SubTransReactXd.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_SubTransReactXd.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_SubTransReactXd.StringValue = "";
            this.txtPg12_SubTransReactXd.TabIndex = 350;
            this.txtPg12_SubTransReactXd.TabStop = false;
            this.txtPg12_SubTransReactXd.Text = "1";
            this.txtPg12_SubTransReactXd.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_SubTransReactXd.Validated += new System.EventHandler(this.txtPg12_SubTransReactXd_Validated);
            // 
            // txtPg12_RatedCurrIn
            // 
            this.txtPg12_RatedCurrIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_RatedCurrIn.DoubleValue = 0;
            this.txtPg12_RatedCurrIn.FloatValue = ((float)(0));
            this.txtPg12_RatedCurrIn.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_RatedCurrIn.IntegerValue = 0;
            this.txtPg12_RatedCurrIn.Location = new System.Drawing.Point(687, 233);
            this.txtPg12_RatedCurrIn.MaxDoubleValue = 0;
            this.txtPg12_RatedCurrIn.MaxFloatValue = ((float)(0));
            this.txtPg12_RatedCurrIn.MaxIntValue = 0;
            this.txtPg12_RatedCurrIn.MaxNumberOfDesimals = 2;
            this.txtPg12_RatedCurrIn.MaxValueSet = false;
            this.txtPg12_RatedCurrIn.MinDoubleValue = 0;
            this.txtPg12_RatedCurrIn.MinFloatValue = ((float)(0));
            this.txtPg12_RatedCurrIn.MinIntValue = 0;
            this.txtPg12_RatedCurrIn.MinValueSet = false;
            this.txtPg12_RatedCurrIn.Multiplier = 1;
            this.txtPg12_RatedCurrIn.Name = "txtPg12_RatedCurrIn";
            this.txtPg12_RatedCurrIn.ReadOnly = true;
            this.txtPg12_RatedCurrIn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_RatedCurrIn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_RatedCurrIn.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_RatedCurrIn.StringValue = "";
            this.txtPg12_RatedCurrIn.TabIndex = 347;
            this.txtPg12_RatedCurrIn.TabStop = false;
            this.txtPg12_RatedCurrIn.Text = "0";
            this.txtPg12_RatedCurrIn.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg12_DesCurrIb
            // 
            this.txtPg12_DesCurrIb.BackColor = System.Drawing.Color.White;
            this.txtPg12_DesCurrIb.DoubleValue = 0;
            this.txtPg12_DesCurrIb.FloatValue = ((float)(0));
            this.txtPg12_DesCurrIb.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_DesCurrIb.IntegerValue = 0;
            this.txtPg12_DesCurrIb.Location = new System.Drawing.Point(687, 207);
            this.txtPg12_DesCurrIb.MaxDoubleValue = 100000;
            this.txtPg12_DesCurrIb.MaxFloatValue = ((float)(0));
            this.txtPg12_DesCurrIb.MaxIntValue = 0;
            this.txtPg12_DesCurrIb.MaxNumberOfDesimals = 2;
            this.txtPg12_DesCurrIb.MaxValueSet = true;
            this.txtPg12_DesCurrIb.MinDoubleValue = 0;
            this.txtPg12_DesCurrIb.MinFloatValue = ((float)(0));
            this.txtPg12_DesCurrIb.MinIntValue = 0;
            this.txtPg12_DesCurrIb.MinValueSet = true;
            this.txtPg12_DesCurrIb.Multiplier = 1;
            this.txtPg12_DesCurrIb.Name = "txtPg12_DesCurrIb";
            this.txtPg12_DesCurrIb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_DesCurrIb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_DesCurrIb.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_DesCurrIb.StringValue = "";
            this.txtPg12_DesCurrIb.TabIndex = 344;
            this.txtPg12_DesCurrIb.TabStop = false;
            this.txtPg12_DesCurrIb.Text = "0";
            this.txtPg12_DesCurrIb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_DesCurrIb.Enter += new System.EventHandler(this.txtPg12_DesCurrIb_Enter);
            this.txtPg12_DesCurrIb.Validated += new System.EventHandler(this.txtPg12_DesCurrIb_Validated);
            // 
            // txtPg12_TransTimeConstTd
            // 
            this.txtPg12_TransTimeConstTd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_TransTimeConstTd.DoubleValue = 0;
            this.txtPg12_TransTimeConstTd.FloatValue = ((float)(0));
            this.txtPg12_TransTimeConstTd.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_TransTimeConstTd.IntegerValue = 0;
            this.txtPg12_TransTimeConstTd.Location = new System.Drawing.Point(269, 360);
            this.txtPg12_TransTimeConstTd.MaxDoubleValue = 2500;
            this.txtPg12_TransTimeConstTd.MaxFloatValue = ((float)(0));
            this.txtPg12_TransTimeConstTd.MaxIntValue = 0;
            this.txtPg12_TransTimeConstTd.MaxNumberOfDesimals = 1;
            this.txtPg12_TransTimeConstTd.MaxValueSet = true;
            this.txtPg12_TransTimeConstTd.MinDoubleValue = 0;
            this.txtPg12_TransTimeConstTd.MinFloatValue = ((float)(0));
            this.txtPg12_TransTimeConstTd.MinIntValue = 0;
            this.txtPg12_TransTimeConstTd.MinValueSet = true;
            this.txtPg12_TransTimeConstTd.Multiplier = 1;
            this.txtPg12_TransTimeConstTd.Name = "txtPg12_TransTimeConstTd";
            this.txtPg12_TransTimeConstTd.ReadOnly = true;
            this.txtPg12_TransTimeConstTd.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_TransTimeConstTd.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_TransTimeConstTd.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_TransTimeConstTd.StringValue = "";
            this.txtPg12_TransTimeConstTd.TabIndex = 339;
            this.txtPg12_TransTimeConstTd.TabStop = false;
            this.txtPg12_TransTimeConstTd.Text = "1";
            this.txtPg12_TransTimeConstTd.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_TransTimeConstTd.Validated += new System.EventHandler(this.txtPg12_TransTimeConstTd_Validated);
            // 
            // txtPg12_SubTransTd
            // 
            this.txtPg12_SubTransTd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_SubTransTd.DoubleValue = 0;
            this.txtPg12_SubTransTd.FloatValue = ((float)(0));
            this.txtPg12_SubTransTd.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_SubTransTd.IntegerValue = 0;
            this.txtPg12_SubTransTd.Location = new System.Drawing.Point(269, 334);
            this.txtPg12_SubTransTd.MaxDoubleValue = 100;
            this.txtPg12_SubTransTd.MaxFloatValue = ((float)(0));
            this.txtPg12_SubTransTd.MaxIntValue = 0;
            this.txtPg12_SubTransTd.MaxNumberOfDesimals = 1;
            this.txtPg12_SubTransTd.MaxValueSet = true;
            this.txtPg12_SubTransTd.MinDoubleValue = 1;
            this.txtPg12_SubTransTd.MinFloatValue = ((float)(0));
            this.txtPg12_SubTransTd.MinIntValue = 0;
            this.txtPg12_SubTransTd.MinValueSet = true;
            this.txtPg12_SubTransTd.Multiplier = 1;
            this.txtPg12_SubTransTd.Name = "txtPg12_SubTransTd";
            this.txtPg12_SubTransTd.ReadOnly = true;
            this.txtPg12_SubTransTd.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_SubTransTd.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_SubTransTd.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_SubTransTd.StringValue = "";
            this.txtPg12_SubTransTd.TabIndex = 336;
            this.txtPg12_SubTransTd.TabStop = false;
            this.txtPg12_SubTransTd.Text = "1";
            this.txtPg12_SubTransTd.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg12_SubTransTd.Validated += new System.EventHandler(this.txtPg12_SubTransTd_Validated);
            // 
            // txtPg12_ResistRa
            // 
            this.txtPg12_ResistRa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg12_ResistRa.DoubleValue = 0;
            this.txtPg12_ResistRa.FloatValue = ((float)(0));
            this.txtPg12_ResistRa.ForeColor = System.Drawing.Color.Black;
            this.txtPg12_ResistRa.IntegerValue = 0;
            this.txtPg12_ResistRa.Location = new System.Drawing.Point(269, 308);
            this.txtPg12_ResistRa.MaxDoubleValue = 1;
            this.txtPg12_ResistRa.MaxFloatValue = ((float)(0));
            this.txtPg12_ResistRa.MaxIntValue = 0;
            this.txtPg12_ResistRa.MaxNumberOfDesimals = 7;
            this.txtPg12_ResistRa.MaxValueSet = true;
            this.txtPg12_ResistRa.MinDoubleValue = 1E-06;
            this.txtPg12_ResistRa.MinFloatValue = ((float)(0));
            this.txtPg12_ResistRa.MinIntValue = 0;
            this.txtPg12_ResistRa.MinValueSet = true;
            this.txtPg12_ResistRa.Multiplier = 1;
            this.txtPg12_ResistRa.Name = "txtPg12_ResistRa";
            this.txtPg12_ResistRa.ReadOnly = true;
            this.txtPg12_ResistRa.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg12_ResistRa.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg12_ResistRa.Size = new System.Drawing.Size(108, 20);
            this.txtPg12_ResistRa.StringValue = "";
            this.txtPg12_ResistRa.TabIndex = 333;
            this.txtPg12_ResistRa.TabStop = false;
        }
    }
}
