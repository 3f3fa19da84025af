namespace FebDefinition
{
    public partial class SortCircuitsFrm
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
            this.btnCancel = new FebGui.WinForms.FebButton(this.components);
            this.btnOk = new FebGui.WinForms.FebButton(this.components);
            this.txtFixPrefixInCircId = new FebGui.WinForms.FebEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.rbNumSeqOfCircId = new System.Windows.Forms.RadioButton();
            this.lblStartPos = new System.Windows.Forms.Label();
            this.txtStartPos = new FebGui.WinForms.FebEdit();
            this.rbAlphaSeqOfCircId = new System.Windows.Forms.RadioButton();
            this.lblTxtInfo = new System.Windows.Forms.Label();
            this.chkUseExistingCircOrder = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::FebDefinition.Properties.Resources.slett1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(292, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 29);
            this.btnCancel.TabIndex = 49;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Image = global::FebDefinition.Properties.Resources.velg1;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(183, 260);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(103, 29);
            this.btnOk.TabIndex = 48;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtFixPrefixInCircId
            // 
            this.txtFixPrefixInCircId.BackColor = System.Drawing.Color.White;
            this.txtFixPrefixInCircId.DoubleValue = 0D;
            this.txtFixPrefixInCircId.FloatValue = 0F;
            this.txtFixPrefixInCircId.ForeColor = System.Drawing.Color.Black;
            this.txtFixPrefixInCircId.IntegerValue = 0;
            this.txtFixPrefixInCircId.Location = new System.Drawing.Point(237, 12);
            this.txtFixPrefixInCircId.MaxDoubleValue = 0D;
            this.txtFixPrefixInCircId.MaxFloatValue = 0F;
            this.txtFixPrefixInCircId.MaxIntValue = 0;
            this.txtFixPrefixInCircId.MaxNumberOfDesimals = 0;
            this.txtFixPrefixInCircId.MaxValueSet = false;
            this.txtFixPrefixInCircId.MinDoubleValue = 0D;
            this.txtFixPrefixInCircId.MinFloatValue = 0F;
            this.txtFixPrefixInCircId.MinIntValue = 0;
            this.txtFixPrefixInCircId.MinValueSet = false;
            this.txtFixPrefixInCircId.Multiplier = 1D;
            this.txtFixPrefixInCircId.Name = "txtFixPrefixInCircId";
            this.txtFixPrefixInCircId.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtFixPrefixInCircId.Size = new System.Drawing.Size(158, 20);
            this.txtFixPrefixInCircId.StringValue = "";
            this.txtFixPrefixInCircId.TabIndex = 50;
            this.txtFixPrefixInCircId.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(119, 13);
            this.label34.TabIndex = 51;
            this.label34.Text = "Fixed prefix in circuit Ids";
            // 
            // rbNumSeqOfCircId
            // 
            this.rbNumSeqOfCircId.AutoSize = true;
            this.rbNumSeqOfCircId.Location = new System.Drawing.Point(13, 53);
            this.rbNumSeqOfCircId.Name = "rbNumSeqOfCircId";
            this.rbNumSeqOfCircId.Size = new System.Drawing.Size(182, 17);
            this.rbNumSeqOfCircId.TabIndex = 52;
            this.rbNumSeqOfCircId.TabStop = true;
            this.rbNumSeqOfCircId.Text = "Numerical sequence of circuit Ids";
            this.rbNumSeqOfCircId.UseVisualStyleBackColor = true;
            this.rbNumSeqOfCircId.CheckedChanged += new System.EventHandler(this.rbNumSeqOfCircId_CheckedChanged);
            // 
            // lblStartPos
            // 
            this.lblStartPos.AutoSize = true;
            this.lblStartPos.Location = new System.Drawing.Point(31, 90);
            this.lblStartPos.Name = "lblStartPos";
            this.lblStartPos.Size = new System.Drawing.Size(68, 13);
            this.lblStartPos.TabIndex = 54;
            this.lblStartPos.Text = "Start position";
            // 
            // txtStartPos
            // 
            this.txtStartPos.BackColor = System.Drawing.Color.White;
            this.txtStartPos.DoubleValue = 0D;
            this.txtStartPos.FloatValue = 0F;
            this.txtStartPos.ForeColor = System.Drawing.Color.Black;
            this.txtStartPos.IntegerValue = 0;
            this.txtStartPos.Location = new System.Drawing.Point(237, 87);
            this.txtStartPos.MaxDoubleValue = 0D;
            this.txtStartPos.MaxFloatValue = 0F;
            this.txtStartPos.MaxIntValue = 0;
            this.txtStartPos.MaxNumberOfDesimals = 0;
            this.txtStartPos.MaxValueSet = false;
            this.txtStartPos.MinDoubleValue = 0D;
            this.txtStartPos.MinFloatValue = 0F;
            this.txtStartPos.MinIntValue = 0;
            this.txtStartPos.MinValueSet = false;
            this.txtStartPos.Multiplier = 1D;
            this.txtStartPos.Name = "txtStartPos";
            this.txtStartPos.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtStartPos.Size = new System.Drawing.Size(158, 20);
            this.txtStartPos.StringValue = "";
            this.txtStartPos.TabIndex = 53;
            this.txtStartPos.Text = "1";
            this.txtStartPos.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // rbAlphaSeqOfCircId
            // 
            this.rbAlphaSeqOfCircId.AutoSize = true;
            this.rbAlphaSeqOfCircId.Location = new System.Drawing.Point(13, 124);
            this.rbAlphaSeqOfCircId.Name = "rbAlphaSeqOfCircId";
            this.rbAlphaSeqOfCircId.Size = new System.Drawing.Size(193, 17);
            this.rbAlphaSeqOfCircId.TabIndex = 55;
            this.rbAlphaSeqOfCircId.TabStop = true;
            this.rbAlphaSeqOfCircId.Text = "Alphabetical sequence of circuit Ids";
            this.rbAlphaSeqOfCircId.UseVisualStyleBackColor = true;
            this.rbAlphaSeqOfCircId.CheckedChanged += new System.EventHandler(this.rbAlphaSeqOfCircId_CheckedChanged);
            // 
            // lblTxtInfo
            // 
            this.lblTxtInfo.Location = new System.Drawing.Point(13, 160);
            this.lblTxtInfo.Name = "lblTxtInfo";
            this.lblTxtInfo.Size = new System.Drawing.Size(382, 65);
            this.lblTxtInfo.TabIndex = 56;
            this.lblTxtInfo.Text = "IDS_FEBDOK_DLG_TXT5";
            // 
            // chkUseExistingCircOrder
            // 
            this.chkUseExistingCircOrder.Location = new System.Drawing.Point(15, 228);
            this.chkUseExistingCircOrder.Name = "chkUseExistingCircOrder";
            this.chkUseExistingCircOrder.Size = new System.Drawing.Size(380, 24);
            this.chkUseExistingCircOrder.TabIndex = 57;
            this.chkUseExistingCircOrder.Text = "Use existing circuit order";
            this.chkUseExistingCircOrder.UseVisualStyleBackColor = true;
            this.chkUseExistingCircOrder.CheckedChanged += new System.EventHandler(this.chkUseExistingCircOrder_CheckedChanged);
            // 
            // SortCircuitsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(407, 301);
            this.Controls.Add(this.chkUseExistingCircOrder);
            this.Controls.Add(this.lblTxtInfo);
            this.Controls.Add(this.rbAlphaSeqOfCircId);
            this.Controls.Add(this.lblStartPos);
            this.Controls.Add(this.txtStartPos);
            this.Controls.Add(this.rbNumSeqOfCircId);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtFixPrefixInCircId);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SortCircuitsFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sort circuits";
            this.Load += new System.EventHandler(this.SortCircuitsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private FebGui.WinForms.FebButton btnCancel;
        private FebGui.WinForms.FebButton btnOk;
        private FebGui.WinForms.FebEdit txtFixPrefixInCircId;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.RadioButton rbNumSeqOfCircId;
        private System.Windows.Forms.Label lblStartPos;
        private FebGui.WinForms.FebEdit txtStartPos;
        private System.Windows.Forms.RadioButton rbAlphaSeqOfCircId;
        private System.Windows.Forms.Label lblTxtInfo;
        private System.Windows.Forms.CheckBox chkUseExistingCircOrder;

    }
}
