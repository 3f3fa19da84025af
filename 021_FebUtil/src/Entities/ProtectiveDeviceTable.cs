/*
 * Holds one protective device table as a flat set of settings for an upstream and a downstream
 * device, plus two float lists and a set of float rows keyed by int. CopyData is its only
 * behaviour. It overwrites each scalar property with the source's value. It also rebuilds each
 * collection as a new list or dictionary, so later edits to the source's collections don't show up
 * here. Because the class is marked Serializable, its auto-property backing fields take part in
 * runtime serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    [Serializable]
    public class ProtectiveDeviceTable : AEntityWithId, IProtectiveDeviceTable
    {
        #region Public Properties

        public string Guid { get; set; }
        /// <summary>
        /// Properties ending in Upstream and Downstream come in matching pairs, one value per
        /// device side. CopyData copies both halves by name, so a new side-specific property must
        /// also be added to CopyData or copies will silently drop it.
        /// </summary>
        public string ManufacturerUpstream { get; set; }
        public string BreakerTypeUpstream { get; set; }
        public float UltimateRatedInUpstream { get; set; }
        public float NominalInUpstream { get; set; }
        public short NoRatedInUpstream { get; set; }
        public string ManufacturerDownstream { get; set; }
        public string BreakerTypeDownstream { get; set; }
        public float UltimateRatedInDownstream { get; set; }
        public float NominalInDownstream { get; set; }
        public short NoRatedInDownstream { get; set; }
        public float VoltageLevel { get; set; }
        public bool DiscriminationTable { get; set; }

        public DateTime LastModified { get; set; }
        public float ThermalFactor { get; set; }
        public float InstantaneousFactor { get; set; }
        /// <summary>
        /// There are seven performance-class strings per side, each a separate property rather than
        /// a list, so CopyData copies all fourteen one by one.
        /// </summary>
        public string PerformanceClass1Upstream { get; set; }
        public string PerformanceClass2Upstream { get; set; }
        public string PerformanceClass3Upstream { get; set; }
        public string PerformanceClass4Upstream { get; set; }
        public string PerformanceClass5Upstream { get; set; }
        public string PerformanceClass6Upstream { get; set; }
        public string PerformanceClass7Upstream { get; set; }
        public string PerformanceClass1Downstream { get; set; }
        public string PerformanceClass2Downstream { get; set; }
        public string PerformanceClass3Downstream { get; set; }
        public string PerformanceClass4Downstream { get; set; }
        public string PerformanceClass5Downstream { get; set; }
        public string PerformanceClass6Downstream { get; set; }
        public string PerformanceClass7Downstream { get; set; }
        public int TableNumber { get; set; }
        public string TableGUID { get; set; }
        public string ReleaseTypeUpstream { get; set; }
        public string ReleaseTypeDownstream { get; set; }
        public float ShortTimeFactor { get; set; }
        public float ShortTimeDelay { get; set; }
        public short ShortTimeSetting { get; set; }
        public float ShortTimeMinSetValue { get; set; }
        public short InstantaneousSetting { get; set; }
        public float InstantaneousMinSetValue { get; set; }
        public bool ShortTimeI2tDownstreamOff { get; set; }
        public bool ShortTimeI2tUpstreamOn { get; set; }
        public string Originator { get; set; }
        public bool ShortTimeUpstreamOff { get; set; }
        public bool InstantaneousOff { get; set; }
        public short ShortTimeTimeSetting { get; set; }
        public float ShortTimeTimeMinSetValue { get; set; }
        public bool TrippingCurvesMayOverlap { get; set; }
        public bool UseSetInWhenChecking { get; set; }

        /// <summary>
        /// These lists may be null. CopyData replaces them only when the source's list is non-null.
        /// </summary>
        public List<float> InUpstream { get; set; }
        public List<float> InDownstream { get; set; }
        /// <summary>
        /// Each row's list may itself be null. CopyData keeps such rows as null entries instead of
        /// dropping them, so the key set of a copy matches the source.
        /// </summary>
        public Dictionary<int, List<float>> TableData { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Copies the properties listed below from the given table, including ID. The result is a
        /// duplicate of the source entity rather than a new entity with its own ID.
        /// </summary>
        public void CopyData(IProtectiveDeviceTable from)
        {
            // A null source leaves this object unchanged instead of throwing.
            if (from == null)
            {
                return;
            }
            ID = from.ID;
            Guid = from.Guid;
            ManufacturerUpstream = from.ManufacturerUpstream;
            BreakerTypeUpstream = from.BreakerTypeUpstream;
            UltimateRatedInUpstream = from.UltimateRatedInUpstream;
            NominalInUpstream = from.NominalInUpstream;
            NoRatedInUpstream = from.NoRatedInUpstream;
            ManufacturerDownstream = from.ManufacturerDownstream;
            BreakerTypeDownstream = from.BreakerTypeDownstream;
            UltimateRatedInDownstream = from.UltimateRatedInDownstream;
            NominalInDownstream = from.NominalInDownstream;
            NoRatedInDownstream = from.NoRatedInDownstream;
            VoltageLevel = from.VoltageLevel;
            DiscriminationTable = from.DiscriminationTable;
            UseSetInWhenChecking = from.UseSetInWhenChecking;
            ThermalFactor = from.ThermalFactor;
            InstantaneousFactor = from.InstantaneousFactor;
            PerformanceClass1Upstream = from.PerformanceClass1Upstream;
            PerformanceClass2Upstream = from.PerformanceClass2Upstream;
            PerformanceClass3Upstream = from.PerformanceClass3Upstream;
            PerformanceClass4Upstream = from.PerformanceClass4Upstream;
            PerformanceClass5Upstream = from.PerformanceClass5Upstream;
            PerformanceClass6Upstream = from.PerformanceClass6Upstream;
            PerformanceClass7Upstream = from.PerformanceClass7Upstream;
            PerformanceClass1Downstream = from.PerformanceClass1Downstream;
            PerformanceClass2Downstream = from.PerformanceClass2Downstream;
            PerformanceClass3Downstream = from.PerformanceClass3Downstream;
            PerformanceClass4Downstream = from.PerformanceClass4Downstream;
            PerformanceClass5Downstream = from.PerformanceClass5Downstream;
            PerformanceClass6Downstream = from.PerformanceClass6Downstream;
            PerformanceClass7Downstream = from.PerformanceClass7Downstream;
            TableNumber = from.TableNumber;
            TableGUID = from.TableGUID;
            ReleaseTypeUpstream = from.ReleaseTypeUpstream;
            ReleaseTypeDownstream = from.ReleaseTypeDownstream;
            ShortTimeFactor = from.ShortTimeFactor;
            ShortTimeDelay = from.ShortTimeDelay;
            ShortTimeSetting = from.ShortTimeSetting;
            ShortTimeMinSetValue = from.ShortTimeMinSetValue;
            InstantaneousSetting = from.InstantaneousSetting;
            InstantaneousMinSetValue = from.InstantaneousMinSetValue;
            ShortTimeI2tDownstreamOff = from.ShortTimeI2tDownstreamOff;
            ShortTimeI2tUpstreamOn = from.ShortTimeI2tUpstreamOn;
            Originator = from.Originator;
            ShortTimeUpstreamOff = from.ShortTimeUpstreamOff;
            InstantaneousOff = from.InstantaneousOff;
            ShortTimeTimeSetting = from.ShortTimeTimeSetting;
            ShortTimeTimeMinSetValue = from.ShortTimeTimeMinSetValue;
            TrippingCurvesMayOverlap = from.TrippingCurvesMayOverlap;
            // LastModified is taken from the source rather than set to the current time, so a copy
            // reports the same modification time as the original.
            LastModified = from.LastModified;

            // Each list is rebuilt value by value into a fresh instance, so this object and the
            // source never share a list. If the source's list is null, this object's current list
            // is kept, not cleared. For example, copying a source whose InUpstream is null onto a
            // table whose InUpstream holds {16, 25} leaves {16, 25} in place.
            if (from.InUpstream != null)
            {
                InUpstream = new List<float>();
                foreach (float val in from.InUpstream)
                {
                    InUpstream.Add(val);
                }
            }
            if (from.InDownstream != null)
            {
                InDownstream = new List<float>();
                foreach (float val in from.InDownstream)
                {
                    InDownstream.Add(val);
                }
            }
            // Both the dictionary and every row list are rebuilt. A new dictionary holding the
            // same list references would still let edits to a row in one object appear in the
            // other.
            if (from.TableData != null)
            {
                TableData = new Dictionary<int, List<float>>();
                foreach (var row in from.TableData)
                {
                    if (row.Value == null)
                    {
                        // Keys come from the source dictionary and so are unique, which keeps Add
                        // from throwing on a duplicate key.
                        TableData.Add(row.Key, null);
                    }
                    else
                    {
                        var copyRow = new List<float>();
                        foreach (var val in row.Value)
                        {
                            copyRow.Add(val);
                        }
                        TableData.Add(row.Key, copyRow);
                    }
                }
            }
        }

        #endregion Public Methods
    }
}
