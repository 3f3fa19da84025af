/*
 * Lays out the adjustment controls and form buttons, wires their events, then resumes layout.
 */
using TalmeRa;
using System;
using System.Windows.Forms;

namespace EvdeZa
{
    public partial class FebCircuitFrm : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Adjustment edits fire only on Validated or SelectionChangeCommitted, not on every
        /// keystroke.
        /// </summary>
        private void InitializeComponentPart23()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FebCircuitFrm));
            pnlPg16_Thermal.Controls.Add(this.lblPg16_Thermal_T_Designation);
            pnlPg16_Thermal.Controls.Add(this.txtPg16_Thermal_I);
            pnlPg16_Thermal.Controls.Add(this.txtPg16_Thermal_T);
            pnlPg16_Thermal.Controls.Add(this.cboPg16_Thermal_I);
            pnlPg16_Thermal.Controls.Add(this.lblPg16_Thermal_T);
            pnlPg16_Thermal.Controls.Add(this.lblPg16_Thermal_I_Unit);
            //
            // pnlPg16_Thermal
            //
            pnlPg16_Thermal.Location = new System.Drawing.Point(65, 19);
            pnlPg16_Thermal.Name = "pnlPg16_Thermal";
            pnlPg16_Thermal.Size = new System.Drawing.Size(239, 60);
            pnlPg16_Thermal.TabIndex = 394;
            //
            // cboPg16_Thermal_T
            //
            this.cboPg16_Thermal_T.DataSource = null;
            this.cboPg16_Thermal_T.DisplayMember = "";
            this.cboPg16_Thermal_T.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg16_Thermal_T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg16_Thermal_T.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPg16_Thermal_T.FormattingEnabled = true;
            this.cboPg16_Thermal_T.Location = new System.Drawing.Point(136, 36);
            this.cboPg16_Thermal_T.Name = "cboPg16_Thermal_T";
            this.cboPg16_Thermal_T.SelectedIndex = -1;
            this.cboPg16_Thermal_T.SelectedItem = null;
            this.cboPg16_Thermal_T.SelectedValue = null;
            this.cboPg16_Thermal_T.Size = new System.Drawing.Size(74, 21);
            this.cboPg16_Thermal_T.TabIndex = 358;
            this.cboPg16_Thermal_T.TabStop = false;
            this.cboPg16_Thermal_T.ValueMember = "";
            this.cboPg16_Thermal_T.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            //
            //  lblPg16_Thermal_T_Designation
            //
            this.lblPg16_Thermal_T_Designation.AutoSize = true;
            this.lblPg16_Thermal_T_Designation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Thermal_T_Designation.Location = new System.Drawing.Point(96, 39);
            this.lblPg16_Thermal_T_Designation.Name = "lblPg16_Thermal_T_Designation";
            this.lblPg16_Thermal_T_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg16_Thermal_T_Designation.TabIndex = 356;
            this.lblPg16_Thermal_T_Designation.Text = "t1";
            //
            // txtPg16_Thermal_I
            //
            this.txtPg16_Thermal_I.BackColor = System.Drawing.Color.White;
            this.txtPg16_Thermal_I.DoubleValue = 0D;
            this.txtPg16_Thermal_I.FloatValue = ((float)(0));
            this.txtPg16_Thermal_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg16_Thermal_I.ForeColor = System.Drawing.Color.Black;
            this.txtPg16_Thermal_I.IntegerValue = 0;
            this.txtPg16_Thermal_I.Location = new System.Drawing.Point(131, 9);
            this.txtPg16_Thermal_I.MaxDoubleValue = 0D;
            this.txtPg16_Thermal_I.MaxFloatValue = ((float)(0));
            this.txtPg16_Thermal_I.MaxIntValue = 0;
            this.txtPg16_Thermal_I.MaxNumberOfDesimals = 3;
            this.txtPg16_Thermal_I.MaxValueSet = true;
            this.txtPg16_Thermal_I.MinDoubleValue = 0D;
            this.txtPg16_Thermal_I.MinFloatValue = ((float)(0));
            this.txtPg16_Thermal_I.MinIntValue = 0;
            this.txtPg16_Thermal_I.MinValueSet = true;
            this.txtPg16_Thermal_I.Multiplier = 1D;
            this.txtPg16_Thermal_I.Name = "txtPg16_Thermal_I";
            this.txtPg16_Thermal_I.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg16_Thermal_I.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg16_Thermal_I.Size = new System.Drawing.Size(74, 20);
            this.txtPg16_Thermal_I.StringValue = "";
            this.txtPg16_Thermal_I.TabIndex = 351;
            this.txtPg16_Thermal_I.TabStop = false;
            this.txtPg16_Thermal_I.Text = "0";
            this.txtPg16_Thermal_I.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg16_Thermal_I.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            //
            // txtPg16_Thermal_T
            //
            this.txtPg16_Thermal_T.BackColor = System.Drawing.Color.White;
            this.txtPg16_Thermal_T.DoubleValue = 0D;
            this.txtPg16_Thermal_T.FloatValue = ((float)(0));
            this.txtPg16_Thermal_T.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg16_Thermal_T.ForeColor = System.Drawing.Color.Black;
            this.txtPg16_Thermal_T.IntegerValue = 0;
            this.txtPg16_Thermal_T.Location = new System.Drawing.Point(131, 36);
            this.txtPg16_Thermal_T.MaxDoubleValue = 0D;
            this.txtPg16_Thermal_T.MaxFloatValue = ((float)(0));
            this.txtPg16_Thermal_T.MaxIntValue = 0;
            this.txtPg16_Thermal_T.MaxNumberOfDesimals = 3;
            this.txtPg16_Thermal_T.MaxValueSet = true;
            this.txtPg16_Thermal_T.MinDoubleValue = 0D;
            this.txtPg16_Thermal_T.MinFloatValue = ((float)(0));
            this.txtPg16_Thermal_T.MinIntValue = 0;
            this.txtPg16_Thermal_T.MinValueSet = true;
            this.txtPg16_Thermal_T.Multiplier = 1D;
            this.txtPg16_Thermal_T.Name = "txtPg16_Thermal_T";
            this.txtPg16_Thermal_T.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg16_Thermal_T.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg16_Thermal_T.Size = new System.Drawing.Size(74, 20);
            this.txtPg16_Thermal_T.StringValue = "";
            this.txtPg16_Thermal_T.TabIndex = 355;
            this.txtPg16_Thermal_T.TabStop = false;
            this.txtPg16_Thermal_T.Text = "0";
            this.txtPg16_Thermal_T.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtPg16_Thermal_T.Validated += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            //
            // cboPg16_Thermal_I
            //
            this.cboPg16_Thermal_I.DataSource = null;
            this.cboPg16_Thermal_I.DisplayMember = "";
            this.cboPg16_Thermal_I.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg16_Thermal_I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg16_Thermal_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPg16_Thermal_I.FormattingEnabled = true;
            this.cboPg16_Thermal_I.Location = new System.Drawing.Point(136, 9);
            this.cboPg16_Thermal_I.Name = "cboPg16_Thermal_I";
            this.cboPg16_Thermal_I.SelectedIndex = -1;
            this.cboPg16_Thermal_I.SelectedItem = null;
            this.cboPg16_Thermal_I.SelectedValue = null;
            this.cboPg16_Thermal_I.Size = new System.Drawing.Size(74, 21);
            this.cboPg16_Thermal_I.TabIndex = 352;
            this.cboPg16_Thermal_I.TabStop = false;
            this.cboPg16_Thermal_I.ValueMember = "";
            this.cboPg16_Thermal_I.SelectionChangeCommitted += new System.EventHandler(this.UpdateProtectiveDeviceByAdjustmentsEvent);
            //
            // lblPg16_Thermal_T
            //
            this.lblPg16_Thermal_T.AutoSize = true;
            this.lblPg16_Thermal_T.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Thermal_T.Location = new System.Drawing.Point(8, 39);
            this.lblPg16_Thermal_T.Name = "lblPg16_Thermal_T";
            this.lblPg16_Thermal_T.Size = new System.Drawing.Size(58, 13);
            this.lblPg16_Thermal_T.TabIndex = 354;
            this.lblPg16_Thermal_T.Text = "Time delay";
            //
            // lblPg16_Thermal_I_Unit
            //
            this.lblPg16_Thermal_I_Unit.AutoSize = true;
            this.lblPg16_Thermal_I_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Thermal_I_Unit.Location = new System.Drawing.Point(213, 12);
            this.lblPg16_Thermal_I_Unit.Name = "lblPg16_Thermal_I_Unit";
            this.lblPg16_Thermal_I_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg16_Thermal_I_Unit.TabIndex = 353;
            this.lblPg16_Thermal_I_Unit.Text = "A";
            //
            // lblPg16_Thermal_I
            //
            this.lblPg16_Thermal_I.AutoSize = true;
            this.lblPg16_Thermal_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Thermal_I.Location = new System.Drawing.Point(8, 12);
            this.lblPg16_Thermal_I.Name = "lblPg16_Thermal_I";
            this.lblPg16_Thermal_I.Size = new System.Drawing.Size(41, 13);
            this.lblPg16_Thermal_I.TabIndex = 1;
            this.lblPg16_Thermal_I.Text = "Current";
            //
            // lblPg16_Thermal_T_Unit
            //
            this.lblPg16_Thermal_T_Unit.AutoSize = true;
            this.lblPg16_Thermal_T_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Thermal_T_Unit.Location = new System.Drawing.Point(213, 39);
            this.lblPg16_Thermal_T_Unit.Name = "lblPg16_Thermal_T_Unit";
            this.lblPg16_Thermal_T_Unit.Size = new System.Drawing.Size(12, 13);
            this.lblPg16_Thermal_T_Unit.TabIndex = 357;
            this.lblPg16_Thermal_T_Unit.Text = "s";
            //
            // lblPg16_Thermal_I_Designation
            //
            this.lblPg16_Thermal_I_Designation.AutoSize = true;
            this.lblPg16_Thermal_I_Designation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_Thermal_I_Designation.Location = new System.Drawing.Point(96, 12);
            this.lblPg16_Thermal_I_Designation.Name = "lblPg16_Thermal_I_Designation";
            this.lblPg16_Thermal_I_Designation.Size = new System.Drawing.Size(16, 13);
            this.lblPg16_Thermal_I_Designation.TabIndex = 2;
            this.lblPg16_Thermal_I_Designation.Text = "I1";
            //
            // chkPg16_Thermal_Use
            //
            this.chkPg16_Thermal_Use.AutoSize = true;
            this.chkPg16_Thermal_Use.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPg16_Thermal_Use.Location = new System.Drawing.Point(7, 20);
            this.chkPg16_Thermal_Use.Name = "chkPg16_Thermal_Use";
            this.chkPg16_Thermal_Use.Size = new System.Drawing.Size(45, 17);
            this.chkPg16_Thermal_Use.TabIndex = 0;
            this.chkPg16_Thermal_Use.TabStop = false;
            this.chkPg16_Thermal_Use.Text = "Use";
            this.chkPg16_Thermal_Use.UseVisualStyleBackColor = true;
            this.chkPg16_Thermal_Use.Click += new System.EventHandler(this.chk_Thermal_Use_Click);
            //
            // grpPg16_SetValues
            //
            this.grpPg16_SetValues.Controls.Add(this.lblPg16_SetValuesDevice);
            this.grpPg16_SetValues.Controls.Add(this.cboPg16_SetValuesDevice);
            this.grpPg16_SetValues.Controls.Add(this.chkPg16_ShowAmpere);
            this.grpPg16_SetValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPg16_SetValues.Location = new System.Drawing.Point(6, 443);
            this.grpPg16_SetValues.Name = "grpPg16_SetValues";
            this.grpPg16_SetValues.Size = new System.Drawing.Size(310, 59);
            this.grpPg16_SetValues.TabIndex = 362;
            this.grpPg16_SetValues.TabStop = false;
            this.grpPg16_SetValues.Text = "Set values";
            //
            // lblPg16_SetValuesDevice
            //
            this.lblPg16_SetValuesDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg16_SetValuesDevice.Location = new System.Drawing.Point(7, 22);
            this.lblPg16_SetValuesDevice.Name = "lblPg16_SetValuesDevice";
            this.lblPg16_SetValuesDevice.Size = new System.Drawing.Size(93, 18);
            this.lblPg16_SetValuesDevice.TabIndex = 354;
            this.lblPg16_SetValuesDevice.Text = "Select device";
            //
            // cboPg16_SetValuesDevice
            //
            this.cboPg16_SetValuesDevice.DataSource = null;
            this.cboPg16_SetValuesDevice.DisplayMember = "";
            this.cboPg16_SetValuesDevice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg16_SetValuesDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg16_SetValuesDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPg16_SetValuesDevice.FormattingEnabled = true;
            this.cboPg16_SetValuesDevice.Location = new System.Drawing.Point(106, 19);
            this.cboPg16_SetValuesDevice.Name = "cboPg16_SetValuesDevice";
            this.cboPg16_SetValuesDevice.SelectedIndex = -1;
            this.cboPg16_SetValuesDevice.SelectedItem = null;
            this.cboPg16_SetValuesDevice.SelectedValue = null;
            this.cboPg16_SetValuesDevice.Size = new System.Drawing.Size(67, 21);
            this.cboPg16_SetValuesDevice.TabIndex = 353;
            this.cboPg16_SetValuesDevice.TabStop = false;
            this.cboPg16_SetValuesDevice.ValueMember = "";
            this.cboPg16_SetValuesDevice.SelectionChangeCommitted += new System.EventHandler(this.cboPg16_SetValuesDevice_SelectionChangeCommitted);
            //
            // chkPg16_ShowAmpere
            //
            this.chkPg16_ShowAmpere.AutoSize = true;
            this.chkPg16_ShowAmpere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPg16_ShowAmpere.Location = new System.Drawing.Point(199, 21);
            this.chkPg16_ShowAmpere.Name = "chkPg16_ShowAmpere";
            this.chkPg16_ShowAmpere.Size = new System.Drawing.Size(91, 17);
            this.chkPg16_ShowAmpere.TabIndex = 4;
            this.chkPg16_ShowAmpere.TabStop = false;
            this.chkPg16_ShowAmpere.Text = "Show ampere";
            this.chkPg16_ShowAmpere.UseVisualStyleBackColor = true;
            this.chkPg16_ShowAmpere.Click += new System.EventHandler(this.chk_ShowAmpere_Click);
            //
            // tabDummyPage
            //
            this.tabDummyPage.Controls.Add(this.lblDummyText);
            this.tabDummyPage.Location = new System.Drawing.Point(4, 4);
            this.tabDummyPage.Name = "tabDummyPage";
            this.tabDummyPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabDummyPage.Size = new System.Drawing.Size(961, 597);
            this.tabDummyPage.TabIndex = 16;
            this.tabDummyPage.Text = "tabDummyPage";
            this.tabDummyPage.UseVisualStyleBackColor = true;
            //
            // lblDummyText
            //
            this.lblDummyText.AutoSize = true;
            this.lblDummyText.Location = new System.Drawing.Point(353, 153);
            this.lblDummyText.Name = "lblDummyText";
            this.lblDummyText.Size = new System.Drawing.Size(92, 13);
            this.lblDummyText.TabIndex = 0;
            this.lblDummyText.Text = "Just a dummy  tab";
            //
            // btnDiscrimination
            //
            this.btnDiscrimination.BackColor = System.Drawing.SystemColors.Control;
            this.btnDiscrimination.Location = new System.Drawing.Point(849, 47);
            this.btnDiscrimination.Name = "btnDiscrimination";
            this.btnDiscrimination.Size = new System.Drawing.Size(147, 29);
            this.btnDiscrimination.TabIndex = 56;
            this.btnDiscrimination.TabStop = false;
            this.btnDiscrimination.Text = "Selectivity";
            this.btnDiscrimination.UseVisualStyleBackColor = true;
            this.btnDiscrimination.Click += new System.EventHandler(this.btnDiscrimination_Click);
            //
            // btnDesign
            //
            this.btnDesign.BackColor = System.Drawing.SystemColors.Control;
            this.btnDesign.Location = new System.Drawing.Point(850, 12);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(147, 29);
            this.btnDesign.TabIndex = 46;
            this.btnDesign.TabStop = false;
            this.btnDesign.Text = "Design & protection";
            this.btnDesign.UseMnemonic = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            //
            // PnlTab_Pages
            //
            this.PnlTab_Pages.BackColor = System.Drawing.Color.Red;
            this.PnlTab_Pages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlTab_Pages.Controls.Add(this.tabCtrl_Pages);
            this.PnlTab_Pages.Location = new System.Drawing.Point(12, 117);
            this.PnlTab_Pages.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTab_Pages.Name = "PnlTab_Pages";
            this.PnlTab_Pages.Size = new System.Drawing.Size(984, 610);
            this.PnlTab_Pages.TabIndex = 58;
            //
            // btnLoadData
            //
            this.btnLoadData.BackColor = System.Drawing.SystemColors.Control;
            this.btnLoadData.Location = new System.Drawing.Point(850, 47);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(147, 29);
            this.btnLoadData.TabIndex = 59;
            this.btnLoadData.TabStop = false;
            this.btnLoadData.Text = "Load data";
            this.btnLoadData.UseVisualStyleBackColor = false;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(926, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 29);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOk
            //
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(849, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(71, 29);
            this.btnOk.TabIndex = 44;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // CircuitDiagram
            //
            this.CircuitDiagram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(40)))), ((int)(((byte)(75)))));
            this.CircuitDiagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CircuitDiagram.CircuitDlg = null;
            this.CircuitDiagram.DiagramType = MelmeVik.FebGraphicRepresentation.CircuitDlgDiagram;
            this.CircuitDiagram.Location = new System.Drawing.Point(12, 13);
            this.CircuitDiagram.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CircuitDiagram.Name = "CircuitDiagram";
            this.CircuitDiagram.ScalingFactor = 1F;
            this.CircuitDiagram.ShowFaultMarkForFaultCode = 0;
            this.CircuitDiagram.ShowFaultMarkForFaultedCable = RenroLin.CircuitCableEnum.None;
            this.CircuitDiagram.ShowFaultMarkForFaultType = RenroLin.ProtectiveDeviceFaultIkTypeEnum.Normal;
            this.CircuitDiagram.ShowFaultMarks = false;
            this.CircuitDiagram.Size = new System.Drawing.Size(822, 98);
            this.CircuitDiagram.TabIndex = 57;
            this.CircuitDiagram.TabStop = false;
            //
            // FebCircuitFrm 
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1006, 726);
            this.Controls.Add(this.btnLoadData);
            this.Controls.Add(this.PnlTab_Pages);
            this.Controls.Add(this.CircuitDiagram);
            this.Controls.Add(this.btnDiscrimination);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.btnOk);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1022, 765);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1022, 765);
            this.Name = "FebCircuitFrm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Circuit";
            this.Load += new System.EventHandler(this.FebCircuitFrm_Load);
            this.VisibleChanged += new System.EventHandler(this.FebCircuitFrm_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FebCircuitFrm_KeyDown);
            this.tabCtrl_Pages.ResumeLayout(false);
            this.Pg1_Load.ResumeLayout(false);
            this.Pg1_Load.PerformLayout();
            this.pnlPg1_LoadType.ResumeLayout(false);
            this.tabCtlPg1_Loadtype.ResumeLayout(false);
            this.tabBtnPg1_Dboard.ResumeLayout(false);
            this.tabBtnPg1_Dboard.PerformLayout();
            this.pnlPg1_Db_SumLoad.ResumeLayout(false);
            this.pnlPg1_Db_SumLoad.PerformLayout();
            this.tabBtnPg1_Bts.ResumeLayout(false);
            this.tabBtnPg1_Bts.PerformLayout();
            this.pnlPg1_Bts_SumLoad.ResumeLayout(false);
            this.pnlPg1_Bts_SumLoad.PerformLayout();
            this.tabBtnPg1_Motor.ResumeLayout(false);
            this.tabBtnPg1_Motor.PerformLayout();
            this.tabBtnPg1_Ctrl.ResumeLayout(false);
            this.tabBtnPg1_Ctrl.PerformLayout();
            this.tabBtnPg1_Others.ResumeLayout(false);
            this.tabBtnPg1_Others.PerformLayout();
            this.Pg2_Ups.ResumeLayout(false);
            this.Pg2_Ups.PerformLayout();
            this.grpPg2_UpsShortCircuitPower.ResumeLayout(false);
            this.grpPg2_UpsLongTime.ResumeLayout(false);
            this.grpPg2_UpsLongTime.PerformLayout();
            this.grpPg2_UpsShortTime.ResumeLayout(false);
            this.grpPg2_UpsShortTime.PerformLayout();
            this.grpPg2_UpsRatedCurrent.ResumeLayout(false);
            this.grpPg2_UpsRatedCurrent.PerformLayout();
            this.grpPg2_UpsRatedVoltage.ResumeLayout(false);
            this.grpPg2_UpsRatedVoltage.PerformLayout();
            this.grpPg2_UpsStaticSwitch.ResumeLayout(false);
            this.grpPg2_UpsStaticSwitch.PerformLayout();
            this.grpPg2_UpsOutput.ResumeLayout(false);
            this.grpPg2_UpsOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsOutput456)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsOutput123)).EndInit();
            this.grpPg2_UpsInput.ResumeLayout(false);
            this.grpPg2_UpsInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsInput34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPg2_UpsInput12)).EndInit();
            this.Pg3_Trafo.ResumeLayout(false);
            this.Pg3_Trafo.PerformLayout();
            this.grpPg3_VoltageDrop.ResumeLayout(false);
            this.grpPg3_VoltageDrop.PerformLayout();
            this.grpPg3_ZeroSequence.ResumeLayout(false);
            this.grpPg3_ZeroSequence.PerformLayout();
            this.grpPg3_ZeroSequenceOhm.ResumeLayout(false);
            this.grpPg3_ZeroSequenceOhm.PerformLayout();
            this.grpPg3_ShortCircuitVoltage.ResumeLayout(false);
            this.grpPg3_ShortCircuitVoltage.PerformLayout();
            this.grpPg3_RatedVoltage.ResumeLayout(false);
            this.grpPg3_RatedVoltage.PerformLayout();
            this.Pg4_Cable_DK52A.ResumeLayout(false);
            this.Pg4_Cable_DK52A.PerformLayout();
            this.grpPg4_VoltageDrop.ResumeLayout(false);
            this.grpPg4_VoltageDrop.PerformLayout();
            this.grpPg4_RIM.ResumeLayout(false);
            this.Pg5_Cable_FEB91.ResumeLayout(false);
            this.Pg5_Cable_FEB91.PerformLayout();
            this.grpPg5_VoltageDrop.ResumeLayout(false);
            this.grpPg5_VoltageDrop.PerformLayout();
            this.grpPg5_RIM.ResumeLayout(false);
            this.Pg6_Cable_NEK400.ResumeLayout(false);
            this.Pg6_Cable_NEK400.PerformLayout();
            this.grpPg6_RIM.ResumeLayout(false);
            this.grpPg6_VoltageDrop.ResumeLayout(false);
            this.grpPg6_VoltageDrop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPg6_ArmourBmp)).EndInit();
            this.Pg7_Cable_SEK96.ResumeLayout(false);
            this.Pg7_Cable_SEK96.PerformLayout();
            this.grpPg7_VoltageDrop.ResumeLayout(false);
            this.grpPg7_VoltageDrop.PerformLayout();
            this.grpPg7_RIM.ResumeLayout(false);
            this.Pg9_Protection.ResumeLayout(false);
            this.Pg9_Protection.PerformLayout();
            this.grpPg9_Components.ResumeLayout(false);
            this.grpPg9_Components.PerformLayout();
            this.grpPg9_Spd.ResumeLayout(false);
            this.grpPg9_Spd.PerformLayout();
            this.grpPg9_RcdRcm.ResumeLayout(false);
            this.grpPg9_RcdRcm.PerformLayout();
            this.grpPg9_OlPd.ResumeLayout(false);
            this.grpPg9_OlPd.PerformLayout();
            this.grpPg9_Cable.ResumeLayout(false);
            this.grpPg9_Cable.PerformLayout();
            this.grpPg9_SecondaryCable.ResumeLayout(false);
            this.grpPg9_SecondaryCable.PerformLayout();
            this.grpPg9_PdInCircuit.ResumeLayout(false);
            this.grpPg9_PdInCircuit.PerformLayout();
            this.Pg10_Light.ResumeLayout(false);
            this.Pg10_Light.PerformLayout();
            this.pnlPg10_BranchFeeder.ResumeLayout(false);
            this.pnlPg10_BranchFeeder.PerformLayout();
            this.Pg12_Generator.ResumeLayout(false);
            this.Pg12_Generator.PerformLayout();
            this.grpPg12_VoltRegulator.ResumeLayout(false);
            this.grpPg12_VoltRegulator.PerformLayout();
            this.Pg13_ProtDevice.ResumeLayout(false);
            this.Pg13_ProtDevice.PerformLayout();
            this.grpPg13_DisconnectingTimes.ResumeLayout(false);
            this.grpPg13_DisconnectingTimesCable.ResumeLayout(false);
            this.grpPg13_DisconnectingTimesCable.PerformLayout();
            this.grpPg13_DisconnectingTimesPD.ResumeLayout(false);
            this.grpPg13_DisconnectingTimesPD.PerformLayout();
            this.grpPg13_IkSeenByPD.ResumeLayout(false);
            this.grpPg13_IkSeenByPD.PerformLayout();
            this.grpPg13_DataPD.ResumeLayout(false);
            this.grpPg13_DataPD.PerformLayout();
            this.Pg15_ProtDeviceAdj.ResumeLayout(false);
            this.Pg15_ProtDeviceAdj.PerformLayout();
            this.grpPg15_Instantaneous.ResumeLayout(false);
            this.grpPg15_Instantaneous.PerformLayout();
            this.pnlPg15_Instantaneous.ResumeLayout(false);
            this.pnlPg15_Instantaneous.PerformLayout();
            this.grpPg15_ShortTime.ResumeLayout(false);
            this.grpPg15_ShortTime.PerformLayout();
            this.pnlPg15_ShortTime.ResumeLayout(false);
            this.pnlPg15_ShortTime.PerformLayout();
            this.grpPg15_Thermal.ResumeLayout(false);
            this.grpPg15_Thermal.PerformLayout();
            this.pnlPg15_Thermal.ResumeLayout(false);
            this.pnlPg15_Thermal.PerformLayout();
            this.Pg16_Discrimination.ResumeLayout(false);
            this.Pg16_Discrimination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwPg16_Discrimination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPg16_Discrimination)).EndInit();
            this.grpPg16_Instantaneous.ResumeLayout(false);
            this.grpPg16_Instantaneous.PerformLayout();
            this.pnlPg16_Instantaneous.ResumeLayout(false);
            this.pnlPg16_Instantaneous.PerformLayout();
            this.grpPg16_ShortTime.ResumeLayout(false);
            this.grpPg16_ShortTime.PerformLayout();
            this.pnlPg16_ShortTime.ResumeLayout(false);
            this.pnlPg16_ShortTime.PerformLayout();
            this.grpPg16_Thermal.ResumeLayout(false);
            this.grpPg16_Thermal.PerformLayout();
            this.pnlPg16_Thermal.ResumeLayout(false);
            this.pnlPg16_Thermal.PerformLayout();
            this.grpPg16_SetValues.ResumeLayout(false);
            this.grpPg16_SetValues.PerformLayout();
            this.tabDummyPage.ResumeLayout(false);
            this.tabDummyPage.PerformLayout();
            this.PnlTab_Pages.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
