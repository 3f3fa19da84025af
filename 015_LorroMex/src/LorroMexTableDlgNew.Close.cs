/*
 * Handles the dialog's Close button. While the background worker is running, a click only asks it
 * to cancel and the dialog stays open. Otherwise the dialog hides the page-two type, voltage and
 * check controls, unbinds the upstream and downstream grids, saves all three grid layouts and
 * clears the new and edit flags before closing as cancelled.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik.BusinessObject;
using MelmeVik.BusinessRule;
using FebUtil;
using FebUtil.Operations;
using SolreRen.LorroMexTableDlg;


namespace LorroMex
{
    /// <summary>
    /// This the dialog to manage Protective Device Tables.
    /// </summary>
    public partial class LorroMexTableDlgNew : FebDokBaseForm
    {
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                // CancelAsync only signals the worker, so the user must click again once it has
                // stopped to actually close.
                backgroundWorker1.CancelAsync();
                return;
            }
            cboPg2_TableType.Visible = false;
            lblPg2_TableType.Visible = false;
            cboPg2_VoltageLevel.Visible = false;
            lblPg2_VoltageLevel.Visible = false;
            grpTableType.Visible = true;
            grpVoltageLevels.Visible = true;
            dataGridView1.Enabled = true;
            btnPg2_CheckExistance.Visible = false;
            iProtectiveDeviceTableBindingSourceUpstream.DataSource = null;
            dataGridViewUpstream.DataSource = null;
            iProtectiveDeviceTableBindingSourceDownstream.DataSource = null;
            dataGridViewDownstream.DataSource = null;
            // Closing through this button always reports Cancel to the caller, never OK.
            DialogResult = DialogResult.Cancel;
            // Each grid's layout is saved under its own key, so the three grids keep independent
            // settings.
            FebGridSettings.WriteGridSettings("PDTableReg", dataGridView1);
            FebGridSettings.WriteGridSettings("PDTableRegUp", dataGridViewUpstream);
            FebGridSettings.WriteGridSettings("PDTableRegDn", dataGridViewDownstream);
            NewModus = false;
            EditModus = false;
            btnPg2_SelectUpstream.Enabled = false;
            btnPg2_SelectDownstream.Enabled = false;
            btnPg2_CopyToDownstream.Enabled = false;
            Close();
        }
    }
}
