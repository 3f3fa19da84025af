/*
 * Reads seven positional command-line arguments into settings, then shows the update dialog
 * modally with them and disposes it once the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace FebUpdate
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool badminMode = false;
            string strLang = "";
            string strLicNr = "";
            string strVersion = "";
            string strUsr = "";
            bool bforceSingleSetup = false;
            bool bTorletraReg = false;
            // Arguments are used only when exactly seven are given; any other count leaves every
            // setting at its default, so a run with no arguments gives empty strings and all flags
            // false. The order is licence number, version, language, admin flag, user,
            // single-setup flag, update kind.
            if (args.Length == 7)
            {
                if (args[0] != "")
                {
                    strLicNr = args[0];
                }
                if (args[1] != "")
                {
                    strVersion = args[1];
                }
                if (args[2] != "")
                {
                    strLang = args[2];
                }
                // Flags are true only for the exact text "1"; "0", an empty string or "yes" all
                // give false.
                if (args[3] == "1")
                {
                    badminMode = true;
                }
                else
                {
                    badminMode = false;
                }
                if (args[4] != "")
                {
                    strUsr = args[4];
                }
                if (args[5] == "1")
                {
                    bforceSingleSetup = true;
                }
                else
                {
                    bforceSingleSetup = false;
                }
                // Only the exact, case-sensitive text Database marks a database update.
                if (args[6] == "Database") // Does not exist jet
                {
                    bTorletraReg = true;
                }
                
            }

            // Both calls must come before any form is created, so they precede building the
            // dialog.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            var febDlg = new FebUpdateDlg
            {
                bAdminMode = badminMode,
                strLang = strLang,
                strLicNr = strLicNr,
                strVersion = strVersion,
                strUsr = strUsr,
                bForceSingleSetup = bforceSingleSetup,
                bTorletraRegUpdate = bTorletraReg
            }; // Laster inn main form
            
            // ShowDialog blocks until the dialog closes, so Dispose runs only afterwards and the
            // program ends when Main returns.
            febDlg.ShowDialog();
            
            // Frigjoer ressurser
            febDlg.Dispose();
        }
    }
}
