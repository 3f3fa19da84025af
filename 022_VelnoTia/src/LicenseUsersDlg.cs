/*
 * Shows the licensed seat limit, the number of users logged on and their names, all gathered once
 * on Load. The current user's name is read from the users file record at TorletraApp.UserLockPos
 * and lower-cased. An ASP host admin working under the host license code also sees a second column
 * for their own license. Each user record is then paired with a byte in the lock file. A seat
 * whose byte cannot be locked is taken as held by someone else, and that record's name is listed.
 */
using FebGui.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Windows.Forms;

namespace VelnoTia
{
  /// <summary>
  ///  Class for LicenseUsersDlg
  /// </summary>
  internal class LicenseUsersDlg: Form
  {
    private System.ComponentModel.IContainer components;

/// <summary>
/// Construct LicenseUsersDlg
/// </summary>
    internal LicenseUsersDlg()
    {
      InitializeComponent();
    }

/// <summary>
/// LicenseUsersDlg Load
/// </summary>
/// <param name="sender">Sender</param>
/// <param name="e">EventArgs</param>;
    private void LicenseUsersDlg_Load(object sender, EventArgs e)
    {
      int iUser;
      long lngPosition;
      long lngSeek;
      string strLoggedOnUser;
      int iMaxNumberOfLockedRecords;
      TorletraUserNameStruct objUser = new TorletraUserNameStruct();

// Begin Read user name

      lngSeek = 
        (TorletraApp.UserLockPos - 1) * (long) TorletraApp.MaxUserNameLength;
      // Records have a fixed length and UserLockPos is 1-based; for example, position 3 with a
      // length of 64 seeks to byte 128.
      TorletraApp.UsersFile.Seek(lngSeek, SeekOrigin.Begin);
      objUser.ReadFile(TorletraApp.UsersFile);
      // Lower-casing lets the "admin" comparisons below match regardless of how the name was
      // stored.
      strLoggedOnUser = objUser.UserName.ToLower();

// End   Read user name

      if (TorletraApp.LicenseAspHost)
      {
        // An ASP host caps the scan at its access rights; any other license caps it at the number
        // of licenses.
        iMaxNumberOfLockedRecords = 
          TorletraApp.LicenseNumberOfAspAccessRights;
      }
      else
      {
        iMaxNumberOfLockedRecords = 
          TorletraApp.LicenseNumberOfLicenses;
      }

// Start MultilingualSupport
      btnOK.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_13);
      this.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_34);
      lblMaxNumberOfUsers.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_36);
      lblActualNumberOfUsers.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_35);
      lblListOfUsers.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_37);
// End MultilingualSupport

      txtActualNumberOfUsers.Text = 
        TorletraApp.NumberOfUsersLoggedOn(
        "-----").ToString(CultureInfo.InvariantCulture);;
      // Only the ASP host admin under the host license code gets the extra columns for their own
      // license; everyone else sees the plain license count.
      if (TorletraApp.LicenseAspHost &&
        strLoggedOnUser == "admin" &&
        TorletraApp.LicenseCode == TorletraApp.LicenseCodeAspHost)
      {
        txtMaxNumberOfUsers.Text = 
          TorletraApp.LicenseNumberOfAspAccessRights.ToString(CultureInfo.InvariantCulture);
        txtMaxNumberOfUsersLicense.Text = 
          TorletraApp.LicenseNumberOfLicenses.ToString(CultureInfo.InvariantCulture);
        txtActualNumberOfUsersLicense.Text = 
          TorletraApp.NumberOfUsersLoggedOn(
          TorletraApp.LicenseCode).ToString(CultureInfo.InvariantCulture);;
// Start MultilingualSupport
        lblTotalTxt.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_66);
        lblYourLicense.Text = TorletraApp.RetrieveMessage(Properties.Resources.String_67);
// End MultilingualSupport
        txtMaxNumberOfUsersLicense.Visible = true;
        txtActualNumberOfUsersLicense.Visible = true;
        lblTotalTxt.Visible = true;
        lblYourLicense.Visible = true;
      }
      else
      {
        txtMaxNumberOfUsers.Text = 
          TorletraApp.LicenseNumberOfLicenses.ToString(CultureInfo.InvariantCulture);
      }
      lngPosition = 0;
      iUser = 0;
      // Only active records advance iUser, so inactive records are read and checked but do not
      // count towards the limit.
      while (iUser < iMaxNumberOfLockedRecords)
      {
// Begin Retrieve user name
        lngSeek = lngPosition * TorletraApp.MaxUserNameLength;
        // Incremented before locking, so the record at file offset 0 is tested against lock byte
        // 1, the next against byte 2, and so on.
        lngPosition++;
        TorletraApp.UsersFile.Seek(lngSeek, SeekOrigin.Begin);
        objUser.ReadFile(TorletraApp.UsersFile);
        if (objUser.ActiveRecord)
        {
          iUser++;
        }
// End   Retrieve user name

// Begin Test if record locked
        try
        {
          TorletraApp.LockFile.Seek(0, SeekOrigin.Begin);
          TorletraApp.RefuseOwnSeat(TorletraApp.LockFile, lngPosition);
          // If the lock succeeds the seat is free and is released at once; FileStream.Lock throws
          // IOException when another process holds that byte, which is how occupied seats are
          // found.
          TorletraApp.LockFile.Lock(lngPosition, 1);
          TorletraApp.LockFile.Flush();

          TorletraApp.LockFile.Seek(0, SeekOrigin.Begin);
          TorletraApp.LockFile.Unlock(lngPosition, 1);
          TorletraApp.LockFile.Flush();
        }
        catch (IOException)
        {
          // Under an ASP host the admin sees every occupied seat prefixed with its license number,
          // and other users see only seats of their own license code.
          if (TorletraApp.LicenseAspHost)
          {
            if (strLoggedOnUser == "admin" &&
              TorletraApp.LicenseCode == TorletraApp.LicenseCodeAspHost)
            {
              lstboxListOfUsers.Items.Add(objUser.UserLicenseNumber + 
                ": " + objUser.UserName);
            }

            else if (objUser.UserLicenseNumber == TorletraApp.LicenseCode)
            {
              lstboxListOfUsers.Items.Add(objUser.UserName);
            }
          }
          else
          {
            lstboxListOfUsers.Items.Add(objUser.UserName);
          }
        }
      }
// End   Test if record locked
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
      this.txtMaxNumberOfUsers = new FebEdit();
      this.txtActualNumberOfUsers = new FebEdit();
      this.lblMaxNumberOfUsers = new Label();
      this.lblActualNumberOfUsers = new Label();
      this.lblListOfUsers = new Label();
      this.lstboxListOfUsers = new ListBox();
      this.btnOK = new Button();
      this.lblTotalTxt = new Label();
      this.lblYourLicense = new Label();
      this.txtActualNumberOfUsersLicense = new FebEdit();
      this.txtMaxNumberOfUsersLicense = new FebEdit();
      this.SuspendLayout();
      // 
      // txtMaxNumberOfUsers
      // 
      this.txtMaxNumberOfUsers.BackColor = SystemColors.GradientInactiveCaption;
      this.txtMaxNumberOfUsers.ReadOnlyColour = FebEditColourType.Normal;
      this.txtMaxNumberOfUsers.ForeColor = Color.Black;
      this.txtMaxNumberOfUsers.Location = new Point(553, 33);
      this.txtMaxNumberOfUsers.Name = "txtMaxNumberOfUsers";
      this.txtMaxNumberOfUsers.ReadOnly = true;
      this.txtMaxNumberOfUsers.Size = new Size(43, 20);
      this.txtMaxNumberOfUsers.TabIndex = 0;
      // 
      // txtActualNumberOfUsers
      // 
      this.txtActualNumberOfUsers.BackColor = SystemColors.GradientInactiveCaption;
      this.txtActualNumberOfUsers.ReadOnlyColour = FebEditColourType.Normal;
      this.txtActualNumberOfUsers.ForeColor = Color.Black;
      this.txtActualNumberOfUsers.Location = new Point(553, 59);
      this.txtActualNumberOfUsers.Name = "txtActualNumberOfUsers";
      this.txtActualNumberOfUsers.ReadOnly = true;
      this.txtActualNumberOfUsers.Size = new Size(43, 20);
      this.txtActualNumberOfUsers.TabIndex = 1;
      // 
      // lblMaxNumberOfUsers
      // 
      this.lblMaxNumberOfUsers.Location = new Point(42, 32);
      this.lblMaxNumberOfUsers.Name = "lblMaxNumberOfUsers";
      this.lblMaxNumberOfUsers.Size = new Size(456, 23);
      this.lblMaxNumberOfUsers.TabIndex = 2;
      // 
      // lblActualNumberOfUsers
      // 
      this.lblActualNumberOfUsers.Location = new Point(42, 58);
      this.lblActualNumberOfUsers.Name = "lblActualNumberOfUsers";
      this.lblActualNumberOfUsers.Size = new Size(456, 23);
      this.lblActualNumberOfUsers.TabIndex = 3;
      // 
      // lblListOfUsers
      // 
      this.lblListOfUsers.Location = new Point(42, 83);
      this.lblListOfUsers.Name = "lblListOfUsers";
      this.lblListOfUsers.Size = new Size(483, 23);
      this.lblListOfUsers.TabIndex = 4;
      this.lblListOfUsers.TextAlign = ContentAlignment.BottomLeft;
      // 
      // lstboxListOfUsers
      // 
      this.lstboxListOfUsers.FormattingEnabled = true;
      this.lstboxListOfUsers.Location = new Point(45, 110);
      this.lstboxListOfUsers.Name = "lstboxListOfUsers";
      this.lstboxListOfUsers.SelectionMode = SelectionMode.None;
      this.lstboxListOfUsers.Size = new Size(551, 225);
      this.lstboxListOfUsers.TabIndex = 5;
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = DialogResult.OK;
      this.btnOK.Location = new Point(290, 349);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(75, 23);
      this.btnOK.TabIndex = 6;
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // lblTotalTxt
      // 
      this.lblTotalTxt.Location = new Point(553, 2);
      this.lblTotalTxt.Name = "lblTotalTxt";
      this.lblTotalTxt.Size = new Size(43, 28);
      this.lblTotalTxt.TabIndex = 7;
      this.lblTotalTxt.TextAlign = ContentAlignment.MiddleCenter;
      this.lblTotalTxt.Visible = false;
      // 
      // lblYourLicense
      // 
      this.lblYourLicense.Location = new Point(504, 2);
      this.lblYourLicense.Name = "lblYourLicense";
      this.lblYourLicense.Size = new Size(43, 28);
      this.lblYourLicense.TabIndex = 10;
      this.lblYourLicense.TextAlign = ContentAlignment.MiddleCenter;
      this.lblYourLicense.Visible = false;
      // 
      // txtActualNumberOfUsersLicense
      // 
      this.txtActualNumberOfUsersLicense.BackColor = SystemColors.GradientInactiveCaption;
      this.txtActualNumberOfUsersLicense.ReadOnlyColour = FebEditColourType.Normal;
      this.txtActualNumberOfUsersLicense.ForeColor = Color.Black;
      this.txtActualNumberOfUsersLicense.Location = new Point(504, 59);
      this.txtActualNumberOfUsersLicense.Name = "txtActualNumberOfUsersLicense";
      this.txtActualNumberOfUsersLicense.ReadOnly = true;
      this.txtActualNumberOfUsersLicense.Size = new Size(43, 20);
      this.txtActualNumberOfUsersLicense.TabIndex = 9;
      this.txtActualNumberOfUsersLicense.Visible = false;
      // 
      // txtMaxNumberOfUsersLicense
      // 
      this.txtMaxNumberOfUsersLicense.BackColor = SystemColors.GradientInactiveCaption;
      this.txtMaxNumberOfUsersLicense.ReadOnlyColour = FebEditColourType.Normal;
      this.txtMaxNumberOfUsersLicense.ForeColor = Color.Black;
      this.txtMaxNumberOfUsersLicense.Location = new Point(504, 33);
      this.txtMaxNumberOfUsersLicense.Name = "txtMaxNumberOfUsersLicense";
      this.txtMaxNumberOfUsersLicense.ReadOnly = true;
      this.txtMaxNumberOfUsersLicense.Size = new Size(43, 20);
      this.txtMaxNumberOfUsersLicense.TabIndex = 8;
      this.txtMaxNumberOfUsersLicense.Visible = false;
      // 
      // LicenseUsersDlg
      // 
      this.AcceptButton = btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new Size(636, 389);
      this.Controls.Add(this.lblYourLicense);
      this.Controls.Add(this.txtActualNumberOfUsersLicense);
      this.Controls.Add(this.txtMaxNumberOfUsersLicense);
      this.Controls.Add(this.lblTotalTxt);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.lstboxListOfUsers);
      this.Controls.Add(this.lblListOfUsers);
      this.Controls.Add(this.lblActualNumberOfUsers);
      this.Controls.Add(this.lblMaxNumberOfUsers);
      this.Controls.Add(this.txtActualNumberOfUsers);
      this.Controls.Add(this.txtMaxNumberOfUsers);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LicenseUsersDlg";
      this.ShowIcon = false;
      this.Load += new EventHandler(LicenseUsersDlg_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

#endregion

#region Private/Internal fields

    private FebEdit txtMaxNumberOfUsers;
    private FebEdit txtActualNumberOfUsers;
    private Label lblMaxNumberOfUsers;
    private Label lblActualNumberOfUsers;
    private Label lblListOfUsers;
    private ListBox lstboxListOfUsers;
    private Button btnOK;
    private Label lblTotalTxt;
    private Label lblYourLicense;
    private FebEdit txtActualNumberOfUsersLicense;
    private FebEdit txtMaxNumberOfUsersLicense;

#endregion

#region Internal Properties

/// <summary>
/// TorletraApp
/// </summary>
    internal VelnoTiaInternalApp TorletraApp
    {
      // Must be assigned before the dialog is shown, because Load reads the users file, lock file
      // and license values through it.
      get;
      set;
    }

#endregion

  }

}
