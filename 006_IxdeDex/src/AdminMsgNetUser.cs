using System;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using VelnoTia;

namespace IxdeDex
{
    /// <summary>
    /// The administrator's message to the users of a network installation (the AdminMessages table
    /// of the user register): a client (bIsClient) reads it; the administrator writes, saves or
    /// removes it, with the times it is shown from, ends, and logs the users out. With
    /// bShowUsrLoggedOn the users the licence server counts as logged on are listed too.
    /// </summary>
    public class AdminMsgNetUser : FebDokBaseForm
    {
        public bool bIsClient { get; set; }
        public bool bShowUsrLoggedOn { get; set; }
        public VelnoTiaApp FebdokLicens { get; set; }

        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Label lblHeader = new Label { Text = "Header", AutoSize = true, Left = 12, Top = 14 };
        private readonly TextBox txtHeader = new TextBox { Name = "txtHeader", Left = 120, Top = 10, Width = 360 };
        private readonly Label lblText = new Label { Text = "Message", AutoSize = true, Left = 12, Top = 42 };
        private readonly TextBox txtText = new TextBox { Name = "txtText", Left = 120, Top = 38, Width = 360, Height = 90, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly Label lblMessageTime = new Label { Text = "Show from", AutoSize = true, Left = 12, Top = 140 };
        private readonly DateTimePicker dtpMessageTime = new DateTimePicker { Name = "dtpMessageTime", Left = 120, Top = 136, Width = 200, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly Label lblLogOutTime = new Label { Text = "Log users out at", AutoSize = true, Left = 12, Top = 168 };
        private readonly DateTimePicker dtpLogOutTime = new DateTimePicker { Name = "dtpLogOutTime", Left = 120, Top = 164, Width = 200, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly Label lblEndTime = new Label { Text = "Ends", AutoSize = true, Left = 12, Top = 196 };
        private readonly DateTimePicker dtpEndTime = new DateTimePicker { Name = "dtpEndTime", Left = 120, Top = 192, Width = 200, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly Label lblUsers = new Label { Text = "Users logged on", AutoSize = true, Left = 12, Top = 226 };
        private readonly ListBox lstUsers = new ListBox { Name = "lstUsers", Left = 120, Top = 222, Width = 360, Height = 80 };
        private readonly Button btnSave = new Button { Name = "btnSave", Text = "Save", Left = 214, Top = 312, Width = 84 };
        private readonly Button btnDelete = new Button { Name = "btnDelete", Text = "Delete", Left = 305, Top = 312, Width = 84 };
        private readonly Button btnClose = new Button { Name = "btnClose", Text = "Close", DialogResult = DialogResult.Cancel, Left = 396, Top = 312, Width = 84 };

        public AdminMsgNetUser()
        {
            Controls.AddRange(new Control[] { lblHeader, txtHeader, lblText, txtText, lblMessageTime, dtpMessageTime, lblLogOutTime, dtpLogOutTime,
                lblEndTime, dtpEndTime, lblUsers, lstUsers, btnSave, btnDelete, btnClose });
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            CancelButton = btnClose;
            ClientSize = new Size(492, 350);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Admin message";
            Load += AdminMsgNetUser_Load;
            Standard(this, components);
        }

        private void AdminMsgNetUser_Load(object sender, EventArgs e)
        {
            IAdminMessage message = FebDa_tabases.FebUserReg.AdminMessages.FindFirst();
            txtHeader.Text = message?.Header ?? "";
            txtText.Text = message?.Text ?? "";
            DateTime now = DateTime.Now;
            dtpMessageTime.Value = message?.MessageTime ?? now;
            dtpLogOutTime.Value = message?.LogOutTime ?? now.AddHours(1);
            dtpEndTime.Value = message?.EndTime ?? now.AddHours(2);

            foreach (Control control in new Control[] { txtHeader, txtText, dtpMessageTime, dtpLogOutTime, dtpEndTime })
                control.Enabled = !bIsClient;
            btnSave.Visible = !bIsClient;
            btnDelete.Visible = !bIsClient;

            lblUsers.Visible = bShowUsrLoggedOn;
            lstUsers.Visible = bShowUsrLoggedOn;
            lstUsers.Items.Clear();
            if (bShowUsrLoggedOn && FebdokLicens != null)
            {
                foreach (string user in FebdokLicens.GetListOfUsersLoggedOn)
                    lstUsers.Items.Add(user);
            }
        }

        /// <summary>The one message is replaced; it is shown from now until it ends.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var manager = FebDa_tabases.FebUserReg.AdminMessages;
            IAdminMessage message = manager.FindFirst() ?? new AdminMessage();
            message.Header = txtHeader.Text;
            message.Text = txtText.Text;
            message.StartTime = DateTime.Now;
            message.MessageTime = dtpMessageTime.Value;
            message.LogOutTime = dtpLogOutTime.Value;
            message.EndTime = dtpEndTime.Value;
            message.IssuedBy = MelmeVik.FebDokInstance.FebDokAdminAspHost ? AmIssuer.AspHost : AmIssuer.Admin;
            if (message.ID > 0)
                manager.Update(message);
            else
                manager.Insert(message);
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var manager = FebDa_tabases.FebUserReg.AdminMessages;
            IAdminMessage message = manager.FindFirst();
            if (message != null)
                manager.DeleteById(message.ID);
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
