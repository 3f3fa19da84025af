using System.ComponentModel;
using System.Windows.Forms;
using FebDefinition.Properties;
using FebGui.WinForms;

namespace FebDefinition
{
    partial class UsedRefDesFrm
    {
        private IContainer components = null;
        private FebButton btnClose;
        private FebButton btnSearch;
        private FebEdit txtSearch;
        private FebButton btnSetAsActiveDboard;
        private FebButton btnDataForCircuit;
        private DataGridView dataGridView1;
        private BindingSource usedRefDesVMBindingSource;
        private BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private DataGridViewTextBoxColumn fedFromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn circuitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn circuitObjectDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn referenceDesignationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn componentTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn distributorFedFromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn circuitIdDataGridViewTextBoxColumn;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            txtSearch = new FebEdit();
            btnSetAsActiveDboard = new FebButton(components);
            btnDataForCircuit = new FebButton(components);
            btnSearch = new FebButton(components);
            btnClose = new FebButton(components);
            dataGridView1 = new DataGridView();
            fedFromDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            circuitDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            circuitObjectDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            referenceDesignationDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            componentTypeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            distributorFedFromDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            circuitIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            usedRefDesVMBindingSource = new BindingSource(components);
            backgroundWorker1 = new BackgroundWorker();
            progressBar1 = new ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(usedRefDesVMBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.Color.White;
            txtSearch.CharacterCasing = CharacterCasing.Upper;
            txtSearch.DoubleValue = 0D;
            txtSearch.FloatValue = 0F;
            txtSearch.ForeColor = System.Drawing.Color.Black;
            txtSearch.IntegerValue = 0;
            txtSearch.Location = new System.Drawing.Point(124, 581);
            txtSearch.MaxDoubleValue = 0D;
            txtSearch.MaxFloatValue = 0F;
            txtSearch.MaxIntValue = 0;
            txtSearch.MaxNumberOfDesimals = 0;
            txtSearch.MaxValueSet = false;
            txtSearch.MinDoubleValue = 0D;
            txtSearch.MinFloatValue = 0F;
            txtSearch.MinIntValue = 0;
            txtSearch.MinValueSet = false;
            txtSearch.Multiplier = 1D;
            txtSearch.Name = "txtSearch";
            txtSearch.ReadOnlyColour = FebEditColourType.Normal;
            txtSearch.ScrollBars = ScrollBars.Horizontal;
            txtSearch.Size = new System.Drawing.Size(296, 20);
            txtSearch.StringValue = "";
            txtSearch.TabIndex = 42;
            txtSearch.ValueType = FebEditValueType.StringValue;
            // 
            // btnSetAsActiveDboard
            // 
            btnSetAsActiveDboard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSetAsActiveDboard.Location = new System.Drawing.Point(439, 576);
            btnSetAsActiveDboard.Name = "btnSetAsActiveDboard";
            btnSetAsActiveDboard.Size = new System.Drawing.Size(193, 29);
            btnSetAsActiveDboard.TabIndex = 43;
            btnSetAsActiveDboard.Text = "Set as active distribution board";
            btnSetAsActiveDboard.UseVisualStyleBackColor = true;
            btnSetAsActiveDboard.Click += new System.EventHandler(btnSetAsActiveDboard_Click);
            // 
            // btnDataForCircuit
            // 
            btnDataForCircuit.Image = Resources.data1;
            btnDataForCircuit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDataForCircuit.Location = new System.Drawing.Point(638, 576);
            btnDataForCircuit.Name = "btnDataForCircuit";
            btnDataForCircuit.Size = new System.Drawing.Size(125, 29);
            btnDataForCircuit.TabIndex = 44;
            btnDataForCircuit.Text = "Data for circuit";
            btnDataForCircuit.UseVisualStyleBackColor = true;
            btnDataForCircuit.Click += new System.EventHandler(btnDataForCircuit_Click);
            // 
            // btnSearch
            // 
            btnSearch.Image = Resources.search_16;
            btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearch.Location = new System.Drawing.Point(12, 576);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(106, 29);
            btnSearch.TabIndex = 41;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // btnClose
            // 
            btnClose.Image = Resources.exit;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(831, 576);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(91, 29);
            btnClose.TabIndex = 40;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fedFromDataGridViewTextBoxColumn,
            this.circuitDataGridViewTextBoxColumn,
            this.circuitObjectDataGridViewTextBoxColumn,
            this.referenceDesignationDataGridViewTextBoxColumn,
            this.componentTypeDataGridViewTextBoxColumn,
            this.distributorFedFromDataGridViewTextBoxColumn,
            this.circuitIdDataGridViewTextBoxColumn});
            dataGridView1.DataSource = usedRefDesVMBindingSource;
            dataGridView1.Location = new System.Drawing.Point(12, 12);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(910, 558);
            dataGridView1.TabIndex = 45;
            dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_ColumnHeaderMouseClick);
            dataGridView1.SelectionChanged += new System.EventHandler(dataGridView1_SelectionChanged);
            // 
            // fedFromDataGridViewTextBoxColumn
            // 
            fedFromDataGridViewTextBoxColumn.DataPropertyName = "FedFrom";
            fedFromDataGridViewTextBoxColumn.HeaderText = "FedFrom";
            fedFromDataGridViewTextBoxColumn.Name = "fedFromDataGridViewTextBoxColumn";
            fedFromDataGridViewTextBoxColumn.ReadOnly = true;
            fedFromDataGridViewTextBoxColumn.Visible = false;
            // 
            // circuitDataGridViewTextBoxColumn
            // 
            circuitDataGridViewTextBoxColumn.DataPropertyName = "Circuit";
            circuitDataGridViewTextBoxColumn.HeaderText = "Circuit";
            circuitDataGridViewTextBoxColumn.Name = "circuitDataGridViewTextBoxColumn";
            circuitDataGridViewTextBoxColumn.ReadOnly = true;
            circuitDataGridViewTextBoxColumn.Visible = false;
            // 
            // circuitObjectDataGridViewTextBoxColumn
            // 
            circuitObjectDataGridViewTextBoxColumn.DataPropertyName = "CircuitObject";
            circuitObjectDataGridViewTextBoxColumn.HeaderText = "CircuitObject";
            circuitObjectDataGridViewTextBoxColumn.Name = "circuitObjectDataGridViewTextBoxColumn";
            circuitObjectDataGridViewTextBoxColumn.ReadOnly = true;
            circuitObjectDataGridViewTextBoxColumn.Visible = false;
            // 
            // referenceDesignationDataGridViewTextBoxColumn
            // 
            referenceDesignationDataGridViewTextBoxColumn.DataPropertyName = "ReferenceDesignation";
            referenceDesignationDataGridViewTextBoxColumn.FillWeight = 300F;
            referenceDesignationDataGridViewTextBoxColumn.HeaderText = "ReferenceDesignation";
            referenceDesignationDataGridViewTextBoxColumn.Name = "referenceDesignationDataGridViewTextBoxColumn";
            referenceDesignationDataGridViewTextBoxColumn.ReadOnly = true;
            referenceDesignationDataGridViewTextBoxColumn.Width = 300;
            // 
            // componentTypeDataGridViewTextBoxColumn
            // 
            componentTypeDataGridViewTextBoxColumn.DataPropertyName = "ComponentType";
            componentTypeDataGridViewTextBoxColumn.FillWeight = 200F;
            componentTypeDataGridViewTextBoxColumn.HeaderText = "ComponentType";
            componentTypeDataGridViewTextBoxColumn.Name = "componentTypeDataGridViewTextBoxColumn";
            componentTypeDataGridViewTextBoxColumn.ReadOnly = true;
            componentTypeDataGridViewTextBoxColumn.Width = 200;
            // 
            // distributorFedFromDataGridViewTextBoxColumn
            // 
            distributorFedFromDataGridViewTextBoxColumn.DataPropertyName = "DistributorFedFrom";
            distributorFedFromDataGridViewTextBoxColumn.FillWeight = 200F;
            distributorFedFromDataGridViewTextBoxColumn.HeaderText = "DistributorFedFrom";
            distributorFedFromDataGridViewTextBoxColumn.Name = "distributorFedFromDataGridViewTextBoxColumn";
            distributorFedFromDataGridViewTextBoxColumn.ReadOnly = true;
            distributorFedFromDataGridViewTextBoxColumn.Width = 200;
            // 
            // circuitIdDataGridViewTextBoxColumn
            // 
            circuitIdDataGridViewTextBoxColumn.DataPropertyName = "CircuitId";
            circuitIdDataGridViewTextBoxColumn.FillWeight = 200F;
            circuitIdDataGridViewTextBoxColumn.HeaderText = "CircuitId";
            circuitIdDataGridViewTextBoxColumn.Name = "circuitIdDataGridViewTextBoxColumn";
            circuitIdDataGridViewTextBoxColumn.ReadOnly = true;
            circuitIdDataGridViewTextBoxColumn.Width = 200;
            // 
            // usedRefDesVMBindingSource
            // 
            usedRefDesVMBindingSource.DataSource = typeof(UsedRefDes_VM);
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(12, 55);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(910, 23);
            progressBar1.TabIndex = 46;
            // 
            // UsedRefDesFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(934, 617);
            Controls.Add(progressBar1);
            Controls.Add(dataGridView1);
            Controls.Add(btnDataForCircuit);
            Controls.Add(btnSetAsActiveDboard);
            Controls.Add(txtSearch);
            Controls.Add(btnSearch);
            Controls.Add(btnClose);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(950, 656);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(950, 656);
            Name = "UsedRefDesFrm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Used reference designations";
            Load += new System.EventHandler(UsedRefDesFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(usedRefDesVMBindingSource)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }    

        #endregion        
    }
}
