/*
 * Serves as either a logon dialog or a start-and-about box, chosen by LoginMode when the form
 * loads, so LoginMode and SwitchUserMode must be set before it is shown. The constructor builds
 * every control in code and wires Load and FormClosing. In login mode, Load fills the user list
 * and, for an ASP host licence, the client list from the user register, and btnOk_Click checks the
 * password and copies the user's login, hashed password and local-installation right into
 * FebDokInstance. Otherwise each start button goes through ReportSelection, which raises
 * AboutSelectedEvent at most once per instance, and FormClosing sends a user close down that same
 * path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using VelnoTia;

namespace IxdeDex
{
    /// <summary>
    /// The program's start and about dialog. In LoginMode it asks for the user and password and
    /// checks them against the user register (UserPasswords.VerifyUser); OK sets the logged-on user
    /// in FebDokInstance. An ASP host also picks the client to work for (ClientLicenseNumberSelected).
    /// Otherwise it shows the program, version and licence and offers the start choices, reported
    /// through AboutSelectedEvent.
    /// </summary>
    public class AboutFebDok : FebDokBaseForm
    {
        public FebDokFrm FebMainFrm { get; set; }
        public VelnoTiaApp FebDokLicense { get; set; }
        /// <summary>
        /// Read by Load to pick the title and the visible panel, and by FormClosing, so a change
        /// after loading does not switch panels.
        /// </summary>
        public bool LoginMode { get; set; }
        /// <summary>
        /// Only matters in LoginMode: it picks the title and stops FillUsers from preselecting the
        /// current user.
        /// </summary>
        public bool SwitchUserMode { get; set; }
        /// <summary>
        /// Written only by a successful OK: either the picked client's licence number or, when none
        /// is picked, the host's own licence number, which may be null.
        /// </summary>
        public string ClientLicenseNumberSelected { get; set; }
        /// <summary>The users who may log on, filled when the dialog loads in LoginMode.</summary>
        internal List<Usr_VM> Users { get; private set; } = new List<Usr_VM>();

        public event EventHandler<AboutSelectedEventArgs> AboutSelectedEvent;

        /// <summary>
        /// Passed to Standard and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Label lblProduct = new Label { Name = "lblProduct", AutoSize = true, Left = 12, Top = 12, Font = new Font("Arial", 14f, FontStyle.Bold) };
        private readonly Label lblVersion = new Label { Name = "lblVersion", AutoSize = true, Left = 12, Top = 42 };
        private readonly Label lblLicensee = new Label { Name = "lblLicensee", AutoSize = true, Left = 12, Top = 62 };
        private readonly Label lblLicense = new Label { Name = "lblLicense", AutoSize = true, Left = 12, Top = 82 };
        /// <summary>
        /// The login panel and the start panel share the same place on the form; Load shows exactly
        /// one of them.
        /// </summary>
        private readonly Panel pnlLogin = new Panel { Name = "pnlLogin", Left = 0, Top = 110, Width = 420, Height = 130 };
        private readonly Label lblClient = new Label { Name = "lblClient", Text = "Client", AutoSize = true, Left = 12, Top = 10 };
        private readonly ComboBox cboClient = new ComboBox { Name = "cboClient", Left = 120, Top = 6, Width = 280, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label lblUser = new Label { Name = "lblUser", Text = "User name", AutoSize = true, Left = 12, Top = 40 };
        /// <summary>
        /// DropDown style lets a login that is not in the list be typed; btnOk_Click verifies
        /// whatever text is there.
        /// </summary>
        private readonly ComboBox cboUser = new ComboBox { Name = "cboUser", Left = 120, Top = 36, Width = 280, DropDownStyle = ComboBoxStyle.DropDown };
        private readonly Label lblPassword = new Label { Name = "lblPassword", Text = "Password", AutoSize = true, Left = 12, Top = 70 };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Left = 120, Top = 66, Width = 280, UseSystemPasswordChar = true };
        /// <summary>
        /// Has no DialogResult of its own, so OK closes the dialog only when btnOk_Click sets one
        /// after verification.
        /// </summary>
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK", Left = 230, Top = 96, Width = 84 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 316, Top = 96, Width = 84 };
        private readonly FlowLayoutPanel pnlStart = new FlowLayoutPanel { Name = "pnlStart", Left = 12, Top = 110, Width = 400, Height = 100, FlowDirection = FlowDirection.LeftToRight };
        /// <summary>
        /// Set by the first ReportSelection call and never cleared, so later clicks and closes
        /// raise no further event.
        /// </summary>
        private bool _selectionReported;

        public AboutFebDok()
        {
            pnlLogin.Controls.AddRange(new Control[] { lblClient, cboClient, lblUser, cboUser, lblPassword, txtPassword, btnOk, btnCancel });
            AddStartButton("New installation", AboutSelectedEnum.NewInstallation);
            AddStartButton("Last installation", AboutSelectedEnum.LastInstallation);
            AddStartButton("Open installation", AboutSelectedEnum.OpenInstallation);
            AddStartButton("Preferences", AboutSelectedEnum.SetPreferences);
            AddStartButton("Updates", AboutSelectedEnum.ShowUpdates);
            // Load finds this button by this name in pnlStart.Controls; if the name changes, that
            // lookup returns null and Load throws.
            AddStartButton("Update SQL register", AboutSelectedEnum.UpdateSqlTorletraReg).Name = "btnUpdateSqlTorletraReg";
            AddStartButton("Close", AboutSelectedEnum.CloseForm);
            Controls.AddRange(new Control[] { lblProduct, lblVersion, lblLicensee, lblLicense, pnlLogin, pnlStart });
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(420, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += AboutFebDok_Load;
            FormClosing += AboutFebDok_FormClosing;
            Standard(this, components);
        }

        private Button AddStartButton(string text, AboutSelectedEnum operation)
        {
            var button = new Button { Text = text, Width = 125, Height = 27, Tag = operation };
            // The lambda captures the operation, so Tag is not needed for the click to report the
            // right choice.
            button.Click += (sender, e) => ReportSelection(operation);
            pnlStart.Controls.Add(button);
            return button;
        }

        private void AboutFebDok_Load(object sender, EventArgs e)
        {
            Text = LoginMode ? (SwitchUserMode ? FebText.TranslateText("Switch user") : FebText.TranslateText("Log on")) : FebText.TranslateText("About") + " " + ApplicationName.Name;
            lblProduct.Text = ApplicationName.Name;
            lblVersion.Text = FebText.TranslateText("Version") + " " + (FebDokVersionInfo.FebDokVersion == null ? "" : FebDokVersionInfo.FebDokVersion.ToString(3));
            lblLicensee.Text = FebDokInstance.Licensee?.Organization?.Name ?? "";
            // The demo note is added only when the licence is a demo and has an expiry date; a
            // demo with no date shows just the number.
            lblLicense.Text = FebText.TranslateText("Licence") + " " + FebLicenseInfo.LicenseNumber +
                (FebLicenseInfo.DemoVersion && FebLicenseInfo.ExpiringDate.HasValue ? "  (" + FebText.TranslateText("Demo until") + " " + FebLicenseInfo.ExpiringDate.Value.ToShortDateString() + ")" : "");
            pnlLogin.Visible = LoginMode;
            pnlStart.Visible = !LoginMode;
            pnlStart.Controls["btnUpdateSqlTorletraReg"].Visible = FebDokInstance.SqlTorletraRegUpdatable;
            if (!LoginMode)
                return;

            // Enter and Escape are bound only in login mode; the start panel has no default
            // button.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // FillUsers runs before focus is chosen because it may put a preselected login into
            // cboUser.Text.
            FillUsers();
            bool aspHost = FebLicenseInfo.LicenseKind == LicenseVersionEnum.AspHost;
            lblClient.Visible = aspHost;
            cboClient.Visible = aspHost;
            if (aspHost)
                FillClients();
            txtPassword.Text = "";
            // With no login preselected the user box gets focus; otherwise the cursor goes
            // straight to the password.
            ActiveControl = cboUser.Text == "" ? (Control)cboUser : txtPassword;
        }

        /// <summary>The logins of the user register, each with its contact person and organisation.</summary>
        private void FillUsers()
        {
            IUserReg userReg = FebDa_tabases.FebUserReg;
            // A fresh list each time, so reloading does not keep users from an earlier fill.
            Users = new List<Usr_VM>();
            foreach (IUserPassword user in userReg.UserPasswords.FindAll())
            {
                // A login with no contact person still appears, using a placeholder built from its
                // password record.
                IContactPerson person = userReg.ContactPersons.FindByLogin(user.Login) ??
                    new ContactPerson { UserLogin = user.Login, Name = user.FullName };
                // Only a positive AddressId is looked up; otherwise the user's licence number and
                // organisation name are empty strings.
                IAddress organization = person.AddressId > 0 ? userReg.Addresses.FindById(person.AddressId) : null;
                Users.Add(new Usr_VM(person, organization?.LicenseNumber ?? "", organization?.Name ?? ""));
            }
            cboUser.Items.Clear();
            foreach (Usr_VM user in Users)
                cboUser.Items.Add(user.UserName);
            // The current user (switching or logging on again) or the only user is offered first.
            if (!string.IsNullOrEmpty(FebDokInstance.FebDokUser) && cboUser.Items.Contains(FebDokInstance.FebDokUser) && !SwitchUserMode)
                cboUser.Text = FebDokInstance.FebDokUser;
            else if (Users.Count == 1)
                cboUser.Text = Users[0].UserName;
        }

        /// <summary>The ASP host's own licence and its clients' licences.</summary>
        private void FillClients()
        {
            // The first entry, built with no address, stands for the host itself and stays in the
            // list even when no address has a licence number.
            var clients = new List<ClientLicenses> { new ClientLicenses() };
            foreach (IAddress address in FebDa_tabases.FebUserReg.Addresses.FindAll())
            {
                // Blank numbers are skipped and repeats are dropped, so addresses numbered "A",
                // "A" and blank give the host entry plus one "A".
                if (!string.IsNullOrWhiteSpace(address.LicenseNumber) && clients.All(c => c.ClientNumber != address.LicenseNumber))
                    clients.Add(new ClientLicenses(address));
            }
            // With ValueMember set, SelectedValue is the ClientNumber string that btnOk_Click
            // reads.
            cboClient.DataSource = clients;
            cboClient.DisplayMember = "ClientName";
            cboClient.ValueMember = "ClientNumber";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty or all-space login fails without asking the register.
            string login = cboUser.Text.Trim();
            IUserReg userReg = FebDa_tabases.FebUserReg;
            if (login == "" || !userReg.UserPasswords.VerifyUser(login, txtPassword.Text))
            {
                // The same message covers an unknown login and a wrong password, and the password
                // box is cleared for a new try.
                FebMessageBox.Show(FebText.TranslateText("Wrong user name or password"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            // The record is read again after verification so that FebDokInstance gets the login as
            // stored, not as typed.
            IUserPassword user = userReg.UserPasswords.FindByLogin(login);
            FebDokInstance.FebDokUser = user.Login;
            FebDokInstance.FebDokUserPassword = user.HashedPassword;
            FebDokInstance.UserMayInstallLocally = user.FebdokLocalInstallation;
            // The host's own number stands for "no client picked".
            string client = cboClient.Visible ? cboClient.SelectedValue as string : null;
            // For example, picking the host entry or having the combo hidden stores the host's own
            // number, and picking client "A" stores "A".
            ClientLicenseNumberSelected = string.IsNullOrEmpty(client) || client == new ClientLicenses().ClientNumber
                ? FebDokInstance.LicenseeAspHost?.Organization?.LicenseNumber
                : client;
            // Setting DialogResult closes a modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void ReportSelection(AboutSelectedEnum operation)
        {
            // Guards against double clicks and against a second report from FormClosing.
            if (_selectionReported)
                return;
            _selectionReported = true;
            AboutSelectedEvent?.Invoke(this, new AboutSelectedEventArgs { SelectedOperation = operation });
        }

        /// <summary>
        /// Closing the non-modal about box counts as the Close choice, so the main window lets go of it.
        /// </summary>
        private void AboutFebDok_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close of the about box is redirected, and only when someone listens; in
            // login mode, or with no listener, the form closes normally.
            if (!LoginMode && !_selectionReported && e.CloseReason == CloseReason.UserClosing && AboutSelectedEvent != null)
            {
                // The close is cancelled and the report is deferred through BeginInvoke until the
                // FormClosing handler has returned, leaving the event's listener to decide about
                // closing; a later user close then passes through because a selection was already
                // reported.
                e.Cancel = true;
                BeginInvoke(new Action(() => ReportSelection(AboutSelectedEnum.CloseForm)));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds what was registered through Standard; the controls themselves are
            // released by the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
