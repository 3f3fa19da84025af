/*
 * Describes one breaker product: its ratings, the voltages and countries it applies to, pole
 * variants, publication flags and self-protection limits, plus four child lists. The lists hold
 * article and EAN rows, breaking-capacity rows, and two sets of device curves. CopyData turns this
 * object into a copy of another IBreakerUnit. It assigns the scalar fields one by one and rebuilds
 * every child list with new elements, so later edits to the copy's lists or list items do not
 * reach the source. Because ID and Guid are copied too, the copy keeps the source's identity
 * rather than becoming a new record.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System.Linq;
using System;

namespace FebUtil.Entities
{
    public class BreakerUnit : AEntityWithId, IBreakerUnit
    {
        /// <summary>
        /// All four child lists start empty rather than null, so a new unit can be filled with Add
        /// calls; CopyData may later set any of them to null.
        /// </summary>
        public BreakerUnit()
        {
            BUEans = new List<IBreakerUnitEan>();
            BUIcs = new List<IBreakerUnitIc>();
            Curves_I2t = new List<IProtectiveDeviceCurve>();
            Curves_IpI = new List<IProtectiveDeviceCurve>();
        }

        public string Guid { get; set; }
        public DateTime LastModified { get; set; }
        public BreakerClassEnum BreakerClass { get; set; }
        public String Manufacturer { get; set; }
        public String Type { get; set; }
        public float RatedIn { get; set; }
        public float Un { get; set; }
        public float Umax { get; set; }
        public String Standard { get; set; }
        /// <summary>
        /// One flag per operating voltage level; several can be true at once and none is checked
        /// against Un or Umax.
        /// </summary>
        public bool Uop230V { get; set; }
        public bool Uop400V { get; set; }
        public bool Uop440V { get; set; }
        public bool Uop500V { get; set; }
        public bool Uop690V { get; set; }
        public bool Uop1000V { get; set; }
        /// <summary>
        /// Seven performance class slots stored as free strings; the rows in BUEans and BUIcs each
        /// carry a PerformanceClass string of their own.
        /// </summary>
        public String PerformanceClass1 { get; set; }
        public String PerformanceClass2 { get; set; }
        public String PerformanceClass3 { get; set; }
        public String PerformanceClass4 { get; set; }
        public String PerformanceClass5 { get; set; }
        public String PerformanceClass6 { get; set; }
        public String PerformanceClass7 { get; set; }
        public bool AvailableInDK { get; set; }
        public bool AvailableInFI { get; set; }
        public bool AvailableInNO { get; set; }
        public bool AvailableInSE { get; set; }
        public bool AvailableInUK { get; set; }
        public bool DiscriminationUse { get; set; }
        public bool LimitingDevice { get; set; }
        public bool DataVerified { get; set; }
        public bool SelfDefined { get; set; }
        public DefinitionEnum DefinitionType { get; set; }
        public bool ObsoleteDK { get; set; }
        public bool ObsoleteFI { get; set; }
        public bool ObsoleteNO { get; set; }
        public bool ObsoleteSE { get; set; }
        public bool ObsoleteUK { get; set; }
        public String WebPageDK { get; set; }
        public String WebPageFI { get; set; }
        public String WebPageNO { get; set; }
        public String WebPageSE { get; set; }
        public String WebPageUK { get; set; }
        public String Originator { get; set; }
        public String ModifiedBy { get; set; }
        /// <summary>
        /// Pole variants the unit is made in; BreakerUnitEan holds an article and an EAN number for
        /// each of the same six suffixes.
        /// </summary>
        public bool ExistAs1p { get; set; }
        public bool ExistAs2p { get; set; }
        public bool ExistAs3p { get; set; }
        public bool ExistAs4p { get; set; }
        public bool ExistAs1pN { get; set; }
        public bool ExistAs3pN { get; set; }
        public bool NotForUseInIT { get; set; }
        public bool UseBreakingCapacityForHigherVoltageInIT { get; set; }
        public bool ReleasedForPublication { get; set; }
        public bool PublishedForUse { get; set; }
        /// <summary>
        /// The self-protection current and time each have their own tolerance field; all four are
        /// plain floats with no range check here.
        /// </summary>
        public float SelfProtectingCurrent { get; set; }
        public float SelfProtectingTime { get; set; }
        public float SelfProtectingCurrentTolerance { get; set; }
        public float SelfProtectingTimeTolerance { get; set; }
        public List<IBreakerUnitEan> BUEans { get; set; }
        public List<IBreakerUnitIc> BUIcs { get; set; }
        public List<IProtectiveDeviceCurve> Curves_I2t { get; set; }
        public List<IProtectiveDeviceCurve> Curves_IpI { get; set; }

        /// <summary>
        /// Overwrites every field of this unit with the values from the source, which must not be
        /// null because its members are read at once. No assignment depends on another, so their
        /// order has no effect. A field added to the class and to IBreakerUnit must also be added
        /// here, or copies will keep their old value for it.
        /// </summary>
        public void CopyData(IBreakerUnit from)
        {
            // Copying ID as well as Guid makes the result stand for the same record as the source,
            // not a new one.
            ID = from.ID;
            Guid = from.Guid;
            LastModified = from.LastModified;
            BreakerClass = from.BreakerClass;
            Manufacturer = from.Manufacturer;
            Type = from.Type;
            RatedIn = from.RatedIn;
            Un = from.Un;
            Umax = from.Umax;
            Standard = from.Standard;
            Uop230V = from.Uop230V;
            Uop400V = from.Uop400V;
            Uop440V = from.Uop440V;
            Uop500V = from.Uop500V;
            Uop690V = from.Uop690V;
            Uop1000V = from.Uop1000V;
            PerformanceClass1 = from.PerformanceClass1;
            PerformanceClass2 = from.PerformanceClass2;
            PerformanceClass3 = from.PerformanceClass3;
            PerformanceClass4 = from.PerformanceClass4;
            PerformanceClass5 = from.PerformanceClass5;
            PerformanceClass6 = from.PerformanceClass6;
            PerformanceClass7 = from.PerformanceClass7;
            AvailableInDK = from.AvailableInDK;
            AvailableInFI = from.AvailableInFI;
            AvailableInNO = from.AvailableInNO;
            AvailableInSE = from.AvailableInSE;
            AvailableInUK = from.AvailableInUK;
            DiscriminationUse = from.DiscriminationUse;
            LimitingDevice = from.LimitingDevice;
            DataVerified = from.DataVerified;
            SelfDefined = from.SelfDefined;
            DefinitionType = from.DefinitionType;
            ObsoleteDK = from.ObsoleteDK;
            ObsoleteFI = from.ObsoleteFI;
            ObsoleteNO = from.ObsoleteNO;
            ObsoleteSE = from.ObsoleteSE;
            ObsoleteUK = from.ObsoleteUK;
            WebPageDK = from.WebPageDK;
            WebPageFI = from.WebPageFI;
            WebPageNO = from.WebPageNO;
            WebPageSE = from.WebPageSE;
            WebPageUK = from.WebPageUK;
            Originator = from.Originator;
            ModifiedBy = from.ModifiedBy;
            ExistAs1p = from.ExistAs1p;
            ExistAs2p = from.ExistAs2p;
            ExistAs3p = from.ExistAs3p;
            ExistAs4p = from.ExistAs4p;
            ExistAs1pN = from.ExistAs1pN;
            ExistAs3pN = from.ExistAs3pN;
            NotForUseInIT = from.NotForUseInIT;
            UseBreakingCapacityForHigherVoltageInIT = from.UseBreakingCapacityForHigherVoltageInIT;
            ReleasedForPublication = from.ReleasedForPublication;
            PublishedForUse = from.PublishedForUse;
            SelfProtectingCurrent = from.SelfProtectingCurrent;
            SelfProtectingTime = from.SelfProtectingTime;
            SelfProtectingCurrentTolerance = from.SelfProtectingCurrentTolerance;
            SelfProtectingTimeTolerance = from.SelfProtectingTimeTolerance;
            // Each EAN and Ic row is rebuilt as a new BreakerUnitEan or BreakerUnitIc through its
            // own CopyData, whatever class the source items are. A null source list gives null
            // here, replacing the empty list the constructor made. A null item inside a list
            // throws, because CopyData reads its fields. Example: a source with two EAN rows
            // yields a new list of two new objects with equal field values.
            BUEans = from.BUEans == null ? null : from.BUEans.ConvertAll(e => { BreakerUnitEan copy = new BreakerUnitEan(); copy.CopyData(e); return (IBreakerUnitEan)copy; });
            BUIcs = from.BUIcs == null ? null : from.BUIcs.ConvertAll(e => { BreakerUnitIc copy = new BreakerUnitIc(); copy.CopyData(e); return (IBreakerUnitIc)copy; });
            // Curves are copied with each curve's own CopyDeep, so the curve type decides how deep
            // the copy goes; a null list again stays null.
            Curves_I2t = from.Curves_I2t == null ? null : from.Curves_I2t.ConvertAll(c => c.CopyDeep());
            Curves_IpI = from.Curves_IpI == null ? null : from.Curves_IpI.ConvertAll(c => c.CopyDeep());
        }
    }
}
