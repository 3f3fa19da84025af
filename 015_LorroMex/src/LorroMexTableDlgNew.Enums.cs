/*
 * Declares two enums nested in the dialog form: one names its selection combo boxes, each field
 * once for the upstream (UP) and once for the downstream (DN) side, and the other lists the
 * dialog's usage modes.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using SolreRen.Print40;
using FebUtil.Operations;
using MelmeVik;
using FebUtil;

namespace LorroMex
  {
  public partial class LorroMexTableDlgNew : FebDokBaseForm
    {
    private enum ComboBoxEnum
      {
      None,
      ManufacturerUP,
      BreakerUnitTypeUP,
      UltimateRatedCurrentUP,
      PerformanceClassUP,
      TrippingUnitTypeUP,
      ManufacturerDN,
      BreakerUnitTypeDN,
      UltimateRatedCurrentDN,
      PerformanceClassDN,
      TrippingUnitTypeDN
      }

    internal enum ProtectiveDeviceTablesRegisterUsageEnum
      {
      ShowRegister,
      ShowTable,
      SelectUpstreamDevice,
      FebBib
      }
    }
  }
