/*
 * Shows a modal dialog that sets a new password for one login. Before showing it, the caller sets
 * UserName and OldPassword, and may also set UserDb. On load, UserName is copied into a read-only
 * box. On OK, the typed password is hashed into Password and then checked against a chain of
 * rules. If a check fails, a message is shown and both entry boxes are cleared; otherwise the
 * matching record is updated and the form closes with DialogResult.OK.
 */
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Operations;
using System;
using System.Drawing;
using System.Windows.Forms;
using FebUtil.Entities;
using IxdeDex.Properties;
// ReSharper disable LocalizableElement
// ReSharper disable UseObjectOrCollectionInitializer

namespace IxdeDex
{
    public class UserPasswordChangeFrm : FebDokBaseForm
    {
        /// <summary>
        /// Store for user records; when it is left null, OK falls back to FebDa_tabases.FebUserReg.
        /// </summary>
        public IUserReg UserDb;
        public string UserName { get; set; }
        /// <summary>
        /// OK sets this to the hex hash of the typed password, even when validation then fails.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Compared with Password's hash, so it must be hashed the same way (ASCII input, hex
        /// output) for the reuse check to match.
        /// </summary>
        public string OldPassword { get; set; }

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private FebEdit txtUserName;
        private FebEdit txtPassword;
        private FebEdit txtConfirmedPassword;
        private Button btnCancel;
        private Button btnOk;

        public UserPasswordChangeFrm()
        {
            InitializeComponent();
            Standard(this, components);
        }

        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            hlpevent.Handled = true;
        }

        private void UserPasswordChangeFrm_Load(object sender, EventArgs e)
        {
            txtUserName.StringValue = UserName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string errorMessage = null;
            // Hashing runs before the checks so the reuse comparison below can use the result.
            Password = PasswordService.HashPassword(txtPassword.StringValue, InputAlphabetEnum.Ascii,
                OutputAlphabetEnum.Hexadecimal);

            // Only the first failing check sets the message id, so an empty entry reports only the
            // empty-password message even if the confirmation also differs.
            if (string.IsNullOrWhiteSpace(txtPassword.StringValue))
            {
                errorMessage = "IDS_PWD_MSG6";
            }
            else if (FebDokFrm.IsIllegalCharacterExisting(txtPassword.StringValue))
            {
                errorMessage = "IDS_PWD_MSG14";
            }
            else if (txtPassword.StringValue.Contains("TORLETRA"))
            {
                errorMessage = "IDS_PWD_MSG7";
            }
            else if (txtPassword.StringValue.Equals(FebLicenseInfo.LicenseNumber + "_TORLETRA", System.StringComparison.OrdinalIgnoreCase))
            {
                errorMessage = "IDS_PWD_MSG7";
            }
            else if (Password == OldPassword)
            {
                errorMessage = "IDS_PWD_MSG3";
            }
            else if (txtPassword.StringValue != txtConfirmedPassword.StringValue)
            {
                errorMessage = "IDS_PWD_MSG4";
            }

            if (errorMessage != null)
            {
                FebMessageBox.ShowTxtId(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                // Both boxes are cleared on any failure, so the user must retype and reconfirm.
                txtPassword.StringValue = "";
                txtConfirmedPassword.StringValue = "";
                txtPassword.Focus();
            }
            else
            {
                if (UserDb == null)
                {
                    UserDb = FebDa_tabases.FebUserReg;
                }

                // When no record matches the login, nothing is saved and the form stays open
                // without a message.
                var userPass = UserDb.UserPasswords.FindByLogin(UserName);
                if (userPass != null)
                {
                    // The typed text itself, not the hash in Password, is assigned here.
                    userPass.NewPassword = txtPassword.StringValue;
                    UserDb.UserPasswords.Update(userPass, false);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because btnCancel is the CancelButton and has DialogResult.Cancel, Escape or Cancel
        /// closes the form without running btnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            txtUserName = new FebEdit();
            txtPassword = new FebEdit();
            txtConfirmedPassword = new FebEdit();
            btnCancel = new Button();
            btnOk = new Button();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(46, 33);
            label1.Name = "label1";
            label1.Size = new Size(63, 13);
            label1.TabIndex = 0;
            label1.Text = "Username";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(46, 70);
            label2.Name = "label2";
            label2.Size = new Size(89, 13);
            label2.TabIndex = 1;
            label2.Text = "New password";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(46, 108);
            label3.Name = "label3";
            label3.Size = new Size(106, 13);
            label3.TabIndex = 2;
            label3.Text = "Confirm password";
            //
            // txtUserName
            //
            txtUserName.BackColor = Color.FromArgb(210, 228, 242);
            txtUserName.DoubleValue = 0D;
            txtUserName.FloatValue = 0F;
            txtUserName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtUserName.ForeColor = Color.Black;
            txtUserName.IntegerValue = 0;
            txtUserName.Location = new Point(174, 30);
            txtUserName.MaxDoubleValue = 0D;
            txtUserName.MaxFloatValue = 0F;
            txtUserName.MaxIntValue = 0;
            txtUserName.MaxLength = 20;
            txtUserName.MaxNumberOfDesimals = 0;
            txtUserName.MaxValueSet = false;
            txtUserName.MinDoubleValue = 0D;
            txtUserName.MinFloatValue = 0F;
            txtUserName.MinIntValue = 0;
            txtUserName.MinValueSet = false;
            txtUserName.Multiplier = 1D;
            txtUserName.Name = "txtUserName";
            txtUserName.ReadOnly = true;
            txtUserName.ReadOnlyColour = default(FebEditColourType);
            txtUserName.ScrollBars = ScrollBars.Horizontal;
            txtUserName.Size = new Size(148, 20);
            txtUserName.StringValue = "";
            txtUserName.TabIndex = 161;
            txtUserName.TabStop = false;
            txtUserName.ValueType = default(FebEditValueType);
            //
            // txtPassword
            //
            txtPassword.BackColor = Color.White;
            txtPassword.DoubleValue = 0D;
            txtPassword.FloatValue = 0F;
            txtPassword.ForeColor = Color.Black;
            txtPassword.IntegerValue = 0;
            txtPassword.Location = new Point(174, 70);
            txtPassword.MaxDoubleValue = 0D;
            txtPassword.MaxFloatValue = 0F;
            txtPassword.MaxIntValue = 0;
            txtPassword.MaxLength = 20;
            txtPassword.MaxNumberOfDesimals = 0;
            txtPassword.MaxValueSet = false;
            txtPassword.MinDoubleValue = 0D;
            txtPassword.MinFloatValue = 0F;
            txtPassword.MinIntValue = 0;
            txtPassword.MinValueSet = false;
            txtPassword.Multiplier = 1D;
            txtPassword.Name = "txtPassword";
            txtPassword.ReadOnlyColour = default(FebEditColourType);
            txtPassword.ScrollBars = ScrollBars.Horizontal;
            txtPassword.Size = new Size(148, 20);
            txtPassword.StringValue = "";
            txtPassword.TabIndex = 162;
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.ValueType = default(FebEditValueType);
            //
            // txtConfirmedPassword
            //
            txtConfirmedPassword.BackColor = Color.White;
            txtConfirmedPassword.DoubleValue = 0D;
            txtConfirmedPassword.FloatValue = 0F;
            txtConfirmedPassword.ForeColor = Color.Black;
            txtConfirmedPassword.IntegerValue = 0;
            txtConfirmedPassword.Location = new Point(174, 108);
            txtConfirmedPassword.MaxDoubleValue = 0D;
            txtConfirmedPassword.MaxFloatValue = 0F;
            txtConfirmedPassword.MaxIntValue = 0;
            txtConfirmedPassword.MaxLength = 20;
            txtConfirmedPassword.MaxNumberOfDesimals = 0;
            txtConfirmedPassword.MaxValueSet = false;
            txtConfirmedPassword.MinDoubleValue = 0D;
            txtConfirmedPassword.MinFloatValue = 0F;
            txtConfirmedPassword.MinIntValue = 0;
            txtConfirmedPassword.MinValueSet = false;
            txtConfirmedPassword.Multiplier = 1D;
            txtConfirmedPassword.Name = "txtConfirmedPassword";
            txtConfirmedPassword.ReadOnlyColour = default(FebEditColourType);
            txtConfirmedPassword.ScrollBars = ScrollBars.Horizontal;
            txtConfirmedPassword.Size = new Size(148, 20);
            txtConfirmedPassword.StringValue = "";
            txtConfirmedPassword.TabIndex = 163;
            txtConfirmedPassword.UseSystemPasswordChar = true;
            txtConfirmedPassword.ValueType = default(FebEditValueType);
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Image = Properties.Resources.cancel1;
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(198, 158);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(95, 25);
            btnCancel.TabIndex = 165;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // btnOk
            //
            btnOk.Image = Properties.Resources.velg1;
            btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            btnOk.Location = new Point(91, 158);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(95, 25);
            btnOk.TabIndex = 164;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            //
            // UserPasswordChangeFrm
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnCancel;
            ClientSize = new Size(374, 218);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(txtConfirmedPassword);
            Controls.Add(txtPassword);
            Controls.Add(txtUserName);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UserPasswordChangeFrm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Provide password";
            TopMost = true;
            Load += new EventHandler(UserPasswordChangeFrm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
