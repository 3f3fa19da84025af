/*
 * Shows a fixed-size modal dialog that collects a project name and, optionally, a list of
 * installations chosen in a nested AddInstFrm dialog. The caller sets strName and bChange before
 * showing it. Load copies strName into the edit box and hides the installation button when bChange
 * is true. Ok stores the typed name and closes with OK, while Cancel clears strName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using TalmeRa.Properties;

namespace TalmeRa
{
    public class AddProjectFrm : FebDokBaseForm
    {
        private IContainer components;
        private System.Windows.Forms.Label lblText;
        private FebEdit txtProjectName;
        private FebButton btnOk;
        private FebButton btnCancel;
        private FebButton btnSelInst;

        /// <summary>
        /// Stays null unless the installation picker closes with OK.
        /// </summary>
        public List<int> AddList { get; set; }

        public string strName { get; set; }

        public bool bChange { get; set; }

        public AddProjectFrm()
        {
            InitializeComponent();
            Standard(this, components);
            bChange = false;
        }

        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Marking the request handled stops it from being passed further.
            hlpevent.Handled = true;
        }

        private void AddProjectFrm_Load(object sender, EventArgs e)
        {
            txtProjectName.Text = strName;
            Text = FebText.GetRCString("IDS_ANL_REG_TXT10");
            lblText.Text = FebText.GetRCString("txt_ProjectName");
            if (bChange)
                btnSelInst.Visible = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            strName = txtProjectName.StringValue;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing the name keeps a preset value from reaching callers after Cancel.
            strName = "";
            DialogResult = DialogResult.Cancel;
        }

        private void btnSelInst_Click(object sender, EventArgs e)
        {
            var frm = new AddInstFrm();
            frm.GetForProject = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Each successful pick replaces the previous list rather than merging with it.
                AddList = frm.AddList;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength caps project names at 40 characters, and equal minimum and maximum sizes fix
        /// the dialog at 380 by 190.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblText = new System.Windows.Forms.Label();
            txtProjectName = new FebEdit();
            btnOk = new FebButton(components);
            btnCancel = new FebButton(components);
            btnSelInst = new FebButton(components);
            SuspendLayout();

            // lblText
            lblText.Location = new Point(12, 15);
            lblText.Name = "lblText";
            lblText.Size = new Size(114, 23);
            lblText.TabIndex = 0;
            lblText.Text = "Projectname";
            lblText.UseMnemonic = false;

            // txtProjectName
            txtProjectName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtProjectName.BackColor = Color.White;
            txtProjectName.DoubleValue = 0D;
            txtProjectName.FloatValue = 0F;
            txtProjectName.ForeColor = Color.Black;
            txtProjectName.IntegerValue = 0;
            txtProjectName.Location = new Point(132, 12);
            txtProjectName.MaxDoubleValue = 0D;
            txtProjectName.MaxFloatValue = 0F;
            txtProjectName.MaxIntValue = 0;
            txtProjectName.MaxLength = 40;
            txtProjectName.MaxNumberOfDesimals = 0;
            txtProjectName.MaxValueSet = false;
            txtProjectName.MinDoubleValue = 0D;
            txtProjectName.MinFloatValue = 0F;
            txtProjectName.MinIntValue = 0;
            txtProjectName.MinValueSet = false;
            txtProjectName.Multiplier = 1D;
            txtProjectName.Name = "txtProjectName";
            txtProjectName.ReadOnlyColour = FebEditColourType.Normal;
            txtProjectName.ScrollBars = ScrollBars.Horizontal;
            txtProjectName.Size = new Size(220, 20);
            txtProjectName.StringValue = "";
            txtProjectName.TabIndex = 19;
            txtProjectName.ValueType = FebEditValueType.StringValue;

            // btnOk
            btnOk.Image = Resources.velg1;
            btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            btnOk.Location = new Point(252, 83);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(100, 25);
            btnOk.TabIndex = 29;
            btnOk.Text = "Ok";
            btnOk.UseMnemonic = false;
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;

            // btnCancel
            btnCancel.Image = Resources.cancel1;
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(252, 114);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(100, 25);
            btnCancel.TabIndex = 30;
            btnCancel.Text = "Cancel";
            btnCancel.UseMnemonic = false;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            // btnSelInst
            btnSelInst.Image = Resources.Open_16;
            btnSelInst.ImageAlign = ContentAlignment.MiddleLeft;
            btnSelInst.Location = new Point(12, 96);
            btnSelInst.Name = "btnSelInst";
            btnSelInst.Size = new Size(201, 25);
            btnSelInst.TabIndex = 31;
            btnSelInst.Text = "Add installations to project";
            btnSelInst.UseMnemonic = false;
            btnSelInst.UseVisualStyleBackColor = true;
            btnSelInst.Click += btnSelInst_Click;

            // AddProjectFrm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(364, 151);
            Controls.Add(btnSelInst);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(txtProjectName);
            Controls.Add(lblText);
            MaximizeBox = false;
            MaximumSize = new Size(380, 190);
            MinimizeBox = false;
            MinimumSize = new Size(380, 190);
            Name = "AddProjectFrm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Project";
            Load += AddProjectFrm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
