/*
 * Wraps one selectivity-and-backup record as text for display. Device names, tripping data, date
 * and ID are read live from the wrapped record on each access, while the two ultimate rated
 * currents are formatted once in the constructor and cached. The selectivity and backup values for
 * each of the six voltages pass through one formatter that turns missing values into a dash and
 * pads small numbers with leading spaces.
 */
using System;
using FebUtil.Entities;
using FebUtil;
using FebUtil.Operations;

namespace LorroMex
  {
  public class ProtectiveDeviceSelectivityAndBackup_VM
    {
    public IProtectiveDeviceSelectivityAndBackup InternalPdt { get; private set; }
    public ProtectiveDeviceSelectivityAndBackupTypeEnum TableType { get; private set; }

    public string UpstreamManufacturer    { get { return InternalPdt.ManufacturerUpstream; } }
    public string UpstreamBreakerUnit     { get { return InternalPdt.BreakerUnitTypeUpstream; } }
    public string UpstreamPerformanceClass{ get { return InternalPdt.PerformanceClassUpstream; } }

    /// <summary>
    /// Filled only by the constructor, so later changes to UltimateRatedInUpstream on the record
    /// are not shown.
    /// </summary>
    string _UpstreamUltimateRatedIn;
    public string UpstreamUltimateRatedIn { get { return _UpstreamUltimateRatedIn; } }

    public string UpstreamTrippingUnit    { get { return InternalPdt.TrippingUnitTypeUpstream; } }
    public string UpstreamTrippingCurveDesignation { get { return InternalPdt.TrippingCurveDesignationUpstream; } }

    public string DownstreamManufacturer  { get { return InternalPdt.ManufacturerDownstream; } }
    public string DownstreamBreakerUnit   { get { return InternalPdt.BreakerUnitTypeDownstream; } }
    public string DownstreamPerformanceClass { get { return InternalPdt.PerformanceClassDownstream; } }

    string _DownstreamUltimateRatedIn;
    public string DownstreamUltimateRatedIn { get { return _DownstreamUltimateRatedIn; } }

    public string DownstreamTrippingUnit { get { return InternalPdt.TrippingUnitTypeDownstream; } }
    public string DownstreamTrippingCurveDesignation { get { return InternalPdt.TrippingCurveDesignationDownstream; } }

    public string Selectivity230V         { get { return GetSelectivityBackupValue(InternalPdt.Selectivity230V); } }
    public string Selectivity400V         { get { return GetSelectivityBackupValue(InternalPdt.Selectivity400V); } }
    public string Selectivity440V         { get { return GetSelectivityBackupValue(InternalPdt.Selectivity440V); } }
    public string Selectivity500V         { get { return GetSelectivityBackupValue(InternalPdt.Selectivity500V); } }
    public string Selectivity690V         { get { return GetSelectivityBackupValue(InternalPdt.Selectivity690V); } }
    public string Selectivity1000V        { get { return GetSelectivityBackupValue(InternalPdt.Selectivity1000V); } }

    public string Backup230V              { get { return GetSelectivityBackupValue(InternalPdt.Backup230V); } }
    public string Backup400V              { get { return GetSelectivityBackupValue(InternalPdt.Backup400V); } }
    public string Backup440V              { get { return GetSelectivityBackupValue(InternalPdt.Backup440V); } }
    public string Backup500V              { get { return GetSelectivityBackupValue(InternalPdt.Backup500V); } }
    public string Backup690V              { get { return GetSelectivityBackupValue(InternalPdt.Backup690V); } }
    public string Backup1000V             { get { return GetSelectivityBackupValue(InternalPdt.Backup1000V); } }
    
    public DateTime LastModifiedDate      { get { return InternalPdt.LastModified; } }
    /// <summary>
    /// OK is the only settable property and lives on this object alone; nothing here writes it back
    /// to the record.
    /// </summary>
    public string OK { get; set; }
    public long ID                        { get { return InternalPdt.ID; } }

    /// <summary>
    /// Null gives "-". Otherwise the value is padded by magnitude: below 10 it gets two spaces and
    /// ToString(2), below 100 one space and ToString(1), and from 100 up no space and ToString(1).
    /// For example 7.5 takes the first numeric branch and 250 the last; negative values also fall
    /// into the below-10 branch.
    /// </summary>
    private string GetSelectivityBackupValue(float? selectivityBackupValue)
      {
      if(selectivityBackupValue == null)
        {
        return "-";
        }
      else if(selectivityBackupValue < 10f)
        {
        return "  " + ((float)selectivityBackupValue).ToString(2);
        }
      else if(selectivityBackupValue < 100f)
        {
        return " " + ((float)selectivityBackupValue).ToString(1);
        }
      return ((float)selectivityBackupValue).ToString(1);
      }

    /// <summary>
    /// The tableType is only stored and exposed through TableType; the rest builds the two cached
    /// rated-current strings with the same five steps, once per side.
    /// </summary>
    public ProtectiveDeviceSelectivityAndBackup_VM(IProtectiveDeviceSelectivityAndBackup pdt, ProtectiveDeviceSelectivityAndBackupTypeEnum tableType, LorroMexTableDlgNew dlg)
      {
      InternalPdt = pdt;
      TableType = tableType;

      // Zero and negative ratings both show as "-". Positive values get four, three, two or one
      // leading spaces for below 10, below 100, below 1000 and the rest; only values below 10 use
      // ToString(2), the rest ToString(0). For example 63 lands in the below-100 branch and 1250
      // in the last.
      if(pdt.UltimateRatedInUpstream <= 0)
        {
        _UpstreamUltimateRatedIn = "-";
        }
      else if(pdt.UltimateRatedInUpstream < 10)
        {
        _UpstreamUltimateRatedIn = "    " + pdt.UltimateRatedInUpstream.ToString(2);
        }
      else if(pdt.UltimateRatedInUpstream < 100)
        {
        _UpstreamUltimateRatedIn = "   " + pdt.UltimateRatedInUpstream.ToString(0);
        }
      else if(pdt.UltimateRatedInUpstream < 1000)
        {
        _UpstreamUltimateRatedIn = "  " + pdt.UltimateRatedInUpstream.ToString(0);
        }
      else
        {
        _UpstreamUltimateRatedIn = " " + pdt.UltimateRatedInUpstream.ToString(0);
        }

      // Same rules as the upstream value above, applied to UltimateRatedInDownstream.
      if(pdt.UltimateRatedInDownstream <= 0)
        {
        _DownstreamUltimateRatedIn = "-";
        }
      else if(pdt.UltimateRatedInDownstream < 10)
        {
        _DownstreamUltimateRatedIn = "    " + pdt.UltimateRatedInDownstream.ToString(2);
        }
      else if(pdt.UltimateRatedInDownstream < 100)
        {
        _DownstreamUltimateRatedIn = "   " + pdt.UltimateRatedInDownstream.ToString(0);
        }
      else if(pdt.UltimateRatedInDownstream < 1000)
        {
        _DownstreamUltimateRatedIn = "  " + pdt.UltimateRatedInDownstream.ToString(0);
        }
      else
        {
        _DownstreamUltimateRatedIn = " " + pdt.UltimateRatedInDownstream.ToString(0);
        }
      }
    }

  }
