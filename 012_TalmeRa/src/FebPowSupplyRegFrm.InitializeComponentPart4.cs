/*
 * Finishes the transformer tab, buttons, context menu and form settings, then resumes suspended
 * layouts.
 */
using FebGui.WinForms;
using System;
using System.Windows.Forms;

namespace TalmeRa
{
    public partial class FebPowSupplyRegFrm : FebDokBaseForm
    {

        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalmeRa.FebPowSupplyRegFrm));
            this.txtTrafo_Ez.Size = new System.Drawing.Size(68, 20);
            this.txtTrafo_Ez.StringValue = "";
            this.txtTrafo_Ez.TabIndex = 9;
            this.txtTrafo_Ez.Text = "0";
            this.txtTrafo_Ez.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_Ez.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Ez_FebEditValidating);
            // 
            // lblTrafo_Ez
            // 
            this.lblTrafo_Ez.AutoSize = true;
            this.lblTrafo_Ez.Location = new System.Drawing.Point(6, 22);
            this.lblTrafo_Ez.Name = "lblTrafo_Ez";
            this.lblTrafo_Ez.Size = new System.Drawing.Size(39, 13);
            this.lblTrafo_Ez.TabIndex = 63;
            this.lblTrafo_Ez.Text = "ek (ez)";
            // 
            // lblTrafo_Ez_Unit
            // 
            this.lblTrafo_Ez_Unit.AutoSize = true;
            this.lblTrafo_Ez_Unit.Location = new System.Drawing.Point(165, 22);
            this.lblTrafo_Ez_Unit.Name = "lblTrafo_Ez_Unit";
            this.lblTrafo_Ez_Unit.Size = new System.Drawing.Size(15, 13);
            this.lblTrafo_Ez_Unit.TabIndex = 66;
            this.lblTrafo_Ez_Unit.Text = "%";
            this.lblTrafo_Ez_Unit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTrafo_Er
            // 
            this.txtTrafo_Er.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Er.DoubleValue = 0D;
            this.txtTrafo_Er.FloatValue = 0F;
            this.txtTrafo_Er.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Er.IntegerValue = 0;
            this.txtTrafo_Er.Location = new System.Drawing.Point(95, 45);
            this.txtTrafo_Er.MaxDoubleValue = 0D;
            this.txtTrafo_Er.MaxFloatValue = 0F;
            this.txtTrafo_Er.MaxIntValue = 0;
            this.txtTrafo_Er.MaxNumberOfDesimals = 3;
            this.txtTrafo_Er.MaxValueSet = false;
            this.txtTrafo_Er.MinDoubleValue = 0D;
            this.txtTrafo_Er.MinFloatValue = 0F;
            this.txtTrafo_Er.MinIntValue = 0;
            this.txtTrafo_Er.MinValueSet = false;
            this.txtTrafo_Er.Multiplier = 1D;
            this.txtTrafo_Er.Name = "txtTrafo_Er";
            this.txtTrafo_Er.ReadOnly = true;
            this.txtTrafo_Er.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Er.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtTrafo_Er.Size = new System.Drawing.Size(68, 20);
            this.txtTrafo_Er.StringValue = "";
            this.txtTrafo_Er.TabIndex = 10;
            this.txtTrafo_Er.Text = "0";
            this.txtTrafo_Er.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_Er.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Er_FebEditValidating);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(798, 302);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(15, 13);
            this.label64.TabIndex = 366;
            this.label64.Text = "%";
            this.label64.UseMnemonic = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(798, 279);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(15, 13);
            this.label63.TabIndex = 365;
            this.label63.Text = "%";
            this.label63.UseMnemonic = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(328, 461);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(24, 13);
            this.label62.TabIndex = 62;
            this.label62.Text = "x In";
            this.label62.UseMnemonic = false;

            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(328, 438);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(14, 13);
            this.label61.TabIndex = 61;
            this.label61.Text = "V";
            this.label61.UseMnemonic = false;

            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(328, 415);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(14, 13);
            this.label60.TabIndex = 60;
            this.label60.Text = "V";
            this.label60.UseMnemonic = false;

            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(328, 392);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(27, 13);
            this.label59.TabIndex = 59;
            this.label59.Text = "kVA";
            this.label59.UseMnemonic = false;

            //
            // label46
            //
            this.label46.Location = new System.Drawing.Point(6, 461);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(166, 23);
            this.label46.TabIndex = 57;
            this.label46.Text = "Im";
            this.label46.UseMnemonic = false;

            //
            // label41
            //
            this.label41.Location = new System.Drawing.Point(6, 438);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(166, 23);
            this.label41.TabIndex = 56;
            this.label41.Text = "Rated voltage secondary, Uns";
            this.label41.UseMnemonic = false;

            //
            // label40
            //
            this.label40.Location = new System.Drawing.Point(6, 415);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(166, 23);
            this.label40.TabIndex = 55;
            this.label40.Text = "Rated voltage primary, Unp";
            this.label40.UseMnemonic = false;

            // cboTrafo_Vectorgroup
            // 
            this.cboTrafo_Vectorgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrafo_Vectorgroup.Enabled = false;
            this.cboTrafo_Vectorgroup.FormattingEnabled = true;
            this.cboTrafo_Vectorgroup.Location = new System.Drawing.Point(234, 365);
            this.cboTrafo_Vectorgroup.Name = "cboTrafo_Vectorgroup";
            this.cboTrafo_Vectorgroup.Size = new System.Drawing.Size(138, 21);
            this.cboTrafo_Vectorgroup.TabIndex = 4;
            this.cboTrafo_Vectorgroup.SelectedIndexChanged += new System.EventHandler(this.cboTrafo_Vectorgroup_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 368);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(166, 23);
            this.label39.TabIndex = 53;
            this.label39.Text = "Vector group";
            this.label39.UseMnemonic = false;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 392);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(166, 23);
            this.label35.TabIndex = 54;
            this.label35.Text = "Transformer capacity, Sn";
            this.label35.UseMnemonic = false;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 302);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(166, 23);
            this.label36.TabIndex = 51;
            this.label36.Text = "Type";
            this.label36.UseMnemonic = false;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 279);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(166, 23);
            this.label37.TabIndex = 50;
            this.label37.Text = "Manufacturer";
            this.label37.UseMnemonic = false;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 325);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(166, 23);
            this.label38.TabIndex = 52;
            this.label38.Text = "Description";
            this.label38.UseMnemonic = false;

            // 
            // dataGridViewTrafo
            // 
            this.dataGridViewTrafo.AllowUserToAddRows = false;
            this.dataGridViewTrafo.AllowUserToDeleteRows = false;
            this.dataGridViewTrafo.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewTrafo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTrafo.AutoGenerateColumns = false;
            this.dataGridViewTrafo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewTrafo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTrafo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.manufacturerDataGridViewTextBoxColumn,
            this.typeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn2,
            this.VectorGroupText,
            this.snDataGridViewTextBoxColumn,
            this.unpDataGridViewTextBoxColumn,
            this.unsDataGridViewTextBoxColumn});
            this.dataGridViewTrafo.DataSource = this.trafoVMBindingSource;
            this.dataGridViewTrafo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewTrafo.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewTrafo.MultiSelect = false;
            this.dataGridViewTrafo.Name = "dataGridViewTrafo";
            this.dataGridViewTrafo.RowHeadersVisible = false;
            this.dataGridViewTrafo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTrafo.Size = new System.Drawing.Size(805, 254);
            this.dataGridViewTrafo.TabIndex = 13;
            this.dataGridViewTrafo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridViewTrafo_CellFormatting);
            this.dataGridViewTrafo.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewTrafo_ColumnHeaderMouseClick);
            this.dataGridViewTrafo.SelectionChanged += new System.EventHandler(this.dataGridViewTrafo_SelectionChanged);
            this.dataGridViewTrafo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewTrafo_MouseClick);
            this.dataGridViewTrafo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewTrafo_MouseDoubleClick);
            //
            // manufacturerDataGridViewTextBoxColumn
            //
            this.manufacturerDataGridViewTextBoxColumn.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.Name = "manufacturerDataGridViewTextBoxColumn";
            this.manufacturerDataGridViewTextBoxColumn.Width = 150;
            //
            // typeDataGridViewTextBoxColumn
            //
            this.typeDataGridViewTextBoxColumn.DataPropertyName = "Type";
            this.typeDataGridViewTextBoxColumn.HeaderText = "Type";
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            this.typeDataGridViewTextBoxColumn.Width = 150;
            //
            // nameDataGridViewTextBoxColumn2
            //
            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn2.HeaderText = "Description";
            this.nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            //
            // VectorGroupText
            //
            this.VectorGroupText.DataPropertyName = "VectorGroupText";
            this.VectorGroupText.HeaderText = "VectorGroupText";
            this.VectorGroupText.Name = "VectorGroupText";
            this.VectorGroupText.ReadOnly = true;
            //
            // snDataGridViewTextBoxColumn
            //
            this.snDataGridViewTextBoxColumn.DataPropertyName = "TransformerRatedPower";
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.snDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.snDataGridViewTextBoxColumn.HeaderText = "Sn [kVA]";
            this.snDataGridViewTextBoxColumn.Name = "snDataGridViewTextBoxColumn";
            //
            // unpDataGridViewTextBoxColumn
            //
            this.unpDataGridViewTextBoxColumn.DataPropertyName = "TransformerPrimaryVoltage";
            dataGridViewCellStyle3.Format = "N1";
            dataGridViewCellStyle3.NullValue = null;
            this.unpDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.unpDataGridViewTextBoxColumn.HeaderText = "Unp [V]";
            this.unpDataGridViewTextBoxColumn.Name = "unpDataGridViewTextBoxColumn";
            //
            // unsDataGridViewTextBoxColumn
            //
            this.unsDataGridViewTextBoxColumn.DataPropertyName = "TransformerSecondaryVoltage";
            dataGridViewCellStyle4.Format = "N1";
            dataGridViewCellStyle4.NullValue = null;
            this.unsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.unsDataGridViewTextBoxColumn.HeaderText = "Uns [V]";
            this.unsDataGridViewTextBoxColumn.Name = "unsDataGridViewTextBoxColumn";

            // 
            // trafoVMBindingSource
            // 
            this.trafoVMBindingSource.DataSource = typeof(TalmeRa.Trafo_VM);
            // 
            // txtTrafo_Im
            // 
            this.txtTrafo_Im.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Im.DoubleValue = 0D;
            this.txtTrafo_Im.FloatValue = 0F;
            this.txtTrafo_Im.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Im.IntegerValue = 0;
            this.txtTrafo_Im.Location = new System.Drawing.Point(234, 458);
            this.txtTrafo_Im.MaxDoubleValue = 0D;
            this.txtTrafo_Im.MaxFloatValue = 0F;
            this.txtTrafo_Im.MaxIntValue = 0;
            this.txtTrafo_Im.MaxLength = 15;
            this.txtTrafo_Im.MaxNumberOfDesimals = 1;
            this.txtTrafo_Im.MaxValueSet = false;
            this.txtTrafo_Im.MinDoubleValue = 0D;
            this.txtTrafo_Im.MinFloatValue = 0F;
            this.txtTrafo_Im.MinIntValue = 0;
            this.txtTrafo_Im.MinValueSet = false;
            this.txtTrafo_Im.Multiplier = 1D;
            this.txtTrafo_Im.Name = "txtTrafo_Im";
            this.txtTrafo_Im.ReadOnly = true;
            this.txtTrafo_Im.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Im.Size = new System.Drawing.Size(88, 20);
            this.txtTrafo_Im.StringValue = "";
            this.txtTrafo_Im.TabIndex = 8;
            this.txtTrafo_Im.Text = "0";
            this.txtTrafo_Im.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            //
            // txtTrafo_Uns
            //
            this.txtTrafo_Uns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Uns.DoubleValue = 0D;
            this.txtTrafo_Uns.FloatValue = 0F;
            this.txtTrafo_Uns.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Uns.IntegerValue = 0;
            this.txtTrafo_Uns.Location = new System.Drawing.Point(234, 435);
            this.txtTrafo_Uns.MaxDoubleValue = 0D;
            this.txtTrafo_Uns.MaxFloatValue = 0F;
            this.txtTrafo_Uns.MaxIntValue = 0;
            this.txtTrafo_Uns.MaxLength = 15;
            this.txtTrafo_Uns.MaxNumberOfDesimals = 1;
            this.txtTrafo_Uns.MaxValueSet = false;
            this.txtTrafo_Uns.MinDoubleValue = 0D;
            this.txtTrafo_Uns.MinFloatValue = 0F;
            this.txtTrafo_Uns.MinIntValue = 0;
            this.txtTrafo_Uns.MinValueSet = false;
            this.txtTrafo_Uns.Multiplier = 1D;
            this.txtTrafo_Uns.Name = "txtTrafo_Uns";
            this.txtTrafo_Uns.ReadOnly = true;
            this.txtTrafo_Uns.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Uns.Size = new System.Drawing.Size(88, 20);
            this.txtTrafo_Uns.StringValue = "";
            this.txtTrafo_Uns.TabIndex = 7;
            this.txtTrafo_Uns.Text = "0";
            this.txtTrafo_Uns.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_Uns.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Uns_FebEditValidating);
            //
            // txtTrafo_Unp
            //
            this.txtTrafo_Unp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Unp.DoubleValue = 0D;
            this.txtTrafo_Unp.FloatValue = 0F;
            this.txtTrafo_Unp.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Unp.IntegerValue = 0;
            this.txtTrafo_Unp.Location = new System.Drawing.Point(234, 412);
            this.txtTrafo_Unp.MaxDoubleValue = 0D;
            this.txtTrafo_Unp.MaxFloatValue = 0F;
            this.txtTrafo_Unp.MaxIntValue = 0;
            this.txtTrafo_Unp.MaxLength = 15;
            this.txtTrafo_Unp.MaxNumberOfDesimals = 1;
            this.txtTrafo_Unp.MaxValueSet = false;
            this.txtTrafo_Unp.MinDoubleValue = 0D;
            this.txtTrafo_Unp.MinFloatValue = 0F;
            this.txtTrafo_Unp.MinIntValue = 0;
            this.txtTrafo_Unp.MinValueSet = false;
            this.txtTrafo_Unp.Multiplier = 1D;
            this.txtTrafo_Unp.Name = "txtTrafo_Unp";
            this.txtTrafo_Unp.ReadOnly = true;
            this.txtTrafo_Unp.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Unp.Size = new System.Drawing.Size(88, 20);
            this.txtTrafo_Unp.StringValue = "";
            this.txtTrafo_Unp.TabIndex = 6;
            this.txtTrafo_Unp.Text = "0";
            this.txtTrafo_Unp.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_Unp.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Unp_FebEditValidating);
            //
            // txtTrafo_Sn
            //
            this.txtTrafo_Sn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Sn.DoubleValue = 0D;
            this.txtTrafo_Sn.FloatValue = 0F;
            this.txtTrafo_Sn.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Sn.IntegerValue = 0;
            this.txtTrafo_Sn.Location = new System.Drawing.Point(234, 389);
            this.txtTrafo_Sn.MaxDoubleValue = 0D;
            this.txtTrafo_Sn.MaxFloatValue = 0F;
            this.txtTrafo_Sn.MaxIntValue = 0;
            this.txtTrafo_Sn.MaxLength = 15;
            this.txtTrafo_Sn.MaxNumberOfDesimals = 1;
            this.txtTrafo_Sn.MaxValueSet = false;
            this.txtTrafo_Sn.MinDoubleValue = 0D;
            this.txtTrafo_Sn.MinFloatValue = 0F;
            this.txtTrafo_Sn.MinIntValue = 0;
            this.txtTrafo_Sn.MinValueSet = false;
            this.txtTrafo_Sn.Multiplier = 1D;
            this.txtTrafo_Sn.Name = "txtTrafo_Sn";
            this.txtTrafo_Sn.ReadOnly = true;
            this.txtTrafo_Sn.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Sn.Size = new System.Drawing.Size(88, 20);
            this.txtTrafo_Sn.StringValue = "";
            this.txtTrafo_Sn.TabIndex = 5;
            this.txtTrafo_Sn.Text = "0";
            this.txtTrafo_Sn.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTrafo_Sn.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Sn_FebEditValidating);
            
            // txtTrafo_Type
            // 
            this.txtTrafo_Type.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Type.DoubleValue = 0D;
            this.txtTrafo_Type.FloatValue = 0F;
            this.txtTrafo_Type.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Type.IntegerValue = 0;
            this.txtTrafo_Type.Location = new System.Drawing.Point(234, 299);
            this.txtTrafo_Type.MaxDoubleValue = 0D;
            this.txtTrafo_Type.MaxFloatValue = 0F;
            this.txtTrafo_Type.MaxIntValue = 0;
            this.txtTrafo_Type.MaxLength = 40;
            this.txtTrafo_Type.MaxNumberOfDesimals = 0;
            this.txtTrafo_Type.MaxValueSet = false;
            this.txtTrafo_Type.MinDoubleValue = 0D;
            this.txtTrafo_Type.MinFloatValue = 0F;
            this.txtTrafo_Type.MinIntValue = 0;
            this.txtTrafo_Type.MinValueSet = false;
            this.txtTrafo_Type.Multiplier = 1D;
            this.txtTrafo_Type.Name = "txtTrafo_Type";
            this.txtTrafo_Type.ReadOnly = true;
            this.txtTrafo_Type.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Type.Size = new System.Drawing.Size(247, 20);
            this.txtTrafo_Type.StringValue = "";
            this.txtTrafo_Type.TabIndex = 2;
            this.txtTrafo_Type.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtTrafo_Type.FebTextChanged += new FebTextChangedEventHandler(txtEdit_FebTextChanged);
            this.txtTrafo_Type.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Type_FebEditValidating);
            // 
            // txtTrafo_Manufacturer
            // 
            this.txtTrafo_Manufacturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Manufacturer.DoubleValue = 0D;
            this.txtTrafo_Manufacturer.FloatValue = 0F;
            this.txtTrafo_Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Manufacturer.IntegerValue = 0;
            this.txtTrafo_Manufacturer.Location = new System.Drawing.Point(234, 276);
            this.txtTrafo_Manufacturer.MaxDoubleValue = 0D;
            this.txtTrafo_Manufacturer.MaxFloatValue = 0F;
            this.txtTrafo_Manufacturer.MaxIntValue = 0;
            this.txtTrafo_Manufacturer.MaxLength = 40;
            this.txtTrafo_Manufacturer.MaxNumberOfDesimals = 0;
            this.txtTrafo_Manufacturer.MaxValueSet = false;
            this.txtTrafo_Manufacturer.MinDoubleValue = 0D;
            this.txtTrafo_Manufacturer.MinFloatValue = 0F;
            this.txtTrafo_Manufacturer.MinIntValue = 0;
            this.txtTrafo_Manufacturer.MinValueSet = false;
            this.txtTrafo_Manufacturer.Multiplier = 1D;
            this.txtTrafo_Manufacturer.Name = "txtTrafo_Manufacturer";
            this.txtTrafo_Manufacturer.ReadOnly = true;
            this.txtTrafo_Manufacturer.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Manufacturer.Size = new System.Drawing.Size(247, 20);
            this.txtTrafo_Manufacturer.StringValue = "";
            this.txtTrafo_Manufacturer.TabIndex = 1;
            this.txtTrafo_Manufacturer.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtTrafo_Manufacturer.FebTextChanged += new FebTextChangedEventHandler(txtEdit_FebTextChanged);
            this.txtTrafo_Manufacturer.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Manufacturer_FebEditValidating);
            // 
            // txtTrafo_Name
            // 
            this.txtTrafo_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTrafo_Name.DoubleValue = 0D;
            this.txtTrafo_Name.FloatValue = 0F;
            this.txtTrafo_Name.ForeColor = System.Drawing.Color.Black;
            this.txtTrafo_Name.IntegerValue = 0;
            this.txtTrafo_Name.Location = new System.Drawing.Point(234, 322);
            this.txtTrafo_Name.MaxDoubleValue = 0D;
            this.txtTrafo_Name.MaxFloatValue = 0F;
            this.txtTrafo_Name.MaxIntValue = 0;
            this.txtTrafo_Name.MaxLength = 40;
            this.txtTrafo_Name.MaxNumberOfDesimals = 0;
            this.txtTrafo_Name.MaxValueSet = false;
            this.txtTrafo_Name.MinDoubleValue = 0D;
            this.txtTrafo_Name.MinFloatValue = 0F;
            this.txtTrafo_Name.MinIntValue = 0;
            this.txtTrafo_Name.MinValueSet = false;
            this.txtTrafo_Name.Multiplier = 1D;
            this.txtTrafo_Name.Name = "txtTrafo_Name";
            this.txtTrafo_Name.ReadOnly = true;
            this.txtTrafo_Name.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTrafo_Name.Size = new System.Drawing.Size(247, 20);
            this.txtTrafo_Name.StringValue = "";
            this.txtTrafo_Name.TabIndex = 3;
            this.txtTrafo_Name.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtTrafo_Name.FebTextChanged += new FebTextChangedEventHandler(txtEdit_FebTextChanged);
            this.txtTrafo_Name.FebEditValidating += new FebValidatingEventHandler(txtTrafo_Name_FebEditValidating);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "Ups Inverted.png");
            this.imageList1.Images.SetKeyName(1, "Generator Inverted.png");
            this.imageList1.Images.SetKeyName(2, "transformer.png");
            this.progressBar1.Location = new System.Drawing.Point(162, 693);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(826, 23);
            this.progressBar1.TabIndex = 28;

            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 70);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.velg1;
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.selectToolStripMenuItem.Text = "Select";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.data1;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::TalmeRa.Properties.Resources.fjerne1;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.btnDelete_Click);
            
            // 
            // btnCancelEdit
            // 
            this.btnCancelEdit.BackColor = System.Drawing.SystemColors.Window;
            this.btnCancelEdit.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.btnCancelEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelEdit.Location = new System.Drawing.Point(9, 181);
            this.btnCancelEdit.Name = "btnCancelEdit";
            this.btnCancelEdit.Size = new System.Drawing.Size(147, 29);
            this.btnCancelEdit.TabIndex = 5;
            this.btnCancelEdit.Text = "Cancel";
            this.btnCancelEdit.UseMnemonic = false;
            this.btnCancelEdit.UseVisualStyleBackColor = true;
            this.btnCancelEdit.Click += new System.EventHandler(this.btnCancelEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Window;
            this.btnSave.Image = global::TalmeRa.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(9, 146);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(147, 29);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseMnemonic = false;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Window;
            this.btnEdit.Image = global::TalmeRa.Properties.Resources.data1;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(9, 76);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(147, 29);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Change";
            this.btnEdit.UseMnemonic = false;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.SystemColors.Window;
            this.btnNew.Image = global::TalmeRa.Properties.Resources.ny1;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(9, 41);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(147, 29);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.UseMnemonic = false;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Window;
            this.btnClose.Image = global::TalmeRa.Properties.Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(9, 687);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(147, 29);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseMnemonic = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Window;
            this.btnDelete.Image = global::TalmeRa.Properties.Resources.fjerne1;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(9, 111);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(147, 29);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseMnemonic = false;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.SystemColors.Window;
            this.btnSelect.Image = global::TalmeRa.Properties.Resources.velg1;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(9, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(147, 29);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseMnemonic = false;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            
            // 
            // FebPowSupplyRegFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1007, 728);
            this.Controls.Add(this.btnCancelEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelect);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1023, 767);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1023, 767);
            this.Name = "FebPowSupplyRegFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Generator-, Transformer , UPS-register";
            this.Load += new System.EventHandler(this.FebPowSupplyRegFrm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageUps.ResumeLayout(false);
            this.tabPageUps.PerformLayout();
            this.grpUps_ShortCircuitPower.ResumeLayout(false);
            this.grpUps_LongTime.ResumeLayout(false);
            this.grpUps_LongTime.PerformLayout();
            this.grpUps_ShortTime.ResumeLayout(false);
            this.grpUps_ShortTime.PerformLayout();
            this.grpUps_RatedCurrent.ResumeLayout(false);
            this.grpUps_RatedCurrent.PerformLayout();
            this.grpUps_RatedVoltage.ResumeLayout(false);
            this.grpUps_RatedVoltage.PerformLayout();
            this.grpUpsSwitch.ResumeLayout(false);
            this.pnlUps_StaticSwitchInternalProtected.ResumeLayout(false);
            this.pnlUps_StaticSwitchInternalProtected.PerformLayout();
            this.pnlUpsSwitch.ResumeLayout(false);
            this.grpUpsInternal.ResumeLayout(false);
            this.pnlUpsInternal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upsVMBindingSource)).EndInit();
            this.tabPageGen.ResumeLayout(false);
            this.tabPageGen.PerformLayout();
            this.grpRegulator.ResumeLayout(false);
            this.pnlRegulator.ResumeLayout(false);
            this.pnlRegulator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genVMBindingSource)).EndInit();
            this.tabPageTrafo.ResumeLayout(false);
            this.tabPageTrafo.PerformLayout();
            this.grpTrafo_ZeroSequence.ResumeLayout(false);
            this.grpTrafo_ZeroSequence.PerformLayout();
            this.grpTrafo_ZeroSequenceInOhm.ResumeLayout(false);
            this.grpTrafo_ZeroSequenceInOhm.PerformLayout();
            this.grpPg3_ShortCircuitVoltage.ResumeLayout(false);
            this.grpPg3_ShortCircuitVoltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTrafo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trafoVMBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
