using FebGui.WinForms;

namespace LorroMex
{
    partial class ListOfNominalInFrm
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
            this.groupBox3NominalCurrent = new System.Windows.Forms.GroupBox();
            this.lstNominalCurrentSource = new System.Windows.Forms.ListBox();
            this.lbl3NominalCurrentSelect = new System.Windows.Forms.Label();
            this.btnRemoveIn = new FebGui.WinForms.FebButton(this.components);
            this.btnAddIn = new FebGui.WinForms.FebButton(this.components);
            this.lstNominalCurrentSelected = new System.Windows.Forms.ListBox();
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.btnOK = new FebGui.WinForms.FebButton(this.components);
            this.groupBox3NominalCurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3NominalCurrent
            // 
            this.groupBox3NominalCurrent.Controls.Add(this.lstNominalCurrentSource);
            this.groupBox3NominalCurrent.Controls.Add(this.lbl3NominalCurrentSelect);
            this.groupBox3NominalCurrent.Controls.Add(this.btnRemoveIn);
            this.groupBox3NominalCurrent.Controls.Add(this.btnAddIn);
            this.groupBox3NominalCurrent.Controls.Add(this.lstNominalCurrentSelected);
            this.groupBox3NominalCurrent.Location = new System.Drawing.Point(22, 12);
            this.groupBox3NominalCurrent.Name = "groupBox3NominalCurrent";
            this.groupBox3NominalCurrent.Size = new System.Drawing.Size(224, 189);
            this.groupBox3NominalCurrent.TabIndex = 12;
            this.groupBox3NominalCurrent.TabStop = false;
            this.groupBox3NominalCurrent.Text = "In [A]";
            // 
            // lstNominalCurrentSource
            // 
            this.lstNominalCurrentSource.FormattingEnabled = true;
            this.lstNominalCurrentSource.HorizontalScrollbar = true;
            this.lstNominalCurrentSource.Location = new System.Drawing.Point(144, 20);
            this.lstNominalCurrentSource.Name = "lstNominalCurrentSource";
            this.lstNominalCurrentSource.Size = new System.Drawing.Size(69, 160);
            this.lstNominalCurrentSource.TabIndex = 3;
            this.lstNominalCurrentSource.SelectedIndexChanged += new System.EventHandler(this.lstNominalCurrentSource_SelectedIndexChanged);
            this.lstNominalCurrentSource.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstNominalCurrentSource_MouseDoubleClick);
            // 
            // lbl3NominalCurrentSelect
            // 
            this.lbl3NominalCurrentSelect.Location = new System.Drawing.Point(86, 78);
            this.lbl3NominalCurrentSelect.Name = "lbl3NominalCurrentSelect";
            this.lbl3NominalCurrentSelect.Size = new System.Drawing.Size(46, 29);
            this.lbl3NominalCurrentSelect.TabIndex = 1;
            this.lbl3NominalCurrentSelect.Text = "Select";
            this.lbl3NominalCurrentSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl3NominalCurrentSelect.UseMnemonic = false;
            // 
            // btnRemoveIn
            // 
            this.btnRemoveIn.Image = global::LorroMex.Properties.Resources.neste2;
            this.btnRemoveIn.Location = new System.Drawing.Point(92, 118);
            this.btnRemoveIn.Name = "btnRemoveIn";
            this.btnRemoveIn.Size = new System.Drawing.Size(35, 30);
            this.btnRemoveIn.TabIndex = 2;
            this.btnRemoveIn.UseVisualStyleBackColor = true;
            this.btnRemoveIn.Click += new System.EventHandler(this.btnRemoveIn_Click);
            // 
            // btnAddIn
            // 
            this.btnAddIn.Image = global::LorroMex.Properties.Resources.neste4;
            this.btnAddIn.Location = new System.Drawing.Point(92, 40);
            this.btnAddIn.Name = "btnAddIn";
            this.btnAddIn.Size = new System.Drawing.Size(35, 30);
            this.btnAddIn.TabIndex = 0;
            this.btnAddIn.UseVisualStyleBackColor = true;
            this.btnAddIn.Click += new System.EventHandler(this.btnAddIn_Click);
            // 
            // lstNominalCurrentSelected
            // 
            this.lstNominalCurrentSelected.FormattingEnabled = true;
            this.lstNominalCurrentSelected.HorizontalScrollbar = true;
            this.lstNominalCurrentSelected.Location = new System.Drawing.Point(7, 20);
            this.lstNominalCurrentSelected.Name = "lstNominalCurrentSelected";
            this.lstNominalCurrentSelected.Size = new System.Drawing.Size(69, 160);
            this.lstNominalCurrentSelected.TabIndex = 0;
            this.lstNominalCurrentSelected.SelectedIndexChanged += new System.EventHandler(this.lstNominalCurrentSelected_SelectedIndexChanged);
            this.lstNominalCurrentSelected.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstNominalCurrentSelected_MouseDoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::LorroMex.Properties.Resources.exit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(139, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 29);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::LorroMex.Properties.Resources.velg1;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(40, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 29);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ListOfNominalInFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 280);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3NominalCurrent);
            this.Name = "ListOfNominalInFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ListOfNominalInFrd";
            this.Load += new System.EventHandler(this.ListOfNominalInFrm_Load);
            this.groupBox3NominalCurrent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox3NominalCurrent;
        private System.Windows.Forms.ListBox lstNominalCurrentSource;
        private System.Windows.Forms.Label lbl3NominalCurrentSelect;
        private FebButton btnRemoveIn;
        private FebButton btnAddIn;
        private System.Windows.Forms.ListBox lstNominalCurrentSelected;
        private FebButton btnCancel;
        private FebButton btnOK;
    }
}
