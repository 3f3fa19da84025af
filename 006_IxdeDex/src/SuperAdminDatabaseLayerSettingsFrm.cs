/*
 * Edits two per-user settings, SqlTimeout and InstallationFileBytes, held under
 * FebDokKeys.KeyFebDokCurrentUser. Load fills the fields and OK writes them back. Cancel closes
 * the dialog without saving.
 */
using System;
using FebGui.WinForms;
using FebUtil.Operations;

namespace IxdeDex
{
public partial class SuperAdminDatabaseLayerSettingsFrm: System.Windows.Forms.Form
{
    public SuperAdminDatabaseLayerSettingsFrm()
    {
        InitializeComponent();
    }

    private void SuperAdminDatabaseLayerSettingsFrm_Load(object sender, EventArgs e)
    {
        // The defaults 20 and 100000000 apply when no value is stored.
        txtTimeOut.IntegerValue = (int)FebDokKeys.KeyFebDokCurrentUser.GetValue("SqlTimeout", 20);
        txtInstallationFileBytes.IntegerValue = (int)FebDokKeys.KeyFebDokCurrentUser.GetValue("InstallationFileBytes", 100000000);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        FebDokKeys.KeyFebDokCurrentUser.SetValue("SqlTimeout", txtTimeOut.IntegerValue);
            FebDokKeys.KeyFebDokCurrentUser.SetValue("InstallationFileBytes", txtInstallationFileBytes.IntegerValue);
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }
}
}
