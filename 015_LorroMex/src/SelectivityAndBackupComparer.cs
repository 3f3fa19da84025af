/*
 * Defines equality for selectivity-and-backup records by their device pair, so collections treat
 * two records for the same upstream and downstream devices as one regardless of their table
 * values.
 */
using FebUtil.Entities;
using System.Collections.Generic;

namespace LorroMex
  {
  public class SelectivityAndBackupComparer : IEqualityComparer<IProtectiveDeviceSelectivityAndBackup>
    {
    /// <summary>
    /// Compares all six upstream and all six downstream identity fields; selectivity, backup, ID
    /// and date are ignored. Neither argument may be null.
    /// </summary>
    public bool Equals(IProtectiveDeviceSelectivityAndBackup itemA, IProtectiveDeviceSelectivityAndBackup itemB)
      {
      if(itemA.ManufacturerUpstream == itemB.ManufacturerUpstream &&
          itemA.BreakerUnitTypeUpstream == itemB.BreakerUnitTypeUpstream &&
          itemA.UltimateRatedInUpstream == itemB.UltimateRatedInUpstream &&
          itemA.PerformanceClassUpstream == itemB.PerformanceClassUpstream &&
          itemA.TrippingUnitTypeUpstream == itemB.TrippingUnitTypeUpstream &&
          itemA.TrippingCurveDesignationUpstream == itemB.TrippingCurveDesignationUpstream &&
          itemA.ManufacturerDownstream == itemB.ManufacturerDownstream &&
          itemA.BreakerUnitTypeDownstream == itemB.BreakerUnitTypeDownstream &&
          itemA.UltimateRatedInDownstream == itemB.UltimateRatedInDownstream &&
          itemA.PerformanceClassDownstream == itemB.PerformanceClassDownstream &&
          itemA.TrippingUnitTypeDownstream == itemB.TrippingUnitTypeDownstream &&
          itemA.TrippingCurveDesignationDownstream == itemB.TrippingCurveDesignationDownstream)
        {
        return true;
        }
      return false;
      }

    /// <summary>
    /// Hashes only upstream fields; records equal under Equals share them, so their hashes agree,
    /// and downstream differences are left to Equals.
    /// </summary>
    public int GetHashCode(IProtectiveDeviceSelectivityAndBackup item)
      {
      int hCode = 0;

      // ManufacturerUpstream and BreakerUnitTypeUpstream are dereferenced unguarded and must be
      // non-null; the three later fields are skipped when null.
      hCode = item.ManufacturerUpstream.GetHashCode() ^
              item.BreakerUnitTypeUpstream.GetHashCode() ^
              item.UltimateRatedInUpstream.GetHashCode();
      if(item.PerformanceClassUpstream != null)
        {
        hCode ^= item.PerformanceClassUpstream.GetHashCode();
        }
      if(item.TrippingUnitTypeUpstream != null)
        {
        hCode ^= item.TrippingUnitTypeUpstream.GetHashCode();
        }
      if(item.TrippingCurveDesignationUpstream != null)
        {
        hCode ^= item.TrippingCurveDesignationUpstream.GetHashCode();
        }
      return hCode;
      }
    }
  }
