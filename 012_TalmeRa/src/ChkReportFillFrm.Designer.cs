using FebUtil.Operations;
using FebUtil;
using System;
using FebGui.WinForms;
using System.Windows.Forms;

namespace TalmeRa
{
    partial class ChkReportFillFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.cboRptName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtChkDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dataGridChkItem = new System.Windows.Forms.DataGridView();
            this.IsHandled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.btnOk = new FebGui.WinForms.FebButton(this.components);
            this.btnExportXml = new FebGui.WinForms.FebButton(this.components);
            this.txtChkReportSignature = new FebGui.WinForms.FebEdit();
            this.txtItemExplanation = new FebGui.WinForms.FebEdit();
            this.btnNewInst = new FebGui.WinForms.FebButton(this.components);
            this.btnRemoveRpt = new FebGui.WinForms.FebButton(this.components);
            this.cRIIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ShowGroup = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GroupNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visibleDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemInstruction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Done = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NotDone = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NotApplicable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notApplicableApplicableDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ItemWithMeasuredValue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MeasuredValueRequired = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MeasuredValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitOfMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentingMandatoryDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupingItemDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.showGroupOnDoneDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.subGroupNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerDoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerNotDoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerNotApplicableDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerCommentsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.headerMeasuredValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkReportVMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridChkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReportVMBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "List / report";
            this.label1.UseMnemonic = false;
            // 
            // cboRptName
            // 
            this.cboRptName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRptName.FormattingEnabled = true;
            this.cboRptName.Location = new System.Drawing.Point(121, 15);
            this.cboRptName.Name = "cboRptName";
            this.cboRptName.Size = new System.Drawing.Size(445, 21);
            this.cboRptName.TabIndex = 1;
            this.cboRptName.SelectionChangeCommitted += new System.EventHandler(this.cboRptName_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 518);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "Item explanation";
            this.label3.UseMnemonic = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 619);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "Performed by";
            this.label6.UseMnemonic = false;
            // 
            // dtChkDate
            // 
            this.dtChkDate.Enabled = false;
            this.dtChkDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtChkDate.Location = new System.Drawing.Point(276, 635);
            this.dtChkDate.Name = "dtChkDate";
            this.dtChkDate.ShowCheckBox = true;
            this.dtChkDate.Size = new System.Drawing.Size(101, 20);
            this.dtChkDate.TabIndex = 50;
            this.dtChkDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtChkDate_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(273, 619);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "Date";
            this.label7.UseMnemonic = false;
            // 
            // dataGridChkItem
            // 
            this.dataGridChkItem.AutoGenerateColumns = false;
            this.dataGridChkItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridChkItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridChkItem.ColumnHeadersVisible = false;
            this.dataGridChkItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cRIIDataGridViewTextBoxColumn,
            this.IsHandled,
            this.headerDataGridViewCheckBoxColumn,
            this.ShowGroup,
            this.GroupNumber,
            this.visibleDataGridViewCheckBoxColumn,
            this.ItemName,
            this.ItemDescription,
            this.ItemInstruction,
            this.Done,
            this.NotDone,
            this.NotApplicable,
            this.notApplicableApplicableDataGridViewCheckBoxColumn,
            this.ItemWithMeasuredValue,
            this.MeasuredValueRequired,
            this.MeasuredValue,
            this.UnitOfMeasure,
            this.Comments,
            this.commentingMandatoryDataGridViewCheckBoxColumn,
            this.groupingItemDataGridViewCheckBoxColumn,
            this.showGroupOnDoneDataGridViewCheckBoxColumn,
            this.subGroupNumberDataGridViewTextBoxColumn,
            this.headerDoneDataGridViewTextBoxColumn,
            this.headerNotDoneDataGridViewTextBoxColumn,
            this.headerNotApplicableDataGridViewTextBoxColumn,
            this.headerCommentsDataGridViewTextBoxColumn,
            this.headerMeasuredValueDataGridViewTextBoxColumn});
            this.dataGridChkItem.DataSource = this.checkReportVMBindingSource;
            this.dataGridChkItem.Location = new System.Drawing.Point(15, 64);
            this.dataGridChkItem.Name = "dataGridChkItem";
            this.dataGridChkItem.RowHeadersVisible = false;
            this.dataGridChkItem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridChkItem.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridChkItem.Size = new System.Drawing.Size(973, 440);
            this.dataGridChkItem.TabIndex = 55;
            this.dataGridChkItem.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridChkItem_CellContentClick);
            this.dataGridChkItem.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridChkItem_CellContentClick);
            this.dataGridChkItem.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridChkItem_CellPainting);
            this.dataGridChkItem.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridChkItem_CellValidating);
            this.dataGridChkItem.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridChkItem_DataError);
            this.dataGridChkItem.SelectionChanged += new System.EventHandler(this.dataGridChkItem_SelectionChanged);
            // 
            // IsHandled
            // 
            this.IsHandled.DataPropertyName = "IsHandled";
            this.IsHandled.HeaderText = "IsHandled";
            this.IsHandled.Name = "IsHandled";
            this.IsHandled.ReadOnly = true;
            this.IsHandled.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::TalmeRa.Properties.Resources.cancel1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(843, 657);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(145, 29);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = global::TalmeRa.Properties.Resources.velg1;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(692, 657);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(145, 29);
            this.btnOk.TabIndex = 53;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExportXml
            // 
            this.btnExportXml.Image = global::TalmeRa.Properties.Resources.data_down_16;
            this.btnExportXml.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportXml.Location = new System.Drawing.Point(843, 611);
            this.btnExportXml.Name = "btnExportXml";
            this.btnExportXml.Size = new System.Drawing.Size(145, 29);
            this.btnExportXml.TabIndex = 52;
            this.btnExportXml.Text = "Export to XML";
            this.btnExportXml.UseMnemonic = false;
            this.btnExportXml.UseVisualStyleBackColor = true;
            this.btnExportXml.Visible = false;
            // 
            // txtChkReportSignature
            // 
            this.txtChkReportSignature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtChkReportSignature.DoubleValue = 0D;
            this.txtChkReportSignature.FloatValue = 0F;
            this.txtChkReportSignature.ForeColor = System.Drawing.Color.Black;
            this.txtChkReportSignature.IntegerValue = 0;
            this.txtChkReportSignature.Location = new System.Drawing.Point(15, 638);
            this.txtChkReportSignature.MaxDoubleValue = 0D;
            this.txtChkReportSignature.MaxFloatValue = 0F;
            this.txtChkReportSignature.MaxIntValue = 0;
            this.txtChkReportSignature.MaxLength = 50;
            this.txtChkReportSignature.MaxNumberOfDesimals = 0;
            this.txtChkReportSignature.MaxValueSet = false;
            this.txtChkReportSignature.MinDoubleValue = 0D;
            this.txtChkReportSignature.MinFloatValue = 0F;
            this.txtChkReportSignature.MinIntValue = 0;
            this.txtChkReportSignature.MinValueSet = false;
            this.txtChkReportSignature.Multiplier = 1D;
            this.txtChkReportSignature.Name = "txtChkReportSignature";
            this.txtChkReportSignature.ReadOnly = true;
            this.txtChkReportSignature.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtChkReportSignature.Size = new System.Drawing.Size(209, 20);
            this.txtChkReportSignature.StringValue = "";
            this.txtChkReportSignature.TabIndex = 48;
            this.txtChkReportSignature.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtChkReportSignature.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtChkReportSignature_FebEditValidating);
            // 
            // txtItemExplanation
            // 
            this.txtItemExplanation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtItemExplanation.DoubleValue = 0D;
            this.txtItemExplanation.FloatValue = 0F;
            this.txtItemExplanation.ForeColor = System.Drawing.Color.Black;
            this.txtItemExplanation.IntegerValue = 0;
            this.txtItemExplanation.Location = new System.Drawing.Point(15, 537);
            this.txtItemExplanation.MaxDoubleValue = 0D;
            this.txtItemExplanation.MaxFloatValue = 0F;
            this.txtItemExplanation.MaxIntValue = 0;
            this.txtItemExplanation.MaxNumberOfDesimals = 0;
            this.txtItemExplanation.MaxValueSet = false;
            this.txtItemExplanation.MinDoubleValue = 0D;
            this.txtItemExplanation.MinFloatValue = 0F;
            this.txtItemExplanation.MinIntValue = 0;
            this.txtItemExplanation.MinValueSet = false;
            this.txtItemExplanation.Multiline = true;
            this.txtItemExplanation.Multiplier = 1D;
            this.txtItemExplanation.Name = "txtItemExplanation";
            this.txtItemExplanation.ReadOnly = true;
            this.txtItemExplanation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtItemExplanation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtItemExplanation.Size = new System.Drawing.Size(702, 79);
            this.txtItemExplanation.StringValue = "";
            this.txtItemExplanation.TabIndex = 42;
            this.txtItemExplanation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // btnNewInst
            // 
            this.btnNewInst.Image = global::TalmeRa.Properties.Resources.ny1;
            this.btnNewInst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewInst.Location = new System.Drawing.Point(843, 12);
            this.btnNewInst.Name = "btnNewInst";
            this.btnNewInst.Size = new System.Drawing.Size(145, 24);
            this.btnNewInst.TabIndex = 30;
            this.btnNewInst.Text = "Add new report";
            this.btnNewInst.UseMnemonic = false;
            this.btnNewInst.UseVisualStyleBackColor = true;
            this.btnNewInst.Click += new System.EventHandler(this.btnNewInst_Click);
            // 
            // btnRemoveRpt
            // 
            this.btnRemoveRpt.Image = global::TalmeRa.Properties.Resources.clear_16;
            this.btnRemoveRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveRpt.Location = new System.Drawing.Point(692, 12);
            this.btnRemoveRpt.Name = "btnRemoveRpt";
            this.btnRemoveRpt.Size = new System.Drawing.Size(145, 24);
            this.btnRemoveRpt.TabIndex = 21;
            this.btnRemoveRpt.Text = "Remove report";
            this.btnRemoveRpt.UseMnemonic = false;
            this.btnRemoveRpt.UseVisualStyleBackColor = true;
            this.btnRemoveRpt.Click += new System.EventHandler(this.btnRemoveRpt_Click);
            // 
            // cRIIDataGridViewTextBoxColumn
            // 
            this.cRIIDataGridViewTextBoxColumn.DataPropertyName = "CRII";
            this.cRIIDataGridViewTextBoxColumn.HeaderText = "CRII";
            this.cRIIDataGridViewTextBoxColumn.Name = "cRIIDataGridViewTextBoxColumn";
            this.cRIIDataGridViewTextBoxColumn.Visible = false;
            // 
            // headerDataGridViewCheckBoxColumn
            // 
            this.headerDataGridViewCheckBoxColumn.DataPropertyName = "Header";
            this.headerDataGridViewCheckBoxColumn.HeaderText = "Header";
            this.headerDataGridViewCheckBoxColumn.Name = "headerDataGridViewCheckBoxColumn";
            this.headerDataGridViewCheckBoxColumn.ReadOnly = true;
            this.headerDataGridViewCheckBoxColumn.Visible = false;
            // 
            // ShowGroup
            // 
            this.ShowGroup.DataPropertyName = "ShowGroup";
            this.ShowGroup.HeaderText = "ShowGroup";
            this.ShowGroup.Name = "ShowGroup";
            // 
            // GroupNumber
            // 
            this.GroupNumber.DataPropertyName = "GroupNumber";
            this.GroupNumber.HeaderText = "GroupNumber";
            this.GroupNumber.Name = "GroupNumber";
            this.GroupNumber.Visible = false;
            // 
            // visibleDataGridViewCheckBoxColumn
            // 
            this.visibleDataGridViewCheckBoxColumn.DataPropertyName = "Visible";
            this.visibleDataGridViewCheckBoxColumn.HeaderText = "Visible";
            this.visibleDataGridViewCheckBoxColumn.Name = "visibleDataGridViewCheckBoxColumn";
            this.visibleDataGridViewCheckBoxColumn.Visible = false;
            // 
            // ItemName
            // 
            this.ItemName.DataPropertyName = "ItemName";
            this.ItemName.HeaderText = "ItemName";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.Visible = false;
            this.ItemName.Width = 80;
            // 
            // ItemDescription
            // 
            this.ItemDescription.DataPropertyName = "ItemDescription";
            this.ItemDescription.HeaderText = "ItemDescription";
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Width = 250;
            // 
            // ItemInstruction
            // 
            this.ItemInstruction.DataPropertyName = "ItemInstruction";
            this.ItemInstruction.HeaderText = "ItemInstruction";
            this.ItemInstruction.Name = "ItemInstruction";
            this.ItemInstruction.ReadOnly = true;
            this.ItemInstruction.Visible = false;
            // 
            // Done
            // 
            this.Done.DataPropertyName = "Done";
            this.Done.FalseValue = "-1";
            this.Done.HeaderText = "Done";
            this.Done.IndeterminateValue = "";
            this.Done.Name = "Done";
            this.Done.TrueValue = "";
            this.Done.Width = 39;
            // 
            // NotDone
            // 
            this.NotDone.DataPropertyName = "NotDone";
            this.NotDone.FalseValue = "-1";
            this.NotDone.HeaderText = "NotDone";
            this.NotDone.IndeterminateValue = "";
            this.NotDone.Name = "NotDone";
            this.NotDone.TrueValue = "";
            this.NotDone.Width = 56;
            // 
            // NotApplicable
            // 
            this.NotApplicable.DataPropertyName = "NotApplicable";
            this.NotApplicable.FalseValue = "-1";
            this.NotApplicable.HeaderText = "NotApplicable";
            this.NotApplicable.IndeterminateValue = "";
            this.NotApplicable.Name = "NotApplicable";
            this.NotApplicable.TrueValue = "";
            this.NotApplicable.Width = 79;
            // 
            // notApplicableApplicableDataGridViewCheckBoxColumn
            // 
            this.notApplicableApplicableDataGridViewCheckBoxColumn.DataPropertyName = "NotApplicableApplicable";
            this.notApplicableApplicableDataGridViewCheckBoxColumn.HeaderText = "NotApplicableApplicable";
            this.notApplicableApplicableDataGridViewCheckBoxColumn.Name = "notApplicableApplicableDataGridViewCheckBoxColumn";
            this.notApplicableApplicableDataGridViewCheckBoxColumn.ReadOnly = true;
            this.notApplicableApplicableDataGridViewCheckBoxColumn.Visible = false;
            // 
            // ItemWithMeasuredValue
            // 
            this.ItemWithMeasuredValue.DataPropertyName = "ItemWithMeasuredValue";
            this.ItemWithMeasuredValue.HeaderText = "ItemWithMeasuredValue";
            this.ItemWithMeasuredValue.Name = "ItemWithMeasuredValue";
            this.ItemWithMeasuredValue.ReadOnly = true;
            this.ItemWithMeasuredValue.Visible = false;
            // 
            // MeasuredValueRequired
            // 
            this.MeasuredValueRequired.DataPropertyName = "MeasuredValueRequired";
            this.MeasuredValueRequired.HeaderText = "MeasuredValueRequired";
            this.MeasuredValueRequired.Name = "MeasuredValueRequired";
            this.MeasuredValueRequired.ReadOnly = true;
            this.MeasuredValueRequired.Visible = false;
            // 
            // MeasuredValue
            // 
            this.MeasuredValue.DataPropertyName = "MeasuredValue";
            dataGridViewCellStyle1.NullValue = null;
            this.MeasuredValue.DefaultCellStyle = dataGridViewCellStyle1;
            this.MeasuredValue.HeaderText = "MeasuredValue";
            this.MeasuredValue.Name = "MeasuredValue";
            this.MeasuredValue.Width = 106;
            // 
            // UnitOfMeasure
            // 
            this.UnitOfMeasure.DataPropertyName = "UnitOfMeasure";
            this.UnitOfMeasure.HeaderText = "UnitOfMeasure";
            this.UnitOfMeasure.Name = "UnitOfMeasure";
            this.UnitOfMeasure.Width = 60;
            // 
            // Comments
            // 
            this.Comments.DataPropertyName = "Comments";
            this.Comments.HeaderText = "Comments";
            this.Comments.Name = "Comments";
            this.Comments.Width = 250;
            // 
            // commentingMandatoryDataGridViewCheckBoxColumn
            // 
            this.commentingMandatoryDataGridViewCheckBoxColumn.DataPropertyName = "CommentingMandatory";
            this.commentingMandatoryDataGridViewCheckBoxColumn.HeaderText = "CommentingMandatory";
            this.commentingMandatoryDataGridViewCheckBoxColumn.Name = "commentingMandatoryDataGridViewCheckBoxColumn";
            this.commentingMandatoryDataGridViewCheckBoxColumn.ReadOnly = true;
            this.commentingMandatoryDataGridViewCheckBoxColumn.Visible = false;
            // 
            // groupingItemDataGridViewCheckBoxColumn
            // 
            this.groupingItemDataGridViewCheckBoxColumn.DataPropertyName = "GroupingItem";
            this.groupingItemDataGridViewCheckBoxColumn.HeaderText = "GroupingItem";
            this.groupingItemDataGridViewCheckBoxColumn.Name = "groupingItemDataGridViewCheckBoxColumn";
            this.groupingItemDataGridViewCheckBoxColumn.ReadOnly = true;
            this.groupingItemDataGridViewCheckBoxColumn.Visible = false;
            // 
            // showGroupOnDoneDataGridViewCheckBoxColumn
            // 
            this.showGroupOnDoneDataGridViewCheckBoxColumn.DataPropertyName = "ShowGroupOnDone";
            this.showGroupOnDoneDataGridViewCheckBoxColumn.HeaderText = "ShowGroupOnDone";
            this.showGroupOnDoneDataGridViewCheckBoxColumn.Name = "showGroupOnDoneDataGridViewCheckBoxColumn";
            this.showGroupOnDoneDataGridViewCheckBoxColumn.ReadOnly = true;
            this.showGroupOnDoneDataGridViewCheckBoxColumn.Visible = false;
            // 
            // subGroupNumberDataGridViewTextBoxColumn
            // 
            this.subGroupNumberDataGridViewTextBoxColumn.DataPropertyName = "SubGroupNumber";
            this.subGroupNumberDataGridViewTextBoxColumn.HeaderText = "SubGroupNumber";
            this.subGroupNumberDataGridViewTextBoxColumn.Name = "subGroupNumberDataGridViewTextBoxColumn";
            this.subGroupNumberDataGridViewTextBoxColumn.Visible = false;
            // 
            // headerDoneDataGridViewTextBoxColumn
            // 
            this.headerDoneDataGridViewTextBoxColumn.DataPropertyName = "HeaderDone";
            this.headerDoneDataGridViewTextBoxColumn.HeaderText = "HeaderDone";
            this.headerDoneDataGridViewTextBoxColumn.Name = "headerDoneDataGridViewTextBoxColumn";
            this.headerDoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.headerDoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // headerNotDoneDataGridViewTextBoxColumn
            // 
            this.headerNotDoneDataGridViewTextBoxColumn.DataPropertyName = "HeaderNotDone";
            this.headerNotDoneDataGridViewTextBoxColumn.HeaderText = "HeaderNotDone";
            this.headerNotDoneDataGridViewTextBoxColumn.Name = "headerNotDoneDataGridViewTextBoxColumn";
            this.headerNotDoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.headerNotDoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // headerNotApplicableDataGridViewTextBoxColumn
            // 
            this.headerNotApplicableDataGridViewTextBoxColumn.DataPropertyName = "HeaderNotApplicable";
            this.headerNotApplicableDataGridViewTextBoxColumn.HeaderText = "HeaderNotApplicable";
            this.headerNotApplicableDataGridViewTextBoxColumn.Name = "headerNotApplicableDataGridViewTextBoxColumn";
            this.headerNotApplicableDataGridViewTextBoxColumn.ReadOnly = true;
            this.headerNotApplicableDataGridViewTextBoxColumn.Visible = false;
            // 
            // headerCommentsDataGridViewTextBoxColumn
            // 
            this.headerCommentsDataGridViewTextBoxColumn.DataPropertyName = "HeaderComments";
            this.headerCommentsDataGridViewTextBoxColumn.HeaderText = "HeaderComments";
            this.headerCommentsDataGridViewTextBoxColumn.Name = "headerCommentsDataGridViewTextBoxColumn";
            this.headerCommentsDataGridViewTextBoxColumn.ReadOnly = true;
            this.headerCommentsDataGridViewTextBoxColumn.Visible = false;
            // 
            // headerMeasuredValueDataGridViewTextBoxColumn
            // 
            this.headerMeasuredValueDataGridViewTextBoxColumn.DataPropertyName = "HeaderMeasuredValue";
            this.headerMeasuredValueDataGridViewTextBoxColumn.HeaderText = "HeaderMeasuredValue";
            this.headerMeasuredValueDataGridViewTextBoxColumn.Name = "headerMeasuredValueDataGridViewTextBoxColumn";
            this.headerMeasuredValueDataGridViewTextBoxColumn.ReadOnly = true;
            this.headerMeasuredValueDataGridViewTextBoxColumn.Visible = false;
            // 
            // checkReportVMBindingSource
            // 
            this.checkReportVMBindingSource.DataSource = typeof(TalmeRa.CheckReport_VM);
            // 
            // ChkReportFillFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1000, 698);
            this.Controls.Add(this.dataGridChkItem);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnExportXml);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtChkDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtChkReportSignature);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtItemExplanation);
            this.Controls.Add(this.btnNewInst);
            this.Controls.Add(this.btnRemoveRpt);
            this.Controls.Add(this.cboRptName);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChkReportFillFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit data on checklist/-report";
            this.Load += new System.EventHandler(this.ChkReportFillFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridChkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReportVMBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboRptName;
        private FebGui.WinForms.FebButton btnRemoveRpt;
        private FebGui.WinForms.FebButton btnNewInst;
        private FebGui.WinForms.FebEdit txtItemExplanation;
        private System.Windows.Forms.Label label3;
        private FebGui.WinForms.FebEdit txtChkReportSignature;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtChkDate;
        private System.Windows.Forms.Label label7;
        private FebGui.WinForms.FebButton btnExportXml;
        private FebGui.WinForms.FebButton btnOk;
        private FebGui.WinForms.FebButton btnCancel;
        private System.Windows.Forms.DataGridView dataGridChkItem;
        private System.Windows.Forms.BindingSource checkReportVMBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRIIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsHandled;
        private System.Windows.Forms.DataGridViewCheckBoxColumn headerDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ShowGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupNumber;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemInstruction;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Done;
        private System.Windows.Forms.DataGridViewCheckBoxColumn NotDone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn NotApplicable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn notApplicableApplicableDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ItemWithMeasuredValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MeasuredValueRequired;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeasuredValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitOfMeasure;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comments;
        private System.Windows.Forms.DataGridViewCheckBoxColumn commentingMandatoryDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn groupingItemDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn showGroupOnDoneDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subGroupNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerDoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerNotDoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerNotApplicableDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerCommentsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerMeasuredValueDataGridViewTextBoxColumn;
    }
}
