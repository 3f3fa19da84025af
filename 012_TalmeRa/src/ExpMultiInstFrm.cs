/*
 * Asks for a target folder for a multi-installation export and hands it back through strPath. On
 * load, strPath is copied into the box. The "..." button replaces it from a folder browser. OK
 * writes the box back only when it names an existing folder.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;

namespace TalmeRa
{
	/// <summary>
	/// Asks for the folder the selected installations are exported to; the register writes one
	/// file per installation there after OK. strPath holds the folder in and out.
	/// </summary>
	public partial class ExpMultiInstFrm : FebDokBaseForm
	{
		public string strPath { get; set; }

		public ExpMultiInstFrm()
		{
			InitializeComponent();
			Standard(this, components);
		}

		private void ExpMultiInstFrm_Load(object sender, EventArgs e)
		{
			txtPath.StringValue = strPath;
		}

		private void btnSel_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = txtPath.StringValue })
			{
				if (dlg.ShowDialog(this) == DialogResult.OK)
					txtPath.StringValue = dlg.SelectedPath;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Only an existing folder is accepted.
			if (!System.IO.Directory.Exists(txtPath.StringValue))
			{
				// Empty or missing paths fail the existence check too; focus returns to the box
				// and the dialog stays open.
				txtPath.Focus();
				return;
			}
			// strPath changes only here, so closing with Cancel leaves the caller's value as it
			// was.
			strPath = txtPath.StringValue;
			DialogResult = DialogResult.OK;
			Close();
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private FebGui.WinForms.FebEdit txtPath;
		private FebGui.WinForms.FebButton btnSel;
		private FebGui.WinForms.FebButton btnOk;
		private FebGui.WinForms.FebButton btnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.txtPath = new FebGui.WinForms.FebEdit();
			this.btnSel = new FebGui.WinForms.FebButton(this.components);
			this.btnOk = new FebGui.WinForms.FebButton(this.components);
			this.btnCancel = new FebGui.WinForms.FebButton(this.components);
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.Text = "Export to folder";
			// 
			// txtPath
			// 
			this.txtPath.Location = new System.Drawing.Point(138, 12);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(390, 20);
			this.txtPath.TabIndex = 0;
			this.txtPath.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
			// 
			// btnSel
			// 
			this.btnSel.Location = new System.Drawing.Point(532, 10);
			this.btnSel.Name = "btnSel";
			this.btnSel.Size = new System.Drawing.Size(26, 23);
			this.btnSel.TabIndex = 1;
			this.btnSel.Text = "...";
			this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(402, 46);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(483, 46);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// ExpMultiInstFrm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(570, 81);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.btnSel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExpMultiInstFrm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export installations";
			this.Load += new System.EventHandler(this.ExpMultiInstFrm_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
