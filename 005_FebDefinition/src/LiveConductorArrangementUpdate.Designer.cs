using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;

namespace FebDefinition
{
    partial class LiveConductorArrangementUpdate
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the order of the component initialization or its content within this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.cboFirstLine = new ComboBox();
            this.chkSubDistributors = new CheckBox();
            this.btnCancel = new FebButton(this.components);
            this.btnOk = new FebButton(this.components);
            this.chkMoveOneStep = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 46);
            this.label1.TabIndex = 52;
            this.label1.Text = "IDS_LCA_UPDATE_1";
            // 
            // cboFirstLine
            // 
            this.cboFirstLine.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFirstLine.FormattingEnabled = true;
            this.cboFirstLine.Items.AddRange(new object[] {
            "L1",
            "L2",
            "L3"});
            this.cboFirstLine.Location = new System.Drawing.Point(203, 20);
            this.cboFirstLine.Name = "cboFirstLine";
            this.cboFirstLine.Size = new System.Drawing.Size(46, 21);
            this.cboFirstLine.TabIndex = 53;
            // 
            // chkSubDistributors
            // 
            this.chkSubDistributors.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSubDistributors.Location = new System.Drawing.Point(7, 72);
            this.chkSubDistributors.Name = "chkSubDistributors";
            this.chkSubDistributors.Size = new System.Drawing.Size(209, 24);
            this.chkSubDistributors.TabIndex = 54;
            this.chkSubDistributors.Text = "IDS_LCA_UPDATE_2";
            this.chkSubDistributors.UseVisualStyleBackColor = true;
            this.chkSubDistributors.Click += new System.EventHandler(this.chkSubDistributors_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = global::FebDefinition.Properties.Resources.slett1;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(146, 169);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 29);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Image = global::FebDefinition.Properties.Resources.velg1;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(37, 169);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(103, 29);
            this.btnOk.TabIndex = 50;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkMoveOneStep
            // 
            this.chkMoveOneStep.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMoveOneStep.Enabled = false;
            this.chkMoveOneStep.Location = new System.Drawing.Point(7, 112);
            this.chkMoveOneStep.Name = "chkMoveOneStep";
            this.chkMoveOneStep.Size = new System.Drawing.Size(209, 39);
            this.chkMoveOneStep.TabIndex = 55;
            this.chkMoveOneStep.Text = "IDS_LCA_UPDATE_3";
            this.chkMoveOneStep.UseVisualStyleBackColor = true;
            // 
            // LiveConductorArrangementUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 215);
            this.Controls.Add(this.chkMoveOneStep);
            this.Controls.Add(this.chkSubDistributors);
            this.Controls.Add(this.cboFirstLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LiveConductorArrangementUpdate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "IDS_LCA_UPDATE_0";
            this.Load += new System.EventHandler(this.LiveConductorArrangementUpdate_Load);
            this.ResumeLayout(false);
        }
        private CheckBox chkMoveOneStep;
        private CheckBox chkSubDistributors;
        private ComboBox cboFirstLine;
        #endregion

        private FebButton btnCancel;
        private FebButton btnOk;
        private Label label1;
    }
}
