/*
 * Shows the preferences dialog modally and acts on how it closes. An OK from the user named
 * "Admin" copies that account's SMTP settings and InstallationGenerateOrder onto every stored
 * user. Any other result calls GetUserPreferences on MelmeVik.FebDokInstance. Colour_VM wraps a
 * KnownColor so its name can be read as text.
 */
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using VelnoTia;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FebPreferences
{
    public class Colour_VM
    {
        public System.Drawing.KnownColor Colour { get; set; }
        /// <summary>
        /// Recomputed from Colour on each read, so KnownColor.Red yields "Red".
        /// </summary>
        public string ColourName { get { return Colour.ToString(); } }

        public Colour_VM(System.Drawing.KnownColor colour)
        {
            Colour = colour;
        }
    }
    
    public class FebPreferencesClass
    {
        FebPrefDlg dlgFebPref;
        
        public DialogResult FebPreferencesDlg(string UserName, int showPageNo, VelnoTiaApp nelfolicens)
        {
            dlgFebPref = new FebPrefDlg();
            dlgFebPref.UserName = UserName;
            dlgFebPref.ShowPageNo = showPageNo;
            dlgFebPref.LicInfo = nelfolicens;
            DialogResult result = dlgFebPref.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The match is exact and case-sensitive, so "admin" skips the copying.
                if (UserName == "Admin")
                {
                    UpdateSmtpInfoOnUsers();
                }
            }
            else
            {
                MelmeVik.FebDokInstance.GetUserPreferences();
            }
            // The dialog is closed and disposed after ShowDialog returns, so the field holds a
            // disposed form until the next call.
            dlgFebPref.Close();
            dlgFebPref.Dispose();
            System.GC.Collect();
            return result;
        }

        public void UpdateSmtpInfoOnUsers()
        {
            var db = FebDa_tabases.FebUserReg;
            IUserPassword admin = db.UserPasswords.FindFirst(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Login, "Admin"));
            // Without an admin record, no user is updated.
            if (admin == null)
            {
                return;
            }

            // This list includes the admin record itself, which gets its own values back
            // unchanged.
            List<IUserPassword> users = db.UserPasswords.FindAll();
            foreach (IUserPassword item in users)
            {
                item.SmtpConfiguration = admin.SmtpConfiguration;
                item.SmtpServer = admin.SmtpServer;
                item.SmtpServerPort = admin.SmtpServerPort;
                item.SmtpSSL = admin.SmtpSSL;
                item.SmtpAuthentication = admin.SmtpAuthentication;
                item.InstallationGenerateOrder = admin.InstallationGenerateOrder;
            }
            db.UserPasswords.UpdateMultiple(users, false);
        }
    }
}
