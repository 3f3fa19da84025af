/*
 * Supports the protective-device table dialog with a check that matches a table entry to the
 * upstream manufacturer combo box. It also defines two enums: one naming the upstream and
 * downstream selection boxes, and one for register usage modes, which TableData_VM reads.
 */
using System.Windows.Forms;

using FebGui;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

using FebGui.WinForms;

namespace LorroMex
{
    public partial class LorroMexTableDlg : FebDokBaseForm
    {
        private bool IsUpstreamManufacturerSelected(IProtectiveDeviceTable item)
        {
            // The comparison is exact and case-sensitive, with no trimming, so stray spaces in
            // either string prevent a match.
            return item.ManufacturerUpstream == this.cboManufacturer_PdU.Text;
        }

        private enum ComboBoxEnum
        {
            None = 0x00,
            ManufacturerUP = 0x01,
            BreakerUnitTypeUP = 0x02,
            UltimateRatedCurrentUP = 0x03,
            PerformanceClassUP = 0x04,
            TrippingUnitTypeUP = 0x05,
            ManufacturerDN = 0x06,
            BreakerUnitTypeDN = 0x07,
            UltimateRatedCurrentDN = 0x08,
            PerformanceClassDN = 0x09,
            TrippingUnitTypeDN = 0x0a,
        }

        public enum ProtectiveDeviceTablesRegisterUsageEnum
        {
            ShowRegister = 0x00,
            ShowTable = 0x01,
            SelectUpstreamDevice = 0x02,
            FebBib = 0x03
        }

    }
}
