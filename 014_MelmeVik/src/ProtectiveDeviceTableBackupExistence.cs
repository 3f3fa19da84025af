/*
 * Holds upstream and downstream breaker data plus a voltage level, together with an optional
 * existing IProtectiveDeviceTable; IsProtectiveDeviceTableExisting reports whether that table is
 * set.
 */
using System.Xml.XPath;

using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace MelmeVik
{
  #region ProtectiveDeviceTableBackupExistence

  public class ProtectiveDeviceTableBackupExistence
  {
    #region Properties

    public string ManufacturerUpstream { get; set; }
    public string BreakerTypeUpstream { get; set; }
    public float UltimateRatedInUpstream { get; set; }
    public string PerformanceClassUpstream { get; set; }
    public string ReleaseTypeUpstream { get; set; }

    public string ManufacturerDownstream { get; set; }
    public string BreakerTypeDownstream { get; set; }
    public float UltimateRatedInDownstream { get; set; }
    public string PerformanceClassDownstream { get; set; }
    public string ReleaseTypeDownstream { get; set; }

    public float VoltageLevel { get; set; }

    /// <summary>
    /// Stays null until assigned; null is the only case read as no existing table.
    /// </summary>
    IProtectiveDeviceTable _ProtectiveDeviceTableExisting;

    public IProtectiveDeviceTable ProtectiveDeviceTableExisting
    {
      get { return _ProtectiveDeviceTableExisting; }
      set { _ProtectiveDeviceTableExisting = value; }
    }

    /// <summary>
    /// Derived from the field on each read, so setting ProtectiveDeviceTableExisting back to null
    /// turns it false again.
    /// </summary>
    public bool IsProtectiveDeviceTableExisting
    {
      get { return _ProtectiveDeviceTableExisting != null; }
    }

    #endregion Properties

  }

  #endregion ProtectiveDeviceTableBackupExistence

}
