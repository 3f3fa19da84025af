/*
 * A dialog for entering a license lock code against a displayed serial number, or only showing
 * that serial number when LicenseDeposit is set. The caller sets TorletraApp, SerialNumber,
 * LicenseDeposit and ExistingSerialNumber after construction and before showing, because the Load
 * handler reads them. A lock code is accepted only as hex and can be decoded only at exactly 50
 * characters. A successful decode merges the decoded license into TorletraApp.LicenseStruct,
 * writes the license file, copies the values into TorletraApp and closes with OK. Printing renders
 * the title, message and serial number on one page and then rewrites the license file.
 */
using FebGui.WinForms;
using Microsoft.Win32;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Management;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Windows.Forms;

namespace VelnoTia
{
  /// <summary>
  ///  Class for LicenseSpecialDlg
  /// </summary>
  internal class LicenseSpecialDlg: Form
  {
    private IContainer components;

    /// <summary>
    /// Construct LicenseSpecialDlg
    /// </summary>
    internal LicenseSpecialDlg()
    {
      InitializeComponent();

// Start MultilingualSupport
      LicenseDeposit = false;
      // Defaults for the lock-code mode; callers that want another mode set these properties after
      // construction, and Load then reads them.
      ExistingSerialNumber = false;
      SerialNumber = "";
      LockCode = "";
// End MultilingualSupport
    }

/// <summary>
/// On LicenseSpecialDlg Load
/// </summary>
/// <param name="sender">Sender</param>
/// <param name="e">EventArgs</param>;
    private void LicenseSpecialDlg_Load(object sender, EventArgs e)
    {
// Start MultilingualSupport
      Text = TorletraApp.RetrieveMessage(Properties.Resources.String_26);
      txtMessage.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_41);
      btnPrint.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_42);
      lblSerialNumber.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_24);
      // In deposit mode only the serial number and message stay; OK, which is also the
      // AcceptButton, is the only way to close besides the window frame.
      if (LicenseDeposit)
      {
        lblLockCode.Visible = false;
        txtLockCode.Visible = false;
        btnDecrypt.Visible = false;
        btnCancel.Visible = false;
        btnOK.Visible = true;
      }
      else
      {
        lblLockCode.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_25);
        btnDecrypt.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_43);
      }
      btnOK.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_13);
      btnCancel.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_21);
// End MultilingualSupport
      txtSerialNumber.Text = SerialNumber;
    }

/// <summary>
/// On btnDecrypt Click
/// </summary>
/// <param name="sender">Sender</param>
/// <param name="e">EventArgs</param>;
    private void btnDecrypt_Click(object sender, EventArgs e)
    {
      // Because the button's DialogResult is Cancel, the form's result is already Cancel when this
      // handler runs, so the failure paths close the dialog as cancelled and only success
      // overrides it with OK.
      if (TorletraApp.LockCodeStruct.DecodeLockCode(txtLockCode.Text, TorletraApp.SerialNumberStruct))
      {
        // Decoded seats are added to the existing count; for example 1 existing plus 5 decoded
        // gives 6, or 5 if the old code was DEMO.
        TorletraApp.LicenseStruct.LicenseNumberOfLicenses = 
          TorletraApp.LicenseStruct.LicenseNumberOfLicenses +
          TorletraApp.LockCodeStruct.LicenseNumberOfLicenses;
        // This tests the previous license code, so it has to stay before the code is overwritten
        // two lines below.
        if (TorletraApp.LicenseStruct.LicenseCode == "DEMO")
        {
          TorletraApp.LicenseStruct.LicenseNumberOfLicenses = 
            TorletraApp.LicenseStruct.LicenseNumberOfLicenses - 1;
        }
        TorletraApp.LicenseStruct.LicenseCode = TorletraApp.LockCodeStruct.LicenseCode;
        TorletraApp.LicenseStruct.LicenseMultiuser = TorletraApp.LockCodeStruct.LicenseMultiuser;
        TorletraApp.LicenseStruct.LicenseDateExpiring = TorletraApp.LockCodeStruct.LicenseDateExpiring;
        TorletraApp.SerialNumberStruct.InitData();
        try
        {
          TorletraApp.WriteFile(TorletraApp.LicenseFileName);
          TorletraApp.LicenseCode = TorletraApp.LockCodeStruct.LicenseCode;
          TorletraApp.LicenseCompanyKind = TorletraApp.LockCodeStruct.LicenseType;
          TorletraApp.LicenseDateExpiring = TorletraApp.LockCodeStruct.LicenseDateExpiring;
          if (TorletraApp.LicenseDateExpiring)
          {
            // The DateTime constructor throws on an impossible year, month or day, which lands in
            // the catch below and shows its message.
            TorletraApp.LicenseDateExpiringDate = new DateTime(
              TorletraApp.LockCodeStruct.LicenseYearExpiring,
              TorletraApp.LockCodeStruct.LicenseMonthExpiring,
              TorletraApp.LockCodeStruct.LicenseDayExpiring);
          }
          TorletraApp.LicenseForConcurrentUsers = TorletraApp.LockCodeStruct.LicenseForConcurrentUsers;
          if (TorletraApp.LicenseMultiuser)
          {
            TorletraApp.EstablishLockFile();
          }
          this.DialogResult = DialogResult.OK;
        }
        catch (Exception eEstablishLockFile)
        {
          MessageBox.Show(eEstablishLockFile.Message,
            TorletraApp.Caption,
            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
      }
      else
      {
        MessageBox.Show(TorletraApp.RetrieveMessage(Properties.Resources.String_11),
          TorletraApp.Caption,
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
      }
    }

/// <summary>
/// On btnPrint Click
/// </summary>
/// <param name="sender">Sender</param>
/// <param name="e">EventArgs</param>;
    private void btnPrint_Click(object sender, EventArgs e)
    {
      PrintDialog objPrintDialog = null;


      try
      {
        objPrintDialog = new PrintDialog();
	objPrintDialog.AllowCurrentPage = false;
	objPrintDialog.AllowPrintToFile = false;
	objPrintDialog.AllowSelection = false;
	objPrintDialog.AllowSomePages = false;

        objPrintDialog.Document = new PrintDocument();

        // The chosen printer is kept, but the paper is forced to A4 and the margins are fixed
        // afterwards, so the user's paper choice is overridden.
        if (objPrintDialog.ShowDialog() == DialogResult.OK)
        {
          objPrintDialog.Document.DefaultPageSettings.PaperSize.RawKind = 
            (int) PaperKind.A4;
          objPrintDialog.Document.DefaultPageSettings.Margins = 
            new System.Drawing.Printing.Margins(80, 80, 100, 100);
          objPrintDialog.Document.PrintPage += 
            new PrintPageEventHandler(this.pd_PrintPage);
          objPrintDialog.Document.Print();
          // Clicking Print also closes the dialog with Cancel, since btnPrint carries that
          // DialogResult.
          TorletraApp.WriteFile(TorletraApp.LicenseFileName);
        }
      }
      finally
      {
        if (objPrintDialog != null)
        {
          objPrintDialog.Dispose();
        }
      }
    }

/// <summary>
/// On btnCancel Click
/// </summary>
/// <param name="sender">Sender</param>
/// <param name="e">EventArgs</param>;
    private void btnCancel_Click(object sender, EventArgs e)
    {
      // A serial number created just for this dialog is reset on cancel; one that existed before
      // is kept.
      if (!ExistingSerialNumber)
      {
        TorletraApp.SerialNumberStruct.InitData();
      }
      this.DialogResult = DialogResult.Cancel;
    }

/// <summary>
/// On txtLockCode TextChanged
/// </summary>
/// <param name="sender">Sender</param>
/// <param name="e">EventArgs</param>;
    private void txtLockCode_TextChanged(object sender, EventArgs e)
    {
      // Input is truncated at the first non-hex character, together with everything after it; for
      // example "AB1G9" becomes "AB1" with the caret at 3. Setting Text raises this handler again,
      // which then finds only hex.
      string strValue = txtLockCode.Text;

      for (int iValue = 0; iValue < strValue.Length; iValue++)
      {
        if (!Uri.IsHexDigit(
              Convert.ToChar(strValue.Substring(iValue, 1), 
              CultureInfo.InvariantCulture)))
        {
          txtLockCode.Text = strValue.Substring(0, iValue);
          txtLockCode.SelectionLength = 0;
          txtLockCode.SelectionStart = iValue;
          break;
        }
      }

      // Decrypt is enabled only at exactly 50 characters, which is also the box's MaxLength.
      btnDecrypt.Enabled = (txtLockCode.Text.Length == 50);
    }
    
/// <summary>
/// Print a page
/// </summary>
/// <param name="sender">Sender</param>
/// <param name="ev">PrintPageEventArgs</param>;
    private void pd_PrintPage(object sender, PrintPageEventArgs ev) 
    {
      Font objFont1 = null;
      Font objFont2 = null;

      try
      { 
        // Layout is one page: a bold title at the top, the message wrapped inside recPrint and the
        // serial number line at a fixed position.
        objFont1 =  new Font("Times Roman", 12, FontStyle.Regular);
        objFont2 =  new Font("Times Roman", 12, FontStyle.Bold);
        string strPrint = "";
        Rectangle recPrint = new Rectangle(100, 120, 700, 300);

        strPrint = TorletraApp.RetrieveMessage(Properties.Resources.String_26);
        ev.Graphics.DrawString(strPrint, objFont2, Brushes.Black, 100, 80);
        strPrint = TorletraApp.RetrieveMessage(Properties.Resources.String_24) + ": " + SerialNumber;
        ev.Graphics.DrawString(strPrint, objFont1, Brushes.Black, 100, 360);
        strPrint = TorletraApp.RetrieveMessage(Properties.Resources.String_41);
        ev.Graphics.DrawString(strPrint, objFont1, Brushes.Black, 
          recPrint);

        // Everything fits on one page, so no further PrintPage calls are requested.
        ev.HasMorePages = false;
      }
      finally
      {
        objFont1.Dispose();
        objFont2.Dispose();
      }
    }
    
/// <summary>
/// Clean up any resources being used
/// </summary>
/// <param name="disposing">
/// If true dispose of managed and unmanaged resources
/// </param>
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
/// Required method for Designer support
/// </summary>
    private void InitializeComponent()
    {
      this.txtMessage = new FebEdit();
      this.txtSerialNumber = new FebEdit();
      this.txtLockCode = new FebEdit();
      this.lblSerialNumber = new Label();
      this.lblLockCode = new Label();
      this.btnPrint = new Button();
      this.btnDecrypt = new Button();
      this.btnCancel = new Button();
      this.btnOK = new Button();
      this.SuspendLayout();
      // 
      // txtMessage
      // 
      this.txtMessage.AcceptsReturn = true;
      this.txtMessage.AcceptsTab = true;
      this.txtMessage.BackColor = SystemColors.GradientInactiveCaption;
      this.txtMessage.ReadOnlyColour = FebEditColourType.Normal;
      this.txtMessage.ForeColor = Color.Black;
      this.txtMessage.Location = new Point(16, 15);
      this.txtMessage.Margin = new System.Windows.Forms.Padding(4);
      this.txtMessage.Multiline = true;
      this.txtMessage.Name = "txtMessage";
      this.txtMessage.ReadOnly = true;
      this.txtMessage.Size = new Size(679, 162);
      this.txtMessage.TabIndex = 0;
      this.txtMessage.TabStop = false;
      // 
      // txtSerialNumber
      // 
      this.txtSerialNumber.BackColor = SystemColors.GradientInactiveCaption;
      this.txtSerialNumber.ReadOnlyColour = FebEditColourType.Normal;
      this.txtSerialNumber.CharacterCasing = CharacterCasing.Upper;
      this.txtSerialNumber.ForeColor = Color.Black;
      this.txtSerialNumber.Location = new Point(177, 201);
      this.txtSerialNumber.MaxLength = 50;
      this.txtSerialNumber.Name = "txtSerialNumber";
      this.txtSerialNumber.ReadOnly = true;
      this.txtSerialNumber.Size = new Size(398, 22);
      this.txtSerialNumber.TabIndex = 1;
      this.txtSerialNumber.TabStop = false;
      // 
      // txtLockCode
      // 
      this.txtLockCode.BackColor = Color.White;
      this.txtLockCode.ReadOnlyColour = FebEditColourType.Normal;
      this.txtLockCode.CharacterCasing = CharacterCasing.Upper;
      this.txtLockCode.ForeColor = Color.Black;
      this.txtLockCode.Location = new Point(177, 240);
      this.txtLockCode.MaxLength = 50;
      this.txtLockCode.Name = "txtLockCode";
      this.txtLockCode.Size = new Size(398, 22);
      this.txtLockCode.TabIndex = 0;
      this.txtLockCode.TextChanged += new EventHandler(txtLockCode_TextChanged);
      // 
      // lblSerialNumber
      // 
      this.lblSerialNumber.Location = new Point(16, 201);
      this.lblSerialNumber.Name = "lblSerialNumber";
      this.lblSerialNumber.Size = new Size(155, 22);
      this.lblSerialNumber.TabIndex = 3;
      // 
      // lblLockCode
      // 
      this.lblLockCode.Location = new Point(16, 243);
      this.lblLockCode.Name = "lblLockCode";
      this.lblLockCode.Size = new Size(155, 22);
      this.lblLockCode.TabIndex = 4;
      // 
      // btnPrint
      // 
      this.btnPrint.DialogResult = DialogResult.Cancel;
      this.btnPrint.Location = new Point(596, 199);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new Size(99, 24);
      this.btnPrint.TabIndex = 5;
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
      // 
      // btnDecrypt
      // 
      this.btnDecrypt.DialogResult = DialogResult.Cancel;
      this.btnDecrypt.Enabled = false;
      this.btnDecrypt.Location = new Point(596, 241);
      this.btnDecrypt.Name = "btnDecrypt";
      this.btnDecrypt.Size = new Size(99, 24);
      this.btnDecrypt.TabIndex = 6;
      this.btnDecrypt.UseVisualStyleBackColor = true;
      this.btnDecrypt.Click += new EventHandler(btnDecrypt_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new Point(177, 289);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(99, 24);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(btnCancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = DialogResult.OK;
      this.btnOK.Location = new Point(476, 289);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(99, 24);
      this.btnOK.TabIndex = 8;
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Visible = false;
      // 
      // LicenseSpecialDlg
      // 
      this.AcceptButton = btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(720, 325);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnDecrypt);
      this.Controls.Add(this.btnPrint);
      this.Controls.Add(this.lblLockCode);
      this.Controls.Add(this.lblSerialNumber);
      this.Controls.Add(this.txtLockCode);
      this.Controls.Add(this.txtSerialNumber);
      this.Controls.Add(this.txtMessage);
      this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LicenseSpecialDlg";
      this.ShowIcon = false;
      this.Load += new EventHandler(LicenseSpecialDlg_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

#endregion

#region Private/Internal fields

    private FebEdit txtMessage;
    private FebEdit txtSerialNumber;
    /// <summary>
    /// Upper-cased and restricted to hex by txtLockCode_TextChanged.
    /// </summary>
    private FebEdit txtLockCode;
    private Label lblSerialNumber;
    private Label lblLockCode;
    private Button btnPrint;
    private Button btnDecrypt;
    private Button btnCancel;
    private Button btnOK;

#endregion

#region Internal Properties

/// <summary>
/// LicenseDeposit
/// </summary>
    internal Boolean LicenseDeposit
    {
      // When true, Load hides the lock code entry, Decrypt and Cancel and shows OK instead.
      get;
      set;
    }

/// <summary>
/// ExistingSerialNumber
/// </summary>
    internal Boolean ExistingSerialNumber
    {
      // When true, Cancel leaves TorletraApp.SerialNumberStruct as it is instead of resetting it.
      get;
      set;
    }

/// <summary>
/// TorletraApp
/// </summary>
    internal VelnoTiaInternalApp TorletraApp
    {
      // Shared application state that every handler reads and writes; it has to be assigned before
      // the dialog is shown.
      get;
      set;
    }

/// <summary>
/// SerialNumber
/// </summary>
    internal String SerialNumber
    {
      // Shown read-only on load and printed with its label on the page.
      get;
      set;
    }

/// <summary>
/// LockCode
/// </summary>
    internal String LockCode
    {
      get;
      set;
    }

#endregion

  }

}
