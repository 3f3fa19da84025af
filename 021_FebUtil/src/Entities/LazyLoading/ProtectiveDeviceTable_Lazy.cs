/*
 * Presents a protective-device table through IProtectiveDeviceTable, forwarding its scalar
 * properties (manufacturer, breaker type, ratings, settings and the like) to the Entity object
 * from LazyWithId_Base. Three collection properties, InUpstream, InDownstream and TableData, are
 * filled on demand. When one of them is read and the entity's value is null, the wrapper invokes
 * the AttachTableData callback with itself and then returns whatever the entity holds afterwards.
 * AttachTableData therefore has to be set before the first such read; the other members need no
 * setup and never call it.
 */
using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;

namespace FebUtil.Entities.LazyLoading
{
    public class ProtectiveDeviceTable_Lazy : LazyWithId_Base<ProtectiveDeviceTable, IProtectiveDeviceTable>, IProtectiveDeviceTable
    {
        /// <summary>
        /// Wraps a table object the caller already holds; if that object has any of the three
        /// collections unset, reading it still goes through the null check below.
        /// </summary>
        public ProtectiveDeviceTable_Lazy(IProtectiveDeviceTable entity) : base(entity) { }
        /// <summary>
        /// The id and lookup function are only passed to the base class; this class never calls the
        /// function.
        /// </summary>
        public ProtectiveDeviceTable_Lazy(int id, System.Func<int, IProtectiveDeviceTable> getEntity) : base(id, getEntity) { }

        /// <summary>
        /// The collection getters below rely on this callback to fill the entity's collections. It
        /// receives this wrapper rather than the entity, so it can assign them through the setters,
        /// which write through to the entity. If it is still null when a collection read finds a
        /// null value, invoking it throws NullReferenceException.
        /// </summary>
        public System.Action<IProtectiveDeviceTable> AttachTableData { get; set; }

        public List<float> InUpstream
        {
            get
            {
                // The null test runs on every read, so if the callback leaves InUpstream null, the
                // next read calls it again; once the list is non-null the callback is skipped.
                // Example: the first read with a null list calls AttachTableData(this), the
                // callback assigns a new list through the InUpstream setter, and this read and all
                // later ones return that list.
                if (Entity.InUpstream == null)
                    AttachTableData((IProtectiveDeviceTable)this);
                return Entity.InUpstream;
            }
            // Assigning null here makes the next read invoke AttachTableData again.
            set { Entity.InUpstream = value; }
        }
        public List<float> InDownstream
        {
            get
            {
                // Checks only InDownstream, so a callback that fills all three collections at once
                // spares the other getters their call, while one that fills only InUpstream is
                // invoked again here.
                if (Entity.InDownstream == null)
                    AttachTableData((IProtectiveDeviceTable)this);
                return Entity.InDownstream;
            }
            set { Entity.InDownstream = value; }
        }
        public Dictionary<int, List<float>> TableData
        {
            get
            {
                // Same rule for the dictionary: a null TableData on the entity triggers the
                // callback, and the result may still be null if the callback did not assign it.
                if (Entity.TableData == null)
                    AttachTableData((IProtectiveDeviceTable)this);
                return Entity.TableData;
            }
            set { Entity.TableData = value; }
        }

        /// <summary>
        /// From here down every property is a direct pass-through to the entity, with no lazy step
        /// and no use of AttachTableData.
        /// </summary>
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }

        public string ManufacturerUpstream { get { return Entity.ManufacturerUpstream; } set { Entity.ManufacturerUpstream = value; } }
        public string BreakerTypeUpstream { get { return Entity.BreakerTypeUpstream; } set { Entity.BreakerTypeUpstream = value; } }
        public float UltimateRatedInUpstream { get { return Entity.UltimateRatedInUpstream; } set { Entity.UltimateRatedInUpstream = value; } }
        public float NominalInUpstream { get { return Entity.NominalInUpstream; } set { Entity.NominalInUpstream = value; } }
        public short NoRatedInUpstream { get { return Entity.NoRatedInUpstream; } set { Entity.NoRatedInUpstream = value; } }

        public string ManufacturerDownstream { get { return Entity.ManufacturerDownstream; } set { Entity.ManufacturerDownstream = value; } }
        public string BreakerTypeDownstream { get { return Entity.BreakerTypeDownstream; } set { Entity.BreakerTypeDownstream = value; } }
        public float UltimateRatedInDownstream { get { return Entity.UltimateRatedInDownstream; } set { Entity.UltimateRatedInDownstream = value; } }
        public float NominalInDownstream { get { return Entity.NominalInDownstream; } set { Entity.NominalInDownstream = value; } }
        public short NoRatedInDownstream { get { return Entity.NoRatedInDownstream; } set { Entity.NoRatedInDownstream = value; } }
        public float VoltageLevel { get { return Entity.VoltageLevel; } set { Entity.VoltageLevel = value; } }
        public bool DiscriminationTable { get { return Entity.DiscriminationTable; } set { Entity.DiscriminationTable = value; } }

        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        public string PerformanceClass1Upstream { get { return Entity.PerformanceClass1Upstream; } set { Entity.PerformanceClass1Upstream = value; } }
        public string PerformanceClass2Upstream { get { return Entity.PerformanceClass2Upstream; } set { Entity.PerformanceClass2Upstream = value; } }
        public string PerformanceClass3Upstream { get { return Entity.PerformanceClass3Upstream; } set { Entity.PerformanceClass3Upstream = value; } }
        public string PerformanceClass4Upstream { get { return Entity.PerformanceClass4Upstream; } set { Entity.PerformanceClass4Upstream = value; } }
        public string PerformanceClass5Upstream { get { return Entity.PerformanceClass5Upstream; } set { Entity.PerformanceClass5Upstream = value; } }
        public string PerformanceClass6Upstream { get { return Entity.PerformanceClass6Upstream; } set { Entity.PerformanceClass6Upstream = value; } }
        public string PerformanceClass7Upstream { get { return Entity.PerformanceClass7Upstream; } set { Entity.PerformanceClass7Upstream = value; } }

        public string PerformanceClass1Downstream { get { return Entity.PerformanceClass1Downstream; } set { Entity.PerformanceClass1Downstream = value; } }
        public string PerformanceClass2Downstream { get { return Entity.PerformanceClass2Downstream; } set { Entity.PerformanceClass2Downstream = value; } }
        public string PerformanceClass3Downstream { get { return Entity.PerformanceClass3Downstream; } set { Entity.PerformanceClass3Downstream = value; } }
        public string PerformanceClass4Downstream { get { return Entity.PerformanceClass4Downstream; } set { Entity.PerformanceClass4Downstream = value; } }
        public string PerformanceClass5Downstream { get { return Entity.PerformanceClass5Downstream; } set { Entity.PerformanceClass5Downstream = value; } }
        public string PerformanceClass6Downstream { get { return Entity.PerformanceClass6Downstream; } set { Entity.PerformanceClass6Downstream = value; } }
        public string PerformanceClass7Downstream { get { return Entity.PerformanceClass7Downstream; } set { Entity.PerformanceClass7Downstream = value; } }
        public int TableNumber { get { return Entity.TableNumber; } set { Entity.TableNumber = value; } }

        public string TableGUID { get { return Entity.TableGUID; } set { Entity.TableGUID = value; } }

        public string ReleaseTypeUpstream { get { return Entity.ReleaseTypeUpstream; } set { Entity.ReleaseTypeUpstream = value; } }
        public string ReleaseTypeDownstream { get { return Entity.ReleaseTypeDownstream; } set { Entity.ReleaseTypeDownstream = value; } }

        public float ThermalFactor { get { return Entity.ThermalFactor; } set { Entity.ThermalFactor = value; } }

        public float ShortTimeFactor { get { return Entity.ShortTimeFactor; } set { Entity.ShortTimeFactor = value; } }
        public float ShortTimeDelay { get { return Entity.ShortTimeDelay; } set { Entity.ShortTimeDelay = value; } }
        public bool ShortTimeI2tDownstreamOff { get { return Entity.ShortTimeI2tDownstreamOff; } set { Entity.ShortTimeI2tDownstreamOff = value; } }
        public bool ShortTimeUpstreamOff { get { return Entity.ShortTimeUpstreamOff; } set { Entity.ShortTimeUpstreamOff = value; } }
        public short ShortTimeSetting { get { return Entity.ShortTimeSetting; } set { Entity.ShortTimeSetting = value; } }

        public float ShortTimeMinSetValue { get { return Entity.ShortTimeMinSetValue; } set { Entity.ShortTimeMinSetValue = value; } }
        public short ShortTimeTimeSetting { get { return Entity.ShortTimeTimeSetting; } set { Entity.ShortTimeTimeSetting = value; } }

        public float ShortTimeTimeMinSetValue { get { return Entity.ShortTimeTimeMinSetValue; } set { Entity.ShortTimeTimeMinSetValue = value; } }

        public bool ShortTimeI2tUpstreamOn { get { return Entity.ShortTimeI2tUpstreamOn; } set { Entity.ShortTimeI2tUpstreamOn = value; } }
        public bool TrippingCurvesMayOverlap { get { return Entity.TrippingCurvesMayOverlap; } set { Entity.TrippingCurvesMayOverlap = value; } }

        public float InstantaneousFactor { get { return Entity.InstantaneousFactor; } set { Entity.InstantaneousFactor = value; } }

        public bool InstantaneousOff { get { return Entity.InstantaneousOff; } set { Entity.InstantaneousOff = value; } }

        public short InstantaneousSetting { get { return Entity.InstantaneousSetting; } set { Entity.InstantaneousSetting = value; } }

        public float InstantaneousMinSetValue { get { return Entity.InstantaneousMinSetValue; } set { Entity.InstantaneousMinSetValue = value; } }

        public string Originator { get { return Entity.Originator; } set { Entity.Originator = value; } }
        public bool UseSetInWhenChecking { get { return Entity.UseSetInWhenChecking; } set { Entity.UseSetInWhenChecking = value; } }

        /// <summary>
        /// Forwards to the entity's CopyData; the entity decides whether the three collections are
        /// copied, and this call does not invoke AttachTableData.
        /// </summary>
        public void CopyData(IProtectiveDeviceTable from)
        {
            Entity.CopyData(from);
        }
    }
}
