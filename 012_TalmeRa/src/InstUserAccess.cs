/*
 * A dialog that receives an installation's main user and its modify and read user lists through
 * the properties, lists every registered login with those lists pre-checked, and writes the chosen
 * values back into the same properties when OK is pressed. The caller sets the properties before
 * showing the form and reads them only when DialogResult is OK; Cancel leaves them as they were
 * passed in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;

namespace TalmeRa
{
	/// <summary>
	/// Sets who owns an installation (UserName, the main user) and which users of the register may
	/// modify and read it. With bShowSetOwnAll the owner may also apply the settings to all of his
	/// installations (bSetOwnAll).
	/// </summary>
	public partial class InstUserAccess : FebDokBaseForm
	{
		public string UserName { get; set; }
		public UsersList LstModUsers { get; set; } = new UsersList();
		public UsersList LstReadUsers { get; set; } = new UsersList();
		public bool bShowSetOwnAll { get; set; }
		public bool bSetOwnAll { get; set; }

		public InstUserAccess()
		{
			InitializeComponent();
			Standard(this, components);
		}

		private void InstUserAccess_Load(object sender, EventArgs e)
		{
			// Logins are sorted alphabetically; an owner not found in the register is put first so
			// the combo can still select it and OK keeps that owner.
			var logins = FebDa_tabases.FebUserReg.UserPasswords.FindAll().Select(u => u.Login).OrderBy(l => l).ToList();
			if (!string.IsNullOrWhiteSpace(UserName) && !logins.Contains(UserName))
				logins.Insert(0, UserName);

			cboMainUser.Items.AddRange(logins.ToArray());
			// With a null or blank UserName nothing is selected, and OK then refuses to close
			// until a user is picked.
			cboMainUser.SelectedItem = UserName;
			foreach (string login in logins)
			{
				// A null list means no login is pre-checked.
				lstModUsers.Items.Add(login, LstModUsers != null && LstModUsers.ContainsLogin(login));
				lstReadUsers.Items.Add(login, LstReadUsers != null && LstReadUsers.ContainsLogin(login));
			}
			chkSetOwnAll.Visible = bShowSetOwnAll;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Without a main user the dialog stays open and focus returns to the combo.
			if (cboMainUser.SelectedItem == null)
			{
				cboMainUser.Focus();
				return;
			}
			UserName = (string)cboMainUser.SelectedItem;
			// Checked logins are joined with ';' and passed to the UsersList constructor; two
			// checked logins a and b give "a;b", and none gives an empty string.
			LstModUsers = new UsersList(string.Join(";", lstModUsers.CheckedItems.Cast<string>()));
			LstReadUsers = new UsersList(string.Join(";", lstReadUsers.CheckedItems.Cast<string>()));
			// The all-installations flag counts only when the checkbox was shown, so a hidden but
			// checked box has no effect.
			bSetOwnAll = bShowSetOwnAll && chkSetOwnAll.Checked;
			DialogResult = DialogResult.OK;
			Close();
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboMainUser;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckedListBox lstModUsers;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckedListBox lstReadUsers;
		private System.Windows.Forms.CheckBox chkSetOwnAll;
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
			this.cboMainUser = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lstModUsers = new System.Windows.Forms.CheckedListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lstReadUsers = new System.Windows.Forms.CheckedListBox();
			this.chkSetOwnAll = new System.Windows.Forms.CheckBox();
			this.btnOk = new FebGui.WinForms.FebButton(this.components);
			this.btnCancel = new FebGui.WinForms.FebButton(this.components);
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.Text = "Main user";
			// 
			// cboMainUser
			// 
			this.cboMainUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMainUser.Location = new System.Drawing.Point(138, 12);
			this.cboMainUser.Name = "cboMainUser";
			this.cboMainUser.Size = new System.Drawing.Size(200, 21);
			this.cboMainUser.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(160, 13);
			this.label2.Text = "Users allowed to modify";
			// 
			// lstModUsers
			// 
			this.lstModUsers.CheckOnClick = true;
			this.lstModUsers.Location = new System.Drawing.Point(12, 63);
			this.lstModUsers.Name = "lstModUsers";
			this.lstModUsers.Size = new System.Drawing.Size(160, 154);
			this.lstModUsers.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(178, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(160, 13);
			this.label3.Text = "Users allowed to read";
			// 
			// lstReadUsers
			// 
			this.lstReadUsers.CheckOnClick = true;
			this.lstReadUsers.Location = new System.Drawing.Point(178, 63);
			this.lstReadUsers.Name = "lstReadUsers";
			this.lstReadUsers.Size = new System.Drawing.Size(160, 154);
			this.lstReadUsers.TabIndex = 2;
			// 
			// chkSetOwnAll
			// 
			this.chkSetOwnAll.Location = new System.Drawing.Point(12, 227);
			this.chkSetOwnAll.Name = "chkSetOwnAll";
			this.chkSetOwnAll.Size = new System.Drawing.Size(326, 24);
			this.chkSetOwnAll.TabIndex = 3;
			this.chkSetOwnAll.Text = "Set for all own installations";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(182, 261);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(263, 261);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// InstUserAccess
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(350, 296);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboMainUser);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lstModUsers);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lstReadUsers);
			this.Controls.Add(this.chkSetOwnAll);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InstUserAccess";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User access";
			this.Load += new System.EventHandler(this.InstUserAccess_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
