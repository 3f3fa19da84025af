/*
 * A dialog that collects a license number and an activate key. Load fills the caption and labels
 * from TorletraApp, and OK checks both fields before storing them and closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VelnoTia
{
  /// <summary>
  ///  Asks a demo user for the license number and the activate key that the license service
  ///  compares with its own
  /// </summary>
  internal class LicenseActivateDlg: Form
  {
    private IContainer components = null;
    private Label lblLicenseNumber;
    private TextBox txtLicenseNumber;
    private Label lblActivateKey;
    private TextBox txtActivateKey;
    private Button btnOK;
    private Button btnCancel;

    /// <summary>
    /// Must be set before the form is shown, because Load and btnOK_Click use it without a null
    /// check.
    /// </summary>
    internal VelnoTiaInternalApp TorletraApp { get; set; }
    internal string ActivateKey { get; private set; }

    /// <summary>
    /// Construct LicenseActivateDlg
    /// </summary>
    internal LicenseActivateDlg()
    {
      InitializeComponent();
      // Stays "" unless OK succeeds, so a cancelled dialog leaves ActivateKey empty.
      ActivateKey = "";
    }

    private void LicenseActivateDlg_Load(object sender, EventArgs e)
    {
      Text = TorletraApp.Caption;
      lblLicenseNumber.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_19);
      lblActivateKey.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_27);
      btnOK.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_13);
      btnCancel.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_21);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Blank or whitespace-only input shows a message and returns with DialogResult unchanged, so
      // the dialog stays open.
      if (txtLicenseNumber.Text.Trim() == "" || txtActivateKey.Text.Trim() == "")
      {
        MessageBox.Show(TorletraApp.RetrieveMessage(Properties.Resources.String_44), TorletraApp.Caption,
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        return;
      }
      // The trimmed number goes straight into TorletraApp.LicenseCode, while the key is kept here
      // for the caller; setting DialogResult closes the modal form.
      TorletraApp.LicenseCode = txtLicenseNumber.Text.Trim();
      ActivateKey = txtActivateKey.Text.Trim();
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

    private void InitializeComponent()
    {
      this.lblLicenseNumber = new Label();
      this.txtLicenseNumber = new TextBox();
      this.lblActivateKey = new Label();
      this.txtActivateKey = new TextBox();
      this.btnOK = new Button();
      this.btnCancel = new Button();
      this.SuspendLayout();
      this.lblLicenseNumber.Location = new System.Drawing.Point(12, 15);
      this.lblLicenseNumber.Name = "lblLicenseNumber";
      this.lblLicenseNumber.Size = new System.Drawing.Size(150, 21);
      this.txtLicenseNumber.Location = new System.Drawing.Point(170, 12);
      this.txtLicenseNumber.Name = "txtLicenseNumber";
      this.txtLicenseNumber.Size = new System.Drawing.Size(180, 21);
      this.txtLicenseNumber.TabIndex = 0;
      this.lblActivateKey.Location = new System.Drawing.Point(12, 45);
      this.lblActivateKey.Name = "lblActivateKey";
      this.lblActivateKey.Size = new System.Drawing.Size(150, 21);
      this.txtActivateKey.Location = new System.Drawing.Point(170, 42);
      this.txtActivateKey.Name = "txtActivateKey";
      this.txtActivateKey.Size = new System.Drawing.Size(180, 21);
      this.txtActivateKey.TabIndex = 1;
      this.btnOK.Location = new System.Drawing.Point(170, 80);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(85, 25);
      this.btnOK.TabIndex = 2;
      this.btnOK.Click += new EventHandler(this.btnOK_Click);
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(265, 80);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(85, 25);
      this.btnCancel.TabIndex = 3;
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(364, 117);
      this.Controls.Add(this.lblLicenseNumber);
      this.Controls.Add(this.txtLicenseNumber);
      this.Controls.Add(this.lblActivateKey);
      this.Controls.Add(this.txtActivateKey);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LicenseActivateDlg";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Load += new EventHandler(this.LicenseActivateDlg_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
