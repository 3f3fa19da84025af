/*
 * Sets up the protective device table dialog when it opens and moves between its two pages. The
 * load handler picks the register, fills the shared table and device caches once, and presets the
 * filter check boxes and buttons from RegisterUsage, SelTable and MinVoltageLevel. In upstream
 * selection mode it also pins the downstream filters to the device identified by
 * ProtectiveDeviceGuidDownstream. It then shows either the data page of one found table or the
 * list page, which the background worker fills. The two buttons switch pages, and SelPdTable
 * carries the chosen table between them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;

namespace LorroMex
{
    public partial class LorroMexTableDlg
    {
        /// <summary>
        /// Prepares the dialog for its usage: the register (the external one on import), the
        /// shared caches the table code reads, the edit buttons (FebBib only), the check and select
        /// buttons (choosing an upstream device), and then lists the tables, or shows the table of
        /// the device pair the caller gave.
        /// </summary>
        private void LorroMexTableDlg_Load(object sender, EventArgs e)
        {
            // bInit stays true while the controls are preset below and is cleared before FindTable
            // or the background listing runs.
            bInit = true;
            // An external register is used only on import and only when one was given; otherwise
            // the program's own register is used.
            nrm = ImportFromExternalDb && ExternalReg != null ? ExternalReg : FebDa_tabases.FebTorletraReg;
            DatabaseOriginator = FebLicenseInfo.LicenseCountry;
            TableData_VM.RegisterUsage = RegisterUsage;
            // The caches are static and are filled only when still null, so the first dialog loads
            // them and later ones reuse them; they are always read from FebTorletraReg, even when
            // nrm is an external register.
            if (FebDa_tabases.ListOfTables == null)
                FebDa_tabases.ListOfTables = FebDa_tabases.FebTorletraReg.ProtectiveDeviceTables.LazyFindAll();
            if (FebDa_tabases.ListOfProtectiveDevices == null)
                FebDa_tabases.ListOfProtectiveDevices = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll();

            // A fresh dialog starts out of edit mode with no table chosen; FindTable is the only
            // step below that can set SelPdTable again.
            NewModus = false;
            EditModus = false;
            PdTablesIsChecked = false;
            SelPdTable = null;
            // Each grid restores its saved layout under its own key, so the three grids keep
            // separate column settings.
            FebGridSettings.ReadGridSettings("PDTableReg", dataGridView1);
            FebGridSettings.ReadGridSettings("PDTableRegUp", dataGridViewUpstream);
            FebGridSettings.ReadGridSettings("PDTableRegDn", dataGridViewDownstream);

            // BackupTables leaves only backup checked, DiscriminationTables leaves only
            // discrimination checked, and any other value checks both.
            chkDiscrimination.Checked = SelTable != ProtectiveDeviceTablesShowEnum.BackupTables;
            chkBackup.Checked = SelTable != ProtectiveDeviceTablesShowEnum.DiscriminationTables;
            // When an upstream device is chosen, only tables valid at the network's voltage count.
            chk230V.Checked = MinVoltageLevel <= 230f || RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice;
            // With MinVoltageLevel 400 in upstream selection, 230 V is unchecked and 400 V through
            // 1000 V stay checked; in every other usage all levels are checked.
            chk400V.Checked = MinVoltageLevel <= 400f || RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice;
            chk440V.Checked = MinVoltageLevel <= 440f || RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice;
            chk500V.Checked = MinVoltageLevel <= 500f || RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice;
            chk690V.Checked = MinVoltageLevel <= 690f || RegisterUsage != ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice;
            chk1000V.Checked = true;

            bool febBib = RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.FebBib;
            btnNewItem.Visible = febBib;
            btnEditItem.Visible = febBib;
            btnSaveItem.Visible = febBib;
            btnCancelItemEditModus.Visible = febBib;
            btnCopyToNewItem.Visible = febBib;
            btnDeleteItem.Visible = febBib;
            btnNewItem.Enabled = febBib;
            // Save and cancel start disabled even for FebBib, because neither edit mode is active
            // yet.
            btnSaveItem.Enabled = false;
            btnCancelItemEditModus.Enabled = false;
            bool select = RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice;
            btnCheckTables.Visible = select;
            // The select button and its menu item start hidden, even in upstream selection.
            btnSelectTable.Visible = false;
            contextMenuStrip1.Items["checkTablesToolStripMenuItem"].Visible = select;
            contextMenuStrip1.Items["selectBackuptableToolStripMenuItem"].Visible = false;
            // The export/import group needs an external register as well as one of the two flags.
            grpExportImport.Visible = ExternalReg != null && (ExportToExternalDb || ImportFromExternalDb);
            btnExport.Visible = ExportToExternalDb;
            btnImport.Visible = ImportFromExternalDb;
            chkRemoveDeletedTables.Visible = grpExportImport.Visible;
            // In upstream selection the downstream filters are fixed by PresetDownstreamDevice, so
            // the user cannot change them.
            grpPg2_DownstreamPd.Enabled = !select;
            if (select)
                PresetDownstreamDevice();
            bInit = false;

            if (RegisterUsage == ProtectiveDeviceTablesRegisterUsageEnum.ShowTable)
            {
                FindTable();
                // SelPdTable was cleared above, so a value here can only come from FindTable. With
                // a table found, the data page is shown and the return skips the background
                // listing.
                if (SelPdTable != null)
                {
                    lblTableType.Text = FebText.GetRCString(SelPdTable.DiscriminationTable ? "txt_Selectivity" : "txt_Backup");
                    lblVoltageLevel.Text = string.Format("{0} V", SelPdTable.VoltageLevel);
                    tabControl1.SelectedTab = tabPage2;
                    btnPDTables.Enabled = false;
                    return;
                }
                // With no table found, the message is shown and the code falls through to the list
                // page.
                FebMessageBox.ShowTxtId("IDS_MISSING_REGISTRY_INFORMATION", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            tabControl1.SelectedTab = tabPage1;
            // RunWorkerAsync throws if the worker is still running, so a listing already in
            // progress is left to finish.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
        }

        /// <summary>
        /// Fixes the downstream filters to the device below, whose upstream device is to be chosen
        /// by the tables. A miniature breaker or a fuse is identified by its curve, other devices
        /// by any tripping type.
        /// </summary>
        private void PresetDownstreamDevice()
        {
            // Only the first device found for the GUID is used. If none is found, all five combos
            // stay empty and RatedInDownstream keeps its previous value.
            List<IProtectiveDevice> devices = PDManager.FullFindAll(GUID: ProtectiveDeviceGuidDownstream);
            // The rated current and performance class combos are cleared and left empty, so those
            // filters stay open.
            foreach (ComboBox cbo in new[] { cboManufacturer_PdD, cboBreakerUnit_PdD, cboUltimateRatedCurrent_PdD, cboPerformanceClass_PdD, cboTrippingType_PdD })
            {
                cbo.Items.Clear();
                cbo.Text = "";
            }
            if (devices.Count == 0)
                return;
            IProtectiveDevice pd = devices[0];
            RatedInDownstream = pd.RatedInProtection;
            cboManufacturer_PdD.Items.Add(pd.Manufacturer);
            cboManufacturer_PdD.SelectedIndex = 0;
            cboBreakerUnit_PdD.Items.Add(pd.BreakerUnitType);
            cboBreakerUnit_PdD.SelectedIndex = 0;
            bool curve = BreakerClassEnumStatic.IsMCB(pd.BreakerClass) || BreakerClassEnumStatic.IsFuse(pd.BreakerClass);
            // An MCB with curve "B" gets "B". A fuse with no curve designation, or any other
            // breaker class, gets the code "_FDW_0" instead.
            string releaseType = curve && !string.IsNullOrEmpty(pd.TrippingCurveDesignation) ? pd.TrippingCurveDesignation : "_FDW_0";
            ComboItemWrapper wrapper = new ComboItemWrapper(releaseType, GetReleaseTypeString(releaseType));
            cboTrippingType_PdD.Items.Add(wrapper);
            cboTrippingType_PdD.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the data page of the selected table.
        /// </summary>
        private void btnData_Click(object sender, EventArgs e)
        {
            // With no table chosen yet, the list's current row is taken, so clicking Data works
            // straight from the grid.
            if (SelPdTable == null && iProtectiveDeviceTableBindingSource.Current is ProtectiveDeviceTable_VM)
                SelPdTable = ((ProtectiveDeviceTable_VM)iProtectiveDeviceTableBindingSource.Current).InternalPdt;
            if (SelPdTable == null)
                return;
            tabControl1.SelectedTab = tabPage2;
            btnData.Enabled = false;
            // The list button stays disabled while a table is being edited or created.
            btnPDTables.Enabled = !(EditModus || NewModus);
            FillDataPage();
            // The visibility handler is called directly so the data group is refreshed even when
            // its visibility did not change.
            grpDataForTable_VisibleChanged(sender, e);
        }

        /// <summary>
        /// Back to the list of tables; "Reset" as sender (the Clear button) also forgets the table.
        /// </summary>
        private void btnPDTables_Click(object sender, EventArgs e)
        {
            // The sender is compared to the string, so only a call that passes "Reset" clears the
            // table; a real button click keeps it.
            if ("Reset".Equals(sender))
                SelPdTable = null;
            tabControl1.SelectedTab = tabPage1;
            btnPDTables.Enabled = false;
            // Data is enabled only when the grid has a current row and no edit is running.
            btnData.Enabled = iProtectiveDeviceTableBindingSource.Current != null && !(EditModus || NewModus);
            btnPg2_CheckExistance.Visible = false;
        }
    }
}
