/*
 * Wraps a protective device table as an applied copy tied to a FebDokPlant, together with a use
 * counter. The copying constructor or CopyDataFromProtectiveDeviceTable fills this object's
 * inherited table values from any IProtectiveDeviceTable, while FebPlant and CountInUse are left
 * for the caller to set. Clone then gives a memberwise copy of the result.
 */
using System;
using System.Xml.XPath;

using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace MelmeVik
{
  #region ProtectiveDeviceTableApplied

  public class ProtectiveDeviceTableApplied : ProtectiveDeviceTable, IProtectiveDeviceTable
  {
    #region Properties

    /// <summary>
    /// Plant this applied table belongs to; null until assigned, since no constructor sets it.
    /// </summary>
    private FebDokPlant _FebPlant;
    /// <summary>
    /// Usage count kept for the caller; starts at 0 and is never changed by the copy.
    /// </summary>
    private int _CountInUse;

    public FebDokPlant FebPlant
    {
      get { return _FebPlant; }
      set { _FebPlant = value; }
    }
    public int CountInUse
    {
      get { return _CountInUse; }
      set { _CountInUse = value; }
    }

    #endregion Properties

    #region Constructors

    /// <summary>
    /// Leaves all inherited values as the base constructor sets them.
    /// </summary>
    public ProtectiveDeviceTableApplied()
      : base()
    {
    }

    public ProtectiveDeviceTableApplied(IProtectiveDeviceTable protectiveDeviceTable)
      : base()
    {
      // Runs after base(), so every property it copies overwrites the value the base constructor
      // left.
      CopyDataFromProtectiveDeviceTable(protectiveDeviceTable);
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Assigns the source's identity, upstream and downstream breaker data, voltage level,
    /// discrimination, tripping settings, rated currents and table data to this object; a null
    /// source throws NullReferenceException at the first read.
    /// </summary>
    public void CopyDataFromProtectiveDeviceTable(IProtectiveDeviceTable protectiveDeviceTable)
    {
      // Guid and TableGUID are taken from the source, so the applied copy carries the same
      // identity values as the source.
      this.Guid = protectiveDeviceTable.Guid;
      this.TableNumber = protectiveDeviceTable.TableNumber;
      this.TableGUID = protectiveDeviceTable.TableGUID;

      this.ManufacturerUpstream = protectiveDeviceTable.ManufacturerUpstream;
      this.BreakerTypeUpstream = protectiveDeviceTable.BreakerTypeUpstream;
      this.UltimateRatedInUpstream = protectiveDeviceTable.UltimateRatedInUpstream;
      this.PerformanceClass1Upstream = protectiveDeviceTable.PerformanceClass1Upstream;
      this.ReleaseTypeUpstream = protectiveDeviceTable.ReleaseTypeUpstream;
      this.NoRatedInUpstream = protectiveDeviceTable.NoRatedInUpstream;

      this.ManufacturerDownstream = protectiveDeviceTable.ManufacturerDownstream;
      this.BreakerTypeDownstream = protectiveDeviceTable.BreakerTypeDownstream;
      this.UltimateRatedInDownstream = protectiveDeviceTable.UltimateRatedInDownstream;
      this.PerformanceClass1Downstream = protectiveDeviceTable.PerformanceClass1Downstream;
      this.ReleaseTypeDownstream = protectiveDeviceTable.ReleaseTypeDownstream;
      this.NoRatedInDownstream = protectiveDeviceTable.NoRatedInDownstream;

      this.VoltageLevel = protectiveDeviceTable.VoltageLevel;

      this.DiscriminationTable = protectiveDeviceTable.DiscriminationTable;

      this.Originator = protectiveDeviceTable.Originator;
      this.LastModified = protectiveDeviceTable.LastModified;

      this.ThermalFactor = protectiveDeviceTable.ThermalFactor;

      this.InstantaneousFactor = protectiveDeviceTable.InstantaneousFactor;

      this.ShortTimeFactor = protectiveDeviceTable.ShortTimeFactor;
      this.ShortTimeMinSetValue = protectiveDeviceTable.ShortTimeMinSetValue;
      this.ShortTimeSetting = protectiveDeviceTable.ShortTimeSetting;
      this.ShortTimeDelay = protectiveDeviceTable.ShortTimeDelay;
      this.ShortTimeTimeSetting = protectiveDeviceTable.ShortTimeTimeSetting;
      this.ShortTimeTimeMinSetValue = protectiveDeviceTable.ShortTimeTimeMinSetValue;
      this.ShortTimeUpstreamOff = protectiveDeviceTable.ShortTimeUpstreamOff;
      this.ShortTimeI2tUpstreamOn = protectiveDeviceTable.ShortTimeI2tUpstreamOn;
      this.ShortTimeI2tDownstreamOff = protectiveDeviceTable.ShortTimeI2tDownstreamOff;
      this.TrippingCurvesMayOverlap = protectiveDeviceTable.TrippingCurvesMayOverlap;

      this.InstantaneousSetting = protectiveDeviceTable.InstantaneousSetting;
      this.InstantaneousMinSetValue = protectiveDeviceTable.InstantaneousMinSetValue;
      this.InstantaneousOff = protectiveDeviceTable.InstantaneousOff;

      this.UseSetInWhenChecking = protectiveDeviceTable.UseSetInWhenChecking;

      this.InUpstream = protectiveDeviceTable.InUpstream;
      this.InDownstream = protectiveDeviceTable.InDownstream;

      this.TableData = protectiveDeviceTable.TableData;
    }

    #endregion Methods

    #region ICloneable Members

    /// <summary>
    /// Hides the inherited Clone with new, so a call made through a ProtectiveDeviceTable reference
    /// reaches the base method, not this one.
    /// </summary>
    public new object Clone()
    {
      // MemberwiseClone copies fields one by one, so reference fields such as FebPlant end up
      // shared by the original and the clone.
      return this.MemberwiseClone();
    }

    #endregion ICloneable Members

  }

  #endregion ProtectiveDeviceTableApplied

}
