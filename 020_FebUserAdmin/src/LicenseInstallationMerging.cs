/*
 * Shows the license installation form modally with the given support text, then closes and
 * disposes it and forces a garbage collection once the dialog returns.
 */
using System;

namespace FebUserAdmin
{
    public class LicenseInstallationMerging
    {
        /// <summary>
        /// Show the license installation dialog.
        /// </summary>
        /// <param name="licenseSupport"></param>
        public void LicenseInstallationMergingDlgShow(string licenseSupport)
        {
            LicenseInstallationMergingFrm dlg = new LicenseInstallationMergingFrm() { LicenseSupport = licenseSupport };
            dlg.ShowDialog();
            dlg.Close();
            dlg.Dispose();
            System.GC.Collect();
        }
    }
}
