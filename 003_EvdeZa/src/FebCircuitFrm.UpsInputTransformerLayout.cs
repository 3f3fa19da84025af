/*
 * Sets up the layout of part of the circuit form: the UPS input group with its radio buttons and
 * images, the read-only UPS fields, and the transformer page's controls.
 */
using System;
using System.Windows.Forms;
using System.Numerics;
using FebGui.WinForms;


namespace EvdeZa
{
    /// <summary>
    /// Class defining the functionality for the Form containing the possibility to edit information on circuits. 
    /// The class also contains the methods for transfer of data from the databases to the Form and vice versa.
    /// </summary>
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region CONFIGURING THE UPS INPUT

        /// <summary>
        /// Every control field must already hold an instance before this runs, or the first
        /// property assignment throws. The images are fetched from the form's resources by the key
        /// "&lt;name&gt;.Image".
        /// </summary>
        void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FebCircuitFrm));
            this.grpPg2_UpsInput.Controls.Add(this.picPg2_UpsInput34);
            this.grpPg2_UpsInput.Controls.Add(this.rbPg2_UPS_Input1);
            this.grpPg2_UpsInput.Controls.Add(this.picPg2_UpsInput12);
            this.grpPg2_UpsInput.Location = new System.Drawing.Point(6, 6);
            this.grpPg2_UpsInput.Name = "grpPg2_UpsInput";
            this.grpPg2_UpsInput.Size = new System.Drawing.Size(338, 146);
            this.grpPg2_UpsInput.TabIndex = 0;
            this.grpPg2_UpsInput.TabStop = false;
            this.grpPg2_UpsInput.Text = "Configuring the UPS input";
            // 
            // rbPg2_UPS_Input4
            // 
            this.rbPg2_UPS_Input4.AutoSize = true;
            this.rbPg2_UPS_Input4.Location = new System.Drawing.Point(186, 99);
            this.rbPg2_UPS_Input4.Name = "rbPg2_UPS_Input4";
            this.rbPg2_UPS_Input4.Size = new System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Input4.TabIndex = 5;
            this.rbPg2_UPS_Input4.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Input4.Click += new System.EventHandler(this.rbPg2_UPS_Input4_Click);
            // 
            // rbPg2_UPS_Input3
            // 
            this.rbPg2_UPS_Input3.AutoSize = true;
            this.rbPg2_UPS_Input3.Location = new System.Drawing.Point(186, 43);
            this.rbPg2_UPS_Input3.Name = "rbPg2_UPS_Input3";
            this.rbPg2_UPS_Input3.Size = new System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Input3.TabIndex = 4;
            this.rbPg2_UPS_Input3.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Input3.Click += new System.EventHandler(this.rbPg2_UPS_Input3_Click);
            // 
            // rbPg2_UPS_Input2
            // 
            this.rbPg2_UPS_Input2.AutoSize = true;
            this.rbPg2_UPS_Input2.Location = new System.Drawing.Point(7, 99);
            this.rbPg2_UPS_Input2.Name = "rbPg2_UPS_Input2";
            this.rbPg2_UPS_Input2.Size = new System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Input2.TabIndex = 3;
            this.rbPg2_UPS_Input2.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Input2.Click += new System.EventHandler(this.rbPg2_UPS_Input2_Click);
            // 
            // picPg2_UpsInput34
            // 
            this.picPg2_UpsInput34.Image = ((System.Drawing.Image)(resources.GetObject("picPg2_UpsInput34.Image")));
            this.picPg2_UpsInput34.Location = new System.Drawing.Point(206, 19);
            this.picPg2_UpsInput34.Name = "picPg2_UpsInput34";
            this.picPg2_UpsInput34.Size = new System.Drawing.Size(120, 119);
            this.picPg2_UpsInput34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPg2_UpsInput34.TabIndex = 2;
            this.picPg2_UpsInput34.TabStop = false;
            // 
            // rbPg2_UPS_Input1
            // 
            this.rbPg2_UPS_Input1.AutoSize = true;
            this.rbPg2_UPS_Input1.Location = new System.Drawing.Point(7, 43);
            this.rbPg2_UPS_Input1.Name = "rbPg2_UPS_Input1";
            this.rbPg2_UPS_Input1.Size = new System.Drawing.Size(14, 13);
            this.rbPg2_UPS_Input1.TabIndex = 1;
            this.rbPg2_UPS_Input1.UseVisualStyleBackColor = true;
            this.rbPg2_UPS_Input1.Click += new System.EventHandler(this.rbPg2_UPS_Input1_Click);
            // 
            // picPg2_UpsInput12
            // 
            this.picPg2_UpsInput12.Image = ((System.Drawing.Image)(resources.GetObject("picPg2_UpsInput12.Image")));
            this.picPg2_UpsInput12.Location = new System.Drawing.Point(27, 19);
            this.picPg2_UpsInput12.Name = "picPg2_UpsInput12";
            this.picPg2_UpsInput12.Size = new System.Drawing.Size(120, 119);
            this.picPg2_UpsInput12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPg2_UpsInput12.TabIndex = 0;
            this.picPg2_UpsInput12.TabStop = false;
            // 
            // txtPg2_UpsMaxThermalOverload
            // 
            this.txtPg2_UpsMaxThermalOverload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsMaxThermalOverload.DoubleValue = 0D;
            this.txtPg2_UpsMaxThermalOverload.FloatValue = ((float)(0));
            this.txtPg2_UpsMaxThermalOverload.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsMaxThermalOverload.IntegerValue = 0;
            this.txtPg2_UpsMaxThermalOverload.Location = new System.Drawing.Point(794, 486);
            this.txtPg2_UpsMaxThermalOverload.MaxDoubleValue = 0D;
            this.txtPg2_UpsMaxThermalOverload.MaxFloatValue = ((float)(0));
            this.txtPg2_UpsMaxThermalOverload.MaxIntValue = 0;
            this.txtPg2_UpsMaxThermalOverload.MaxNumberOfDesimals = 2;
            this.txtPg2_UpsMaxThermalOverload.MaxValueSet = false;
            this.txtPg2_UpsMaxThermalOverload.MinDoubleValue = 0D;
            this.txtPg2_UpsMaxThermalOverload.MinFloatValue = ((float)(0));
            this.txtPg2_UpsMaxThermalOverload.MinIntValue = 0;
            this.txtPg2_UpsMaxThermalOverload.MinValueSet = false;
            this.txtPg2_UpsMaxThermalOverload.Multiplier = 1D;
            this.txtPg2_UpsMaxThermalOverload.Name = "txtPg2_UpsMaxThermalOverload";
            this.txtPg2_UpsMaxThermalOverload.ReadOnly = true;
            this.txtPg2_UpsMaxThermalOverload.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsMaxThermalOverload.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsMaxThermalOverload.Size = new System.Drawing.Size(78, 20);
            this.txtPg2_UpsMaxThermalOverload.StringValue = "";
            this.txtPg2_UpsMaxThermalOverload.TabIndex = 0;
            this.txtPg2_UpsMaxThermalOverload.TabStop = false;
            this.txtPg2_UpsMaxThermalOverload.Text = "0";
            this.txtPg2_UpsMaxThermalOverload.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsMaxThermalOverload.Enter += new System.EventHandler(this.txtPg2_UpsMaxThermalOverload_Enter);
            this.txtPg2_UpsMaxThermalOverload.Validated += new System.EventHandler(this.txtPg2_UpsMaxThermalOverload_Validated);
            // 
            // txtPg2_UpsLoadIbSec
            // 
            this.txtPg2_UpsLoadIbSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsLoadIbSec.DoubleValue = 0D;
            this.txtPg2_UpsLoadIbSec.FloatValue = ((float)(0));
            this.txtPg2_UpsLoadIbSec.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsLoadIbSec.IntegerValue = 0;
            this.txtPg2_UpsLoadIbSec.Location = new System.Drawing.Point(526, 246);
            this.txtPg2_UpsLoadIbSec.MaxDoubleValue = 0D;
            this.txtPg2_UpsLoadIbSec.MaxFloatValue = ((float)(0));
            this.txtPg2_UpsLoadIbSec.MaxIntValue = 0;
            this.txtPg2_UpsLoadIbSec.MaxNumberOfDesimals = 2;
            this.txtPg2_UpsLoadIbSec.MaxValueSet = false;
            this.txtPg2_UpsLoadIbSec.MinDoubleValue = 0D;
            this.txtPg2_UpsLoadIbSec.MinFloatValue = ((float)(0));
            this.txtPg2_UpsLoadIbSec.MinIntValue = 0;
            this.txtPg2_UpsLoadIbSec.MinValueSet = false;
            this.txtPg2_UpsLoadIbSec.Multiplier = 1D;
            this.txtPg2_UpsLoadIbSec.Name = "txtPg2_UpsLoadIbSec";
            this.txtPg2_UpsLoadIbSec.ReadOnly = true;
            this.txtPg2_UpsLoadIbSec.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsLoadIbSec.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsLoadIbSec.Size = new System.Drawing.Size(78, 20);
            this.txtPg2_UpsLoadIbSec.StringValue = "";
            this.txtPg2_UpsLoadIbSec.TabIndex = 161;
            this.txtPg2_UpsLoadIbSec.TabStop = false;
            this.txtPg2_UpsLoadIbSec.Text = "0";
            this.txtPg2_UpsLoadIbSec.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg2_UpsPower
            // 
            this.txtPg2_UpsPower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsPower.DoubleValue = 0D;
            this.txtPg2_UpsPower.FloatValue = ((float)(0));
            this.txtPg2_UpsPower.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsPower.IntegerValue = 0;
            this.txtPg2_UpsPower.Location = new System.Drawing.Point(548, 100);
            this.txtPg2_UpsPower.MaxDoubleValue = 0D;
            this.txtPg2_UpsPower.MaxFloatValue = ((float)(0));
            this.txtPg2_UpsPower.MaxIntValue = 0;
            this.txtPg2_UpsPower.MaxNumberOfDesimals = 1;
            this.txtPg2_UpsPower.MaxValueSet = false;
            this.txtPg2_UpsPower.MinDoubleValue = 0D;
            this.txtPg2_UpsPower.MinFloatValue = ((float)(0));
            this.txtPg2_UpsPower.MinIntValue = 0;
            this.txtPg2_UpsPower.MinValueSet = true;
            this.txtPg2_UpsPower.Multiplier = 1D;
            this.txtPg2_UpsPower.Name = "txtPg2_UpsPower";
            this.txtPg2_UpsPower.ReadOnly = true;
            this.txtPg2_UpsPower.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsPower.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsPower.Size = new System.Drawing.Size(100, 20);
            this.txtPg2_UpsPower.StringValue = "";
            this.txtPg2_UpsPower.TabIndex = 151;
            this.txtPg2_UpsPower.TabStop = false;
            this.txtPg2_UpsPower.Text = "0";
            this.txtPg2_UpsPower.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg2_UpsPower.Enter += new System.EventHandler(this.txtPg2_UpsPower_Enter);
            this.txtPg2_UpsPower.Validated += new System.EventHandler(this.txtPg2_UpsPower_Validated);
            // 
            // txtPg2_UpsType
            // 
            this.txtPg2_UpsType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsType.DoubleValue = 0D;
            this.txtPg2_UpsType.FloatValue = ((float)(0));
            this.txtPg2_UpsType.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsType.IntegerValue = 0;
            this.txtPg2_UpsType.Location = new System.Drawing.Point(548, 74);
            this.txtPg2_UpsType.MaxDoubleValue = 0D;
            this.txtPg2_UpsType.MaxFloatValue = ((float)(0));
            this.txtPg2_UpsType.MaxIntValue = 0;
            this.txtPg2_UpsType.MaxLength = 40;
            this.txtPg2_UpsType.MaxNumberOfDesimals = 0;
            this.txtPg2_UpsType.MaxValueSet = false;
            this.txtPg2_UpsType.MinDoubleValue = 0D;
            this.txtPg2_UpsType.MinFloatValue = ((float)(0));
            this.txtPg2_UpsType.MinIntValue = 0;
            this.txtPg2_UpsType.MinValueSet = false;
            this.txtPg2_UpsType.Multiplier = 1D;
            this.txtPg2_UpsType.Name = "txtPg2_UpsType";
            this.txtPg2_UpsType.ReadOnly = true;
            this.txtPg2_UpsType.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsType.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsType.Size = new System.Drawing.Size(244, 20);
            this.txtPg2_UpsType.StringValue = "";
            this.txtPg2_UpsType.TabIndex = 148;
            this.txtPg2_UpsType.TabStop = false;
            this.txtPg2_UpsType.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg2_UpsType.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_UpsType_FebEditValidating);
            // 
            // txtPg2_UpsManufacturer
            // 
            this.txtPg2_UpsManufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg2_UpsManufacturer.DoubleValue = 0D;
            this.txtPg2_UpsManufacturer.FloatValue = ((float)(0));
            this.txtPg2_UpsManufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsManufacturer.IntegerValue = 0;
            this.txtPg2_UpsManufacturer.Location = new System.Drawing.Point(548, 48);
            this.txtPg2_UpsManufacturer.MaxDoubleValue = 0D;
            this.txtPg2_UpsManufacturer.MaxFloatValue = ((float)(0));
            this.txtPg2_UpsManufacturer.MaxIntValue = 0;
            this.txtPg2_UpsManufacturer.MaxLength = 40;
            this.txtPg2_UpsManufacturer.MaxNumberOfDesimals = 0;
            this.txtPg2_UpsManufacturer.MaxValueSet = false;
            this.txtPg2_UpsManufacturer.MinDoubleValue = 0D;
            this.txtPg2_UpsManufacturer.MinFloatValue = ((float)(0));
            this.txtPg2_UpsManufacturer.MinIntValue = 0;
            this.txtPg2_UpsManufacturer.MinValueSet = false;
            this.txtPg2_UpsManufacturer.Multiplier = 1D;
            this.txtPg2_UpsManufacturer.Name = "txtPg2_UpsManufacturer";
            this.txtPg2_UpsManufacturer.ReadOnly = true;
            this.txtPg2_UpsManufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsManufacturer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsManufacturer.Size = new System.Drawing.Size(244, 20);
            this.txtPg2_UpsManufacturer.StringValue = "";
            this.txtPg2_UpsManufacturer.TabIndex = 147;
            this.txtPg2_UpsManufacturer.TabStop = false;
            this.txtPg2_UpsManufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg2_UpsManufacturer.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_UpsManufacturer_FebEditValidating);
            // 
            // txtPg2_UpsReferenceDesignation
            // 
            this.txtPg2_UpsReferenceDesignation.BackColor = System.Drawing.Color.White;
            this.txtPg2_UpsReferenceDesignation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPg2_UpsReferenceDesignation.DoubleValue = 0D;
            this.txtPg2_UpsReferenceDesignation.FloatValue = ((float)(0));
            this.txtPg2_UpsReferenceDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtPg2_UpsReferenceDesignation.IntegerValue = 0;
            this.txtPg2_UpsReferenceDesignation.Location = new System.Drawing.Point(548, 22);
            this.txtPg2_UpsReferenceDesignation.MaxDoubleValue = 0D;
            this.txtPg2_UpsReferenceDesignation.MaxFloatValue = ((float)(0));
            this.txtPg2_UpsReferenceDesignation.MaxIntValue = 0;
            this.txtPg2_UpsReferenceDesignation.MaxLength = 30;
            this.txtPg2_UpsReferenceDesignation.MaxNumberOfDesimals = 0;
            this.txtPg2_UpsReferenceDesignation.MaxValueSet = false;
            this.txtPg2_UpsReferenceDesignation.MinDoubleValue = 0D;
            this.txtPg2_UpsReferenceDesignation.MinFloatValue = ((float)(0));
            this.txtPg2_UpsReferenceDesignation.MinIntValue = 0;
            this.txtPg2_UpsReferenceDesignation.MinValueSet = false;
            this.txtPg2_UpsReferenceDesignation.Multiplier = 1D;
            this.txtPg2_UpsReferenceDesignation.Name = "txtPg2_UpsReferenceDesignation";
            this.txtPg2_UpsReferenceDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg2_UpsReferenceDesignation.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg2_UpsReferenceDesignation.Size = new System.Drawing.Size(244, 20);
            this.txtPg2_UpsReferenceDesignation.StringValue = "123456789012345678901234567890";
            this.txtPg2_UpsReferenceDesignation.TabIndex = 145;
            this.txtPg2_UpsReferenceDesignation.TabStop = false;
            this.txtPg2_UpsReferenceDesignation.Text = "123456789012345678901234567890";
            this.txtPg2_UpsReferenceDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg2_UpsReferenceDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg2_UpsReferenceDesignation_FebEditValidating);
            this.txtPg2_UpsReferenceDesignation.Validated += new System.EventHandler(this.txtPg2_UpsReferenceDesignation_Validated);
            // 
            // Pg3_Trafo
            // 
            this.Pg3_Trafo.Controls.Add(this.txtPg3_MissingData);
            this.Pg3_Trafo.Controls.Add(this.btnPg3_SelectTransformer);
            this.Pg3_Trafo.Controls.Add(this.btnPg3_AddToReg);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TransformerType);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TransformerManufacturer);
            this.Pg3_Trafo.Controls.Add(this.txtPg3_TransformerType);
            this.Pg3_Trafo.Controls.Add(this.txtPg3_TransformerManufacturer);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TrafoUnForTheLoad_Unit);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TrafoUnForTheLoad);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TrafoVoltAtLoadTerminals_Unit);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TrafoVoltAtLoadTerminals);
            this.Pg3_Trafo.Controls.Add(this.grpPg3_VoltageDrop);
            this.Pg3_Trafo.Controls.Add(this.grpPg3_ZeroSequence);
            this.Pg3_Trafo.Controls.Add(this.grpPg3_ShortCircuitVoltage);
            this.Pg3_Trafo.Controls.Add(this.chkPg3_TrafoCableOnSecondary);
            this.Pg3_Trafo.Controls.Add(this.chkPg3_TrafoCableOnPrimary);
            this.Pg3_Trafo.Controls.Add(this.chkPg3_TrafoNpointearthed);
            this.Pg3_Trafo.Controls.Add(this.grpPg3_RatedVoltage);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_InrushCurrent_Unit);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_InrushCurrent);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TrafoVectorGroup);
            this.Pg3_Trafo.Controls.Add(this.cboPg3_TrafoVectorGroup);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TrafoCapacity_Unit);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TrafoCapacity);
            this.Pg3_Trafo.Controls.Add(this.lblPg3_TransformerReferenceDesignation);
            this.Pg3_Trafo.Controls.Add(this.txtPg3_TrafoUnForTheLoad);
            this.Pg3_Trafo.Controls.Add(this.txtPg3_TrafoVoltAtLoadTerminals);
            this.Pg3_Trafo.Controls.Add(this.txtPg3_InrushCurrent);
            this.Pg3_Trafo.Controls.Add(this.txtPg3_TrafoCapacity);
            this.Pg3_Trafo.Controls.Add(this.txtPg3_TransformerReferenceDesignation);
            this.Pg3_Trafo.Location = new System.Drawing.Point(4, 4);
            this.Pg3_Trafo.Name = "Pg3_Trafo";
            this.Pg3_Trafo.Padding = new System.Windows.Forms.Padding(3);
            this.Pg3_Trafo.Size = new System.Drawing.Size(961, 597);
            this.Pg3_Trafo.TabIndex = 2;
            this.Pg3_Trafo.Text = "Pg3";
            this.Pg3_Trafo.UseVisualStyleBackColor = true;
            // 
            // txtPg3_MissingData
            // 
            this.txtPg3_MissingData.BackColor = System.Drawing.Color.Red;
            this.txtPg3_MissingData.DoubleValue = 0D;
            this.txtPg3_MissingData.FloatValue = ((float)(0));
            this.txtPg3_MissingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPg3_MissingData.ForeColor = System.Drawing.Color.White;
            this.txtPg3_MissingData.IntegerValue = 0;
            this.txtPg3_MissingData.Location = new System.Drawing.Point(6, 572);
            this.txtPg3_MissingData.MaxDoubleValue = 0D;
            this.txtPg3_MissingData.MaxFloatValue = ((float)(0));
            this.txtPg3_MissingData.MaxIntValue = 0;
            this.txtPg3_MissingData.MaxLength = 10;
            this.txtPg3_MissingData.MaxNumberOfDesimals = 0;
            this.txtPg3_MissingData.MaxValueSet = false;
            this.txtPg3_MissingData.MinDoubleValue = 0D;
            this.txtPg3_MissingData.MinFloatValue = ((float)(0));
            this.txtPg3_MissingData.MinIntValue = 0;
            this.txtPg3_MissingData.MinValueSet = false;
            this.txtPg3_MissingData.Multiplier = 1D;
            this.txtPg3_MissingData.Name = "txtPg3_MissingData";
            this.txtPg3_MissingData.ReadOnly = true;
            this.txtPg3_MissingData.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Red;
            this.txtPg3_MissingData.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_MissingData.Size = new System.Drawing.Size(949, 20);
            this.txtPg3_MissingData.StringValue = "";
            this.txtPg3_MissingData.TabIndex = 380;
            this.txtPg3_MissingData.TabStop = false;
            this.txtPg3_MissingData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPg3_MissingData.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg3_MissingData.Visible = false;
            // 
            // btnPg3_SelectTransformer
            // 
            this.btnPg3_SelectTransformer.Location = new System.Drawing.Point(608, 32);
            this.btnPg3_SelectTransformer.Name = "btnPg3_SelectTransformer";
            this.btnPg3_SelectTransformer.Size = new System.Drawing.Size(147, 30);
            this.btnPg3_SelectTransformer.TabIndex = 180;
            this.btnPg3_SelectTransformer.TabStop = false;
            this.btnPg3_SelectTransformer.Text = "Select from registry";
            this.btnPg3_SelectTransformer.UseVisualStyleBackColor = true;
            this.btnPg3_SelectTransformer.Click += new System.EventHandler(this.btnPg3_SelectTransformer_Click);
            // 
            // btnPg3_AddToReg
            // 
            this.btnPg3_AddToReg.Location = new System.Drawing.Point(608, 76);
            this.btnPg3_AddToReg.Name = "btnPg3_AddToReg";
            this.btnPg3_AddToReg.Size = new System.Drawing.Size(147, 30);
            this.btnPg3_AddToReg.TabIndex = 179;
            this.btnPg3_AddToReg.TabStop = false;
            this.btnPg3_AddToReg.Text = "Add to registry";
            this.btnPg3_AddToReg.UseVisualStyleBackColor = true;
            this.btnPg3_AddToReg.Click += new System.EventHandler(this.btnPg3_AddToReg_Click);
            // 
            // lblPg3_TransformerType
            // 
            this.lblPg3_TransformerType.AutoSize = true;
            this.lblPg3_TransformerType.Location = new System.Drawing.Point(80, 85);
            this.lblPg3_TransformerType.Name = "lblPg3_TransformerType";
            this.lblPg3_TransformerType.Size = new System.Drawing.Size(31, 13);
            this.lblPg3_TransformerType.TabIndex = 377;
            this.lblPg3_TransformerType.Text = "Type";
            // 
            // lblPg3_TransformerManufacturer
            // 
            this.lblPg3_TransformerManufacturer.AutoSize = true;
            this.lblPg3_TransformerManufacturer.Location = new System.Drawing.Point(80, 60);
            this.lblPg3_TransformerManufacturer.Name = "lblPg3_TransformerManufacturer";
            this.lblPg3_TransformerManufacturer.Size = new System.Drawing.Size(70, 13);
            this.lblPg3_TransformerManufacturer.TabIndex = 374;
            this.lblPg3_TransformerManufacturer.Text = "Manufacturer";
            // 
            // txtPg3_TransformerType
            // 
            this.txtPg3_TransformerType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TransformerType.DoubleValue = 0D;
            this.txtPg3_TransformerType.FloatValue = ((float)(0));
            this.txtPg3_TransformerType.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TransformerType.IntegerValue = 0;
            this.txtPg3_TransformerType.Location = new System.Drawing.Point(309, 82);
            this.txtPg3_TransformerType.MaxDoubleValue = 0D;
            this.txtPg3_TransformerType.MaxFloatValue = ((float)(0));
            this.txtPg3_TransformerType.MaxIntValue = 0;
            this.txtPg3_TransformerType.MaxLength = 40;
            this.txtPg3_TransformerType.MaxNumberOfDesimals = 0;
            this.txtPg3_TransformerType.MaxValueSet = false;
            this.txtPg3_TransformerType.MinDoubleValue = 0D;
            this.txtPg3_TransformerType.MinFloatValue = ((float)(0));
            this.txtPg3_TransformerType.MinIntValue = 0;
            this.txtPg3_TransformerType.MinValueSet = false;
            this.txtPg3_TransformerType.Multiplier = 1D;
            this.txtPg3_TransformerType.Name = "txtPg3_TransformerType";
            this.txtPg3_TransformerType.ReadOnly = true;
            this.txtPg3_TransformerType.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TransformerType.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TransformerType.Size = new System.Drawing.Size(244, 20);
            this.txtPg3_TransformerType.StringValue = "";
            this.txtPg3_TransformerType.TabIndex = 376;
            this.txtPg3_TransformerType.TabStop = false;
            this.txtPg3_TransformerType.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg3_TransformerType.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg3_TransformerType_FebEditValidating);
            // 
            // txtPg3_TransformerManufacturer
            // 
            this.txtPg3_TransformerManufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TransformerManufacturer.DoubleValue = 0D;
            this.txtPg3_TransformerManufacturer.FloatValue = ((float)(0));
            this.txtPg3_TransformerManufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TransformerManufacturer.IntegerValue = 0;
            this.txtPg3_TransformerManufacturer.Location = new System.Drawing.Point(309, 57);
            this.txtPg3_TransformerManufacturer.MaxDoubleValue = 0D;
            this.txtPg3_TransformerManufacturer.MaxFloatValue = ((float)(0));
            this.txtPg3_TransformerManufacturer.MaxIntValue = 0;
            this.txtPg3_TransformerManufacturer.MaxLength = 40;
            this.txtPg3_TransformerManufacturer.MaxNumberOfDesimals = 0;
            this.txtPg3_TransformerManufacturer.MaxValueSet = false;
            this.txtPg3_TransformerManufacturer.MinDoubleValue = 0D;
            this.txtPg3_TransformerManufacturer.MinFloatValue = ((float)(0));
            this.txtPg3_TransformerManufacturer.MinIntValue = 0;
            this.txtPg3_TransformerManufacturer.MinValueSet = false;
            this.txtPg3_TransformerManufacturer.Multiplier = 1D;
            this.txtPg3_TransformerManufacturer.Name = "txtPg3_TransformerManufacturer";
            this.txtPg3_TransformerManufacturer.ReadOnly = true;
            this.txtPg3_TransformerManufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TransformerManufacturer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TransformerManufacturer.Size = new System.Drawing.Size(244, 20);
            this.txtPg3_TransformerManufacturer.StringValue = "";
            this.txtPg3_TransformerManufacturer.TabIndex = 375;
            this.txtPg3_TransformerManufacturer.TabStop = false;
            this.txtPg3_TransformerManufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtPg3_TransformerManufacturer.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg3_TransformerManufacturer_FebEditValidating);
            // 
            // lblPg3_TrafoUnForTheLoad_Unit
            // 
            this.lblPg3_TrafoUnForTheLoad_Unit.AutoSize = true;
            this.lblPg3_TrafoUnForTheLoad_Unit.Location = new System.Drawing.Point(756, 428);
            this.lblPg3_TrafoUnForTheLoad_Unit.Name = "lblPg3_TrafoUnForTheLoad_Unit";
            this.lblPg3_TrafoUnForTheLoad_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg3_TrafoUnForTheLoad_Unit.TabIndex = 178;
            this.lblPg3_TrafoUnForTheLoad_Unit.Text = "V";
            this.lblPg3_TrafoUnForTheLoad_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoUnForTheLoad
            // 
            this.lblPg3_TrafoUnForTheLoad.AutoSize = true;
            this.lblPg3_TrafoUnForTheLoad.Location = new System.Drawing.Point(520, 428);
            this.lblPg3_TrafoUnForTheLoad.Name = "lblPg3_TrafoUnForTheLoad";
            this.lblPg3_TrafoUnForTheLoad.Size = new System.Drawing.Size(77, 13);
            this.lblPg3_TrafoUnForTheLoad.TabIndex = 177;
            this.lblPg3_TrafoUnForTheLoad.Text = "Un for the load";
            // 
            // lblPg3_TrafoVoltAtLoadTerminals_Unit
            // 
            this.lblPg3_TrafoVoltAtLoadTerminals_Unit.AutoSize = true;
            this.lblPg3_TrafoVoltAtLoadTerminals_Unit.Location = new System.Drawing.Point(756, 402);
            this.lblPg3_TrafoVoltAtLoadTerminals_Unit.Name = "lblPg3_TrafoVoltAtLoadTerminals_Unit";
            this.lblPg3_TrafoVoltAtLoadTerminals_Unit.Size = new System.Drawing.Size(14, 13);
            this.lblPg3_TrafoVoltAtLoadTerminals_Unit.TabIndex = 175;
            this.lblPg3_TrafoVoltAtLoadTerminals_Unit.Text = "V";
            this.lblPg3_TrafoVoltAtLoadTerminals_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoVoltAtLoadTerminals
            // 
            this.lblPg3_TrafoVoltAtLoadTerminals.AutoSize = true;
            this.lblPg3_TrafoVoltAtLoadTerminals.Location = new System.Drawing.Point(520, 402);
            this.lblPg3_TrafoVoltAtLoadTerminals.Name = "lblPg3_TrafoVoltAtLoadTerminals";
            this.lblPg3_TrafoVoltAtLoadTerminals.Size = new System.Drawing.Size(122, 13);
            this.lblPg3_TrafoVoltAtLoadTerminals.TabIndex = 174;
            this.lblPg3_TrafoVoltAtLoadTerminals.Text = "Voltage at load terminals";
            // 
            // grpPg3_VoltageDrop
            // 
            this.grpPg3_VoltageDrop.Controls.Add(this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit);
            this.grpPg3_VoltageDrop.Controls.Add(this.lblPg3_TrafoVoltDrop_ToLastDb_Unit);
            this.grpPg3_VoltageDrop.Controls.Add(this.lblPg3_TrafoVoltDrop_ToLastDb);
            this.grpPg3_VoltageDrop.Controls.Add(this.lblPg3_TrafoVoltDrop_AcrossTrafo);
            this.grpPg3_VoltageDrop.Controls.Add(this.txtPg3_TrafoVoltDrop_AcrossTrafo);
            this.grpPg3_VoltageDrop.Controls.Add(this.txtPg3_TrafoVoltDrop_ToLastDb);
            this.grpPg3_VoltageDrop.Controls.Add(this.lblPg3_TrafoVoltDrop_ToLoad);
            this.grpPg3_VoltageDrop.Controls.Add(this.lblPg3_TrafoVoltDrop_ToLoad_Unit);
            this.grpPg3_VoltageDrop.Controls.Add(this.txtPg3_TrafoVoltDrop_ToLoad);
            this.grpPg3_VoltageDrop.Location = new System.Drawing.Point(514, 261);
            this.grpPg3_VoltageDrop.Name = "grpPg3_VoltageDrop";
            this.grpPg3_VoltageDrop.Size = new System.Drawing.Size(288, 100);
            this.grpPg3_VoltageDrop.TabIndex = 172;
            this.grpPg3_VoltageDrop.TabStop = false;
            this.grpPg3_VoltageDrop.Text = "Voltage drop";
            // 
            // lblPg3_TrafoVoltDrop_AcrossTrafo_Unit
            // 
            this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.AutoSize = true;
            this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.Location = new System.Drawing.Point(243, 74);
            this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.Name = "lblPg3_TrafoVoltDrop_AcrossTrafo_Unit";
            this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.TabIndex = 171;
            this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.Text = "%";
            this.lblPg3_TrafoVoltDrop_AcrossTrafo_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoVoltDrop_ToLastDb_Unit
            // 
            this.lblPg3_TrafoVoltDrop_ToLastDb_Unit.AutoSize = true;
            this.lblPg3_TrafoVoltDrop_ToLastDb_Unit.Location = new System.Drawing.Point(243, 48);
            this.lblPg3_TrafoVoltDrop_ToLastDb_Unit.Name = "lblPg3_TrafoVoltDrop_ToLastDb_Unit";
            this.lblPg3_TrafoVoltDrop_ToLastDb_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoVoltDrop_ToLastDb_Unit.TabIndex = 170;
            this.lblPg3_TrafoVoltDrop_ToLastDb_Unit.Text = "%";
            this.lblPg3_TrafoVoltDrop_ToLastDb_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoVoltDrop_ToLastDb
            // 
            this.lblPg3_TrafoVoltDrop_ToLastDb.AutoSize = true;
            this.lblPg3_TrafoVoltDrop_ToLastDb.Location = new System.Drawing.Point(6, 48);
            this.lblPg3_TrafoVoltDrop_ToLastDb.Name = "lblPg3_TrafoVoltDrop_ToLastDb";
            this.lblPg3_TrafoVoltDrop_ToLastDb.Size = new System.Drawing.Size(122, 13);
            this.lblPg3_TrafoVoltDrop_ToLastDb.TabIndex = 169;
            this.lblPg3_TrafoVoltDrop_ToLastDb.Text = "To last distribution board";
            // 
            // lblPg3_TrafoVoltDrop_AcrossTrafo
            // 
            this.lblPg3_TrafoVoltDrop_AcrossTrafo.AutoSize = true;
            this.lblPg3_TrafoVoltDrop_AcrossTrafo.Location = new System.Drawing.Point(6, 74);
            this.lblPg3_TrafoVoltDrop_AcrossTrafo.Name = "lblPg3_TrafoVoltDrop_AcrossTrafo";
            this.lblPg3_TrafoVoltDrop_AcrossTrafo.Size = new System.Drawing.Size(112, 13);
            this.lblPg3_TrafoVoltDrop_AcrossTrafo.TabIndex = 168;
            this.lblPg3_TrafoVoltDrop_AcrossTrafo.Text = "Across the transformer";
            // 
            // txtPg3_TrafoVoltDrop_AcrossTrafo
            // 
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.DoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.FloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.IntegerValue = 0;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.Location = new System.Drawing.Point(173, 71);
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MaxDoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MaxFloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MaxIntValue = 0;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MaxNumberOfDesimals = 2;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MaxValueSet = false;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MinDoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MinFloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MinIntValue = 0;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.MinValueSet = false;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.Multiplier = 1D;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.Name = "txtPg3_TrafoVoltDrop_AcrossTrafo";
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.ReadOnly = true;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.StringValue = "";
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.TabIndex = 167;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.TabStop = false;
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.Text = "0";
            this.txtPg3_TrafoVoltDrop_AcrossTrafo.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // txtPg3_TrafoVoltDrop_ToLastDb
            // 
            this.txtPg3_TrafoVoltDrop_ToLastDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoVoltDrop_ToLastDb.DoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_ToLastDb.FloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_ToLastDb.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoVoltDrop_ToLastDb.IntegerValue = 0;
            this.txtPg3_TrafoVoltDrop_ToLastDb.Location = new System.Drawing.Point(173, 45);
            this.txtPg3_TrafoVoltDrop_ToLastDb.MaxDoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_ToLastDb.MaxFloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_ToLastDb.MaxIntValue = 0;
            this.txtPg3_TrafoVoltDrop_ToLastDb.MaxNumberOfDesimals = 2;
            this.txtPg3_TrafoVoltDrop_ToLastDb.MaxValueSet = false;
            this.txtPg3_TrafoVoltDrop_ToLastDb.MinDoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_ToLastDb.MinFloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_ToLastDb.MinIntValue = 0;
            this.txtPg3_TrafoVoltDrop_ToLastDb.MinValueSet = false;
            this.txtPg3_TrafoVoltDrop_ToLastDb.Multiplier = 1D;
            this.txtPg3_TrafoVoltDrop_ToLastDb.Name = "txtPg3_TrafoVoltDrop_ToLastDb";
            this.txtPg3_TrafoVoltDrop_ToLastDb.ReadOnly = true;
            this.txtPg3_TrafoVoltDrop_ToLastDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoVoltDrop_ToLastDb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoVoltDrop_ToLastDb.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoVoltDrop_ToLastDb.StringValue = "";
            this.txtPg3_TrafoVoltDrop_ToLastDb.TabIndex = 166;
            this.txtPg3_TrafoVoltDrop_ToLastDb.TabStop = false;
            this.txtPg3_TrafoVoltDrop_ToLastDb.Text = "0";
            this.txtPg3_TrafoVoltDrop_ToLastDb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lblPg3_TrafoVoltDrop_ToLoad
            // 
            this.lblPg3_TrafoVoltDrop_ToLoad.AutoSize = true;
            this.lblPg3_TrafoVoltDrop_ToLoad.Location = new System.Drawing.Point(6, 22);
            this.lblPg3_TrafoVoltDrop_ToLoad.Name = "lblPg3_TrafoVoltDrop_ToLoad";
            this.lblPg3_TrafoVoltDrop_ToLoad.Size = new System.Drawing.Size(43, 13);
            this.lblPg3_TrafoVoltDrop_ToLoad.TabIndex = 165;
            this.lblPg3_TrafoVoltDrop_ToLoad.Text = "To load";
            // 
            // lblPg3_TrafoVoltDrop_ToLoad_Unit
            // 
            this.lblPg3_TrafoVoltDrop_ToLoad_Unit.AutoSize = true;
            this.lblPg3_TrafoVoltDrop_ToLoad_Unit.Location = new System.Drawing.Point(243, 22);
            this.lblPg3_TrafoVoltDrop_ToLoad_Unit.Name = "lblPg3_TrafoVoltDrop_ToLoad_Unit";
            this.lblPg3_TrafoVoltDrop_ToLoad_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoVoltDrop_ToLoad_Unit.TabIndex = 164;
            this.lblPg3_TrafoVoltDrop_ToLoad_Unit.Text = "%";
            this.lblPg3_TrafoVoltDrop_ToLoad_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPg3_TrafoVoltDrop_ToLoad
            // 
            this.txtPg3_TrafoVoltDrop_ToLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoVoltDrop_ToLoad.DoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_ToLoad.FloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_ToLoad.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoVoltDrop_ToLoad.IntegerValue = 0;
            this.txtPg3_TrafoVoltDrop_ToLoad.Location = new System.Drawing.Point(173, 19);
            this.txtPg3_TrafoVoltDrop_ToLoad.MaxDoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_ToLoad.MaxFloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_ToLoad.MaxIntValue = 0;
            this.txtPg3_TrafoVoltDrop_ToLoad.MaxNumberOfDesimals = 2;
            this.txtPg3_TrafoVoltDrop_ToLoad.MaxValueSet = false;
            this.txtPg3_TrafoVoltDrop_ToLoad.MinDoubleValue = 0D;
            this.txtPg3_TrafoVoltDrop_ToLoad.MinFloatValue = ((float)(0));
            this.txtPg3_TrafoVoltDrop_ToLoad.MinIntValue = 0;
            this.txtPg3_TrafoVoltDrop_ToLoad.MinValueSet = false;
            this.txtPg3_TrafoVoltDrop_ToLoad.Multiplier = 1D;
            this.txtPg3_TrafoVoltDrop_ToLoad.Name = "txtPg3_TrafoVoltDrop_ToLoad";
            this.txtPg3_TrafoVoltDrop_ToLoad.ReadOnly = true;
            this.txtPg3_TrafoVoltDrop_ToLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoVoltDrop_ToLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoVoltDrop_ToLoad.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoVoltDrop_ToLoad.StringValue = "";
            this.txtPg3_TrafoVoltDrop_ToLoad.TabIndex = 160;
            this.txtPg3_TrafoVoltDrop_ToLoad.TabStop = false;
            this.txtPg3_TrafoVoltDrop_ToLoad.Text = "0";
            this.txtPg3_TrafoVoltDrop_ToLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // grpPg3_ZeroSequence
            // 
            this.grpPg3_ZeroSequence.Controls.Add(this.grpPg3_ZeroSequenceOhm);
            this.grpPg3_ZeroSequence.Controls.Add(this.lblPg3_TrafoZeroSeqImp_X0);
            this.grpPg3_ZeroSequence.Controls.Add(this.txtPg3_TrafoZeroSeqImp_X0);
            this.grpPg3_ZeroSequence.Controls.Add(this.lblPg3_TrafoZeroSeqImp_R0);
            this.grpPg3_ZeroSequence.Controls.Add(this.txtPg3_TrafoZeroSeqImp_R0);
            this.grpPg3_ZeroSequence.Location = new System.Drawing.Point(182, 380);
            this.grpPg3_ZeroSequence.Name = "grpPg3_ZeroSequence";
            this.grpPg3_ZeroSequence.Size = new System.Drawing.Size(229, 180);
            this.grpPg3_ZeroSequence.TabIndex = 164;
            this.grpPg3_ZeroSequence.TabStop = false;
            this.grpPg3_ZeroSequence.Text = "Zero sequence impedance";
            // 
            // grpPg3_ZeroSequenceOhm
            // 
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.lblPg3_TrafoZeroSeqImpReference);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.txtPg3_TrafoZeroSeqImp_R0Ohm);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.lblPg3_TrafoZeroSeqImp_R0Ohm);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.cboPg3_TrafoZeroSeqImpReference);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.txtPg3_TrafoZeroSeqImp_X0Ohm);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.lblPg3_TrafoZeroSeqImp_X0Ohm);
            this.grpPg3_ZeroSequenceOhm.Controls.Add(this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2);
            this.grpPg3_ZeroSequenceOhm.Location = new System.Drawing.Point(0, 75);
            this.grpPg3_ZeroSequenceOhm.Name = "grpPg3_ZeroSequenceOhm";
            this.grpPg3_ZeroSequenceOhm.Size = new System.Drawing.Size(229, 105);
            this.grpPg3_ZeroSequenceOhm.TabIndex = 170;
            this.grpPg3_ZeroSequenceOhm.TabStop = false;
            // 
            // lblPg3_TrafoZeroSeqImp_X0Ohm_Unit
            // 
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.Location = new System.Drawing.Point(194, 44);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.Name = "lblPg3_TrafoZeroSeqImp_X0Ohm_Unit";
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.TabIndex = 376;
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.Text = "m";
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2
            // 
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.Location = new System.Drawing.Point(206, 44);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.Margin = new System.Windows.Forms.Padding(0);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.Name = "lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2";
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.Size = new System.Drawing.Size(16, 13);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.TabIndex = 375;
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.Text = "W";
            this.lblPg3_TrafoZeroSeqImp_X0Ohm_Unit2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoZeroSeqImp_R0Ohm_Unit
            // 
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.Location = new System.Drawing.Point(195, 18);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.Name = "lblPg3_TrafoZeroSeqImp_R0Ohm_Unit";
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.TabIndex = 374;
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.Text = "m";
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoZeroSeqImpReference
            // 
            this.lblPg3_TrafoZeroSeqImpReference.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImpReference.Location = new System.Drawing.Point(6, 77);
            this.lblPg3_TrafoZeroSeqImpReference.Name = "lblPg3_TrafoZeroSeqImpReference";
            this.lblPg3_TrafoZeroSeqImpReference.Size = new System.Drawing.Size(80, 13);
            this.lblPg3_TrafoZeroSeqImpReference.TabIndex = 177;
            this.lblPg3_TrafoZeroSeqImpReference.Text = "Ohm referred to";
            // 
            // txtPg3_TrafoZeroSeqImp_R0Ohm
            // 
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.DoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.FloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.IntegerValue = 0;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.Location = new System.Drawing.Point(126, 15);
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MaxDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MaxFloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MaxIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MaxNumberOfDesimals = 3;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MaxValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MinDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MinFloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MinIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.MinValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.Multiplier = 1D;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.Name = "txtPg3_TrafoZeroSeqImp_R0Ohm";
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.ReadOnly = true;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.StringValue = "";
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.TabIndex = 170;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.TabStop = false;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.Text = "0";
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoZeroSeqImp_R0Ohm.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg3_TrafoZeroSeqImp_R0Ohm_FebEditValidating);
            // 
            // lblPg3_TrafoZeroSeqImp_R0Ohm
            // 
            this.lblPg3_TrafoZeroSeqImp_R0Ohm.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_R0Ohm.Location = new System.Drawing.Point(6, 18);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm.Name = "lblPg3_TrafoZeroSeqImp_R0Ohm";
            this.lblPg3_TrafoZeroSeqImp_R0Ohm.Size = new System.Drawing.Size(21, 13);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm.TabIndex = 171;
            this.lblPg3_TrafoZeroSeqImp_R0Ohm.Text = "R0";
            // 
            // cboPg3_TrafoZeroSeqImpReference
            // 
            this.cboPg3_TrafoZeroSeqImpReference.DataSource = null;
            this.cboPg3_TrafoZeroSeqImpReference.DisplayMember = "";
            this.cboPg3_TrafoZeroSeqImpReference.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPg3_TrafoZeroSeqImpReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPg3_TrafoZeroSeqImpReference.FormattingEnabled = true;
            this.cboPg3_TrafoZeroSeqImpReference.Location = new System.Drawing.Point(126, 74);
            this.cboPg3_TrafoZeroSeqImpReference.Name = "cboPg3_TrafoZeroSeqImpReference";
            this.cboPg3_TrafoZeroSeqImpReference.SelectedIndex = -1;
            this.cboPg3_TrafoZeroSeqImpReference.SelectedItem = null;
            this.cboPg3_TrafoZeroSeqImpReference.SelectedValue = null;
            this.cboPg3_TrafoZeroSeqImpReference.Size = new System.Drawing.Size(96, 21);
            this.cboPg3_TrafoZeroSeqImpReference.TabIndex = 176;
            this.cboPg3_TrafoZeroSeqImpReference.TabStop = false;
            this.cboPg3_TrafoZeroSeqImpReference.ValueMember = "";
            this.cboPg3_TrafoZeroSeqImpReference.SelectionChangeCommitted += new System.EventHandler(this.cboPg3_TrafoZeroSeqImpReference_SelectionChangeCommitted);
            // 
            // txtPg3_TrafoZeroSeqImp_X0Ohm
            // 
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.DoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.FloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.IntegerValue = 0;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.Location = new System.Drawing.Point(126, 41);
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MaxDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MaxFloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MaxIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MaxNumberOfDesimals = 3;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MaxValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MinDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MinFloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MinIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.MinValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.Multiplier = 1D;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.Name = "txtPg3_TrafoZeroSeqImp_X0Ohm";
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.ReadOnly = true;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.Size = new System.Drawing.Size(68, 20);
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.StringValue = "";
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.TabIndex = 172;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.TabStop = false;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.Text = "0";
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            this.txtPg3_TrafoZeroSeqImp_X0Ohm.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtPg3_TrafoZeroSeqImp_X0Ohm_FebEditValidating);
            // 
            // lblPg3_TrafoZeroSeqImp_X0Ohm
            // 
            this.lblPg3_TrafoZeroSeqImp_X0Ohm.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_X0Ohm.Location = new System.Drawing.Point(6, 44);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm.Name = "lblPg3_TrafoZeroSeqImp_X0Ohm";
            this.lblPg3_TrafoZeroSeqImp_X0Ohm.Size = new System.Drawing.Size(20, 13);
            this.lblPg3_TrafoZeroSeqImp_X0Ohm.TabIndex = 173;
            this.lblPg3_TrafoZeroSeqImp_X0Ohm.Text = "X0";
            // 
            // lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2
            // 
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.Location = new System.Drawing.Point(206, 18);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.Margin = new System.Windows.Forms.Padding(0);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.Name = "lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2";
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.Size = new System.Drawing.Size(16, 13);
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.TabIndex = 174;
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.Text = "W";
            this.lblPg3_TrafoZeroSeqImp_R0Ohm_Unit2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPg3_TrafoZeroSeqImp_X0
            // 
            this.lblPg3_TrafoZeroSeqImp_X0.AutoSize = true;
            this.lblPg3_TrafoZeroSeqImp_X0.Location = new System.Drawing.Point(6, 48);
            this.lblPg3_TrafoZeroSeqImp_X0.Name = "lblPg3_TrafoZeroSeqImp_X0";
            this.lblPg3_TrafoZeroSeqImp_X0.Size = new System.Drawing.Size(44, 13);
            this.lblPg3_TrafoZeroSeqImp_X0.TabIndex = 169;
            this.lblPg3_TrafoZeroSeqImp_X0.Text = "X0 / X+";
            // 
            // txtPg3_TrafoZeroSeqImp_X0
            // 
            this.txtPg3_TrafoZeroSeqImp_X0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtPg3_TrafoZeroSeqImp_X0.DoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_X0.FloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_X0.ForeColor = System.Drawing.Color.Black;
            this.txtPg3_TrafoZeroSeqImp_X0.IntegerValue = 0;
            this.txtPg3_TrafoZeroSeqImp_X0.Location = new System.Drawing.Point(126, 45);
            this.txtPg3_TrafoZeroSeqImp_X0.MaxDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_X0.MaxFloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_X0.MaxIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_X0.MaxNumberOfDesimals = 2;
            this.txtPg3_TrafoZeroSeqImp_X0.MaxValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_X0.MinDoubleValue = 0D;
            this.txtPg3_TrafoZeroSeqImp_X0.MinFloatValue = ((float)(0));
            this.txtPg3_TrafoZeroSeqImp_X0.MinIntValue = 0;
            this.txtPg3_TrafoZeroSeqImp_X0.MinValueSet = false;
            this.txtPg3_TrafoZeroSeqImp_X0.Multiplier = 1D;
            this.txtPg3_TrafoZeroSeqImp_X0.Name = "txtPg3_TrafoZeroSeqImp_X0";
            this.txtPg3_TrafoZeroSeqImp_X0.ReadOnly = true;
            this.txtPg3_TrafoZeroSeqImp_X0.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtPg3_TrafoZeroSeqImp_X0.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPg3_TrafoZeroSeqImp_X0.Size = new System.Drawing.Size(68, 20);
        }
        #endregion
    }
}
