namespace FebPreferences
{
    partial class FebColourSelect
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.tabColour = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridWeb = new System.Windows.Forms.DataGridView();
            this.colourDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColourSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colourNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceWeb = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.dataGridSystem = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceSystem = new System.Windows.Forms.BindingSource(this.components);
            this.tabColour.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWeb)).BeginInit();
            this.tabPageSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // tabColour
            // 
            this.tabColour.Controls.Add(this.tabPage1);
            this.tabColour.Controls.Add(this.tabPageSystem);
            this.tabColour.Location = new System.Drawing.Point(2, 2);
            this.tabColour.Name = "tabColour";
            this.tabColour.SelectedIndex = 0;
            this.tabColour.Size = new System.Drawing.Size(243, 371);
            this.tabColour.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridWeb);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(235, 345);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Web";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridWeb
            // 
            this.dataGridWeb.AllowUserToAddRows = false;
            this.dataGridWeb.AllowUserToDeleteRows = false;
            this.dataGridWeb.AllowUserToResizeColumns = false;
            this.dataGridWeb.AllowUserToResizeRows = false;
            this.dataGridWeb.AutoGenerateColumns = false;
            this.dataGridWeb.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridWeb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridWeb.ColumnHeadersVisible = false;
            this.dataGridWeb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colourDataGridViewTextBoxColumn,
            this.ColourSpace,
            this.colourNameDataGridViewTextBoxColumn});
            this.dataGridWeb.DataSource = this.bindingSourceWeb;
            this.dataGridWeb.Location = new System.Drawing.Point(0, 1);
            this.dataGridWeb.MultiSelect = false;
            this.dataGridWeb.Name = "dataGridWeb";
            this.dataGridWeb.ReadOnly = true;
            this.dataGridWeb.RowHeadersVisible = false;
            this.dataGridWeb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridWeb.Size = new System.Drawing.Size(234, 344);
            this.dataGridWeb.TabIndex = 0;
            this.dataGridWeb.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridWeb_CellFormatting);
            this.dataGridWeb.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridWeb_CellMouseClick);
            // 
            // colourDataGridViewTextBoxColumn
            // 
            this.colourDataGridViewTextBoxColumn.HeaderText = "Colour";
            this.colourDataGridViewTextBoxColumn.Name = "colourDataGridViewTextBoxColumn";
            this.colourDataGridViewTextBoxColumn.ReadOnly = true;
            this.colourDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colourDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colourDataGridViewTextBoxColumn.Width = 40;
            // 
            // ColourSpace
            // 
            this.ColourSpace.HeaderText = "ColourSpace";
            this.ColourSpace.Name = "ColourSpace";
            this.ColourSpace.ReadOnly = true;
            this.ColourSpace.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColourSpace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColourSpace.Width = 10;
            // 
            // colourNameDataGridViewTextBoxColumn
            // 
            this.colourNameDataGridViewTextBoxColumn.DataPropertyName = "ColourName";
            this.colourNameDataGridViewTextBoxColumn.HeaderText = "ColourName";
            this.colourNameDataGridViewTextBoxColumn.Name = "colourNameDataGridViewTextBoxColumn";
            this.colourNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.colourNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colourNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colourNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // bindingSourceWeb
            // 
            this.bindingSourceWeb.DataSource = typeof(Colour_VM);
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.Controls.Add(this.dataGridSystem);
            this.tabPageSystem.Location = new System.Drawing.Point(4, 22);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystem.Size = new System.Drawing.Size(235, 345);
            this.tabPageSystem.TabIndex = 1;
            this.tabPageSystem.Text = "System";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            // 
            // dataGridSystem
            // 
            this.dataGridSystem.AllowUserToAddRows = false;
            this.dataGridSystem.AllowUserToDeleteRows = false;
            this.dataGridSystem.AllowUserToResizeColumns = false;
            this.dataGridSystem.AllowUserToResizeRows = false;
            this.dataGridSystem.AutoGenerateColumns = false;
            this.dataGridSystem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridSystem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSystem.ColumnHeadersVisible = false;
            this.dataGridSystem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dataGridSystem.DataSource = this.bindingSourceSystem;
            this.dataGridSystem.Location = new System.Drawing.Point(-4, 0);
            this.dataGridSystem.MultiSelect = false;
            this.dataGridSystem.Name = "dataGridSystem";
            this.dataGridSystem.ReadOnly = true;
            this.dataGridSystem.RowHeadersVisible = false;
            this.dataGridSystem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSystem.Size = new System.Drawing.Size(238, 342);
            this.dataGridSystem.TabIndex = 1;
            this.dataGridSystem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridSystem_CellFormatting);
            this.dataGridSystem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridSystem_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Colour";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "ColourSpace";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 10;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ColourName";
            this.dataGridViewTextBoxColumn3.HeaderText = "ColourName";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // bindingSourceSystem
            // 
            this.bindingSourceSystem.DataSource = typeof(Colour_VM);
            // 
            // FebColourSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(245, 373);
            this.Controls.Add(this.tabColour);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FebColourSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FebColourSelect";
            this.Load += new System.EventHandler(this.FebColourSelect_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FebColourSelect_MouseClick);
            this.MouseLeave += new System.EventHandler(this.FebColourSelect_MouseLeave);
            this.tabColour.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWeb)).EndInit();
            this.tabPageSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSystem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabColour;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPageSystem;
        private System.Windows.Forms.DataGridView dataGridWeb;
        private System.Windows.Forms.BindingSource bindingSourceWeb;
        private System.Windows.Forms.DataGridView dataGridSystem;
        private System.Windows.Forms.BindingSource bindingSourceSystem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colourDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColourSpace;
        private System.Windows.Forms.DataGridViewTextBoxColumn colourNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
