/*
 * Presents a protective device through IProtectiveDevice, forwarding its catalogue fields (article
 * and EAN numbers, per-country availability, obsolescence flags, web pages and ratings) and its
 * methods to the Entity object from LazyWithId_Base. Two related objects, BreakerUnit and
 * TrippingUnit, are resolved on demand. When the entity's reference is null, the getter calls the
 * matching factory delegate and stores its result on the entity, so later reads reuse it.
 * SelfDefined is the one property whose setter writes DefinitionType instead of a property of the
 * same name.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class ProtectiveDevice_Lazy : LazyWithId_Base<ProtectiveDevice, IProtectiveDevice>, IProtectiveDevice
    {
        /// <summary>
        /// Wraps an existing device object; while its BreakerUnit or TrippingUnit stays set, the
        /// matching factory below is not called.
        /// </summary>
        public ProtectiveDevice_Lazy(IProtectiveDevice entity) : base(entity) { }
        /// <summary>
        /// Only forwards the id and the lookup function to the base class; this class never calls
        /// the function.
        /// </summary>
        public ProtectiveDevice_Lazy(int id, System.Func<int, IProtectiveDevice> getEntity) : base(id, getEntity) { }

        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }

        public int TrippingUnitID { get { return Entity.TrippingUnitID; } set { Entity.TrippingUnitID = value; } }
        public int BreakerUnitID { get { return Entity.BreakerUnitID; } set { Entity.BreakerUnitID = value; } }

        public string PerformanceClass { get { return Entity.PerformanceClass; } set { Entity.PerformanceClass = value; } }

        public float RatedInProtection { get { return Entity.RatedInProtection; } set { Entity.RatedInProtection = value; } }

        public float InRCD { get { return Entity.InRCD; } set { Entity.InRCD = value; } }

        public BreakerClassEnum BreakerClass { get { return Entity.BreakerClass; } set { Entity.BreakerClass = value; } }

        public TrippingClassEnum TrippingClass { get { return Entity.TrippingClass; } set { Entity.TrippingClass = value; } }

        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        public bool AvailableInDK { get { return Entity.AvailableInDK; } set { Entity.AvailableInDK = value; } }
        public bool AvailableInFI { get { return Entity.AvailableInFI; } set { Entity.AvailableInFI = value; } }
        public bool AvailableInNO { get { return Entity.AvailableInNO; } set { Entity.AvailableInNO = value; } }
        public bool AvailableInSE { get { return Entity.AvailableInSE; } set { Entity.AvailableInSE = value; } }
        public bool AvailableInUK { get { return Entity.AvailableInUK; } set { Entity.AvailableInUK = value; } }

        public bool DataVerified { get { return Entity.DataVerified; } set { Entity.DataVerified = value; } }

        public string ArtNo1p { get { return Entity.ArtNo1p; } set { Entity.ArtNo1p = value; } }
        public string ArtNo2p { get { return Entity.ArtNo2p; } set { Entity.ArtNo2p = value; } }
        public string ArtNo3p { get { return Entity.ArtNo3p; } set { Entity.ArtNo3p = value; } }
        public string ArtNo4p { get { return Entity.ArtNo4p; } set { Entity.ArtNo4p = value; } }

        public string ArtNo1pN { get { return Entity.ArtNo1pN; } set { Entity.ArtNo1pN = value; } }
        public string ArtNo3pN { get { return Entity.ArtNo3pN; } set { Entity.ArtNo3pN = value; } }

        public string EanNo1p { get { return Entity.EanNo1p; } set { Entity.EanNo1p = value; } }
        public string EanNo2p { get { return Entity.EanNo2p; } set { Entity.EanNo2p = value; } }
        public string EanNo3p { get { return Entity.EanNo3p; } set { Entity.EanNo3p = value; } }
        public string EanNo4p { get { return Entity.EanNo4p; } set { Entity.EanNo4p = value; } }

        public string EanNo1pN { get { return Entity.EanNo1pN; } set { Entity.EanNo1pN = value; } }
        public string EanNo3pN { get { return Entity.EanNo3pN; } set { Entity.EanNo3pN = value; } }

        /// <summary>
        /// Reads the loaded value, but writing maps true to DefinitionEnum.SelfDefined and false to
        /// DefinitionEnum.TorletraReg through DefinitionType, so setting false after reading true
        /// leaves DefinitionType at TorletraReg.
        /// </summary>
        public bool SelfDefined
        {
            get { return Entity.SelfDefined; }
            set
            {
                if (value)
                    Entity.DefinitionType = DefinitionEnum.SelfDefined;
                else
                    Entity.DefinitionType = DefinitionEnum.TorletraReg;
            }
        }

        /// <summary>
        /// Writing DefinitionType directly bypasses the true/false mapping of SelfDefined, so any
        /// DefinitionEnum value can be set here.
        /// </summary>
        public DefinitionEnum DefinitionType { get { return Entity.DefinitionType; } set { Entity.DefinitionType = value; } }

        public string Manufacturer { get { return Entity.Manufacturer; } set { Entity.Manufacturer = value; } }

        public string BreakerUnitType { get { return Entity.BreakerUnitType; } set { Entity.BreakerUnitType = value; } }

        public string TrippingUnitType { get { return Entity.TrippingUnitType; } set { Entity.TrippingUnitType = value; } }

        public string TrippingCurveDesignation { get { return Entity.TrippingCurveDesignation; } set { Entity.TrippingCurveDesignation = value; } }

        public float BreakerUnitRatedIn { get { return Entity.BreakerUnitRatedIn; } set { Entity.BreakerUnitRatedIn = value; } }

        public bool ObsoleteDK { get { return Entity.ObsoleteDK; } set { Entity.ObsoleteDK = value; } }
        public bool ObsoleteFI { get { return Entity.ObsoleteFI; } set { Entity.ObsoleteFI = value; } }
        public bool ObsoleteNO { get { return Entity.ObsoleteNO; } set { Entity.ObsoleteNO = value; } }
        public bool ObsoleteSE { get { return Entity.ObsoleteSE; } set { Entity.ObsoleteSE = value; } }
        public bool ObsoleteUK { get { return Entity.ObsoleteUK; } set { Entity.ObsoleteUK = value; } }

        public string WebPageDK { get { return Entity.WebPageDK; } set { Entity.WebPageDK = value; } }
        public string WebPageFI { get { return Entity.WebPageFI; } set { Entity.WebPageFI = value; } }
        public string WebPageNO { get { return Entity.WebPageNO; } set { Entity.WebPageNO = value; } }
        public string WebPageSE { get { return Entity.WebPageSE; } set { Entity.WebPageSE = value; } }
        public string WebPageUK { get { return Entity.WebPageUK; } set { Entity.WebPageUK = value; } }

        public string Originator { get { return Entity.Originator; } set { Entity.Originator = value; } }
        public string ModifiedBy { get { return Entity.ModifiedBy; } set { Entity.ModifiedBy = value; } }

        public bool ExistAs1p { get { return Entity.ExistAs1p; } set { Entity.ExistAs1p = value; } }
        public bool ExistAs2p { get { return Entity.ExistAs2p; } set { Entity.ExistAs2p = value; } }
        public bool ExistAs3p { get { return Entity.ExistAs3p; } set { Entity.ExistAs3p = value; } }
        public bool ExistAs4p { get { return Entity.ExistAs4p; } set { Entity.ExistAs4p = value; } }
        public bool ExistAs1pN { get { return Entity.ExistAs1pN; } set { Entity.ExistAs1pN = value; } }
        public bool ExistAs3pN { get { return Entity.ExistAs3pN; } set { Entity.ExistAs3pN = value; } }

        public bool ReleasedForPublication { get { return Entity.ReleasedForPublication; } set { Entity.ReleasedForPublication = value; } }
        public bool PublishedForUse { get { return Entity.PublishedForUse; } set { Entity.PublishedForUse = value; } }

        /// <summary>
        /// Factory for the breaker unit. It must be assigned before BreakerUnit is read while the
        /// entity's reference is null, or invoking it throws NullReferenceException. It takes no
        /// argument, so it has to locate the right unit on its own.
        /// </summary>
        public Func<IBreakerUnit> GetBreakerUnit { get; set; }
        public IBreakerUnit BreakerUnit
        {
            get
            {
                // The factory result is cached on the entity, so the factory runs only while the
                // stored value is null. Example: the first read finds null, calls
                // GetBreakerUnit(), stores unit U on the entity and returns U; the second read
                // finds U and skips the factory. If the factory returns null, the next read calls
                // it again.
                if (Entity.BreakerUnit == null)
                    Entity.BreakerUnit = GetBreakerUnit();
                return Entity.BreakerUnit;
            }
            set
            {
                // Setting null here clears the cached unit, so the next read calls GetBreakerUnit
                // again.
                Entity.BreakerUnit = value;
            }
        }

        /// <summary>
        /// Factory for the tripping unit, with the same precondition as GetBreakerUnit: it must be
        /// set before the first read that finds the entity's TrippingUnit null.
        /// </summary>
        public Func<ITrippingUnit> GetTrippingUnit { get; set; }
        public ITrippingUnit TrippingUnit
        {
            get
            {
                // Same caching as BreakerUnit: the result is stored on the entity, and the factory
                // runs again only while the stored reference stays null.
                if (Entity.TrippingUnit == null)
                    Entity.TrippingUnit = GetTrippingUnit();
                return Entity.TrippingUnit;
            }
            set
            {
                Entity.TrippingUnit = value;
            }
        }

        /// <summary>
        /// Copies into the wrapped entity; the wrapper's own GetBreakerUnit and GetTrippingUnit
        /// delegates are not part of the entity and are left as they are.
        /// </summary>
        public void CopyData(IProtectiveDevice from)
        {
            Entity.CopyData(from);
        }

        /// <summary>
        /// When called through IProtectiveDevice, the interface's default for discriminationTable
        /// applies rather than the true given here, because C# binds optional defaults to the
        /// compile-time type. The arguments go to the entity unchanged.
        /// </summary>
        public IProtectiveDeviceTable FindProtectiveDeviceTable(IProtectiveDevice upstreamDevice, float voltageLevelMin, bool discriminationTable = true)
        {
            return Entity.FindProtectiveDeviceTable(upstreamDevice, voltageLevelMin, discriminationTable);
        }

        /// <summary>
        /// Forwards to the entity without going through the BreakerUnit property, so it neither
        /// reads nor calls GetBreakerUnit.
        /// </summary>
        public void AppendBreakerUnit(IBreakerUnit bu)
        {
            Entity.AppendBreakerUnit(bu);
        }

        /// <summary>
        /// Like AppendBreakerUnit, passes straight to the entity without touching GetTrippingUnit.
        /// </summary>
        public void AppendTrippingUnit(ITrippingUnit tu)
        {
            Entity.AppendTrippingUnit(tu);
        }
    }
}
