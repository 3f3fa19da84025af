/*
 * Presents a breaker unit through IBreakerUnit with the record itself behind Entity in
 * LazyWithId_Base, which receives either the record or an id and a function that returns it. Most
 * properties forward straight to Entity. Two kinds behave differently: SelfDefined is read from
 * the record but written by rewriting DefinitionType, and the four list properties fill themselves
 * on read by calling a Func property (GetEans, GetIcs, GetCurve_I2t, GetCurve_IpI) whenever the
 * entity's list is null, storing the result on the entity. Those Func properties must be set
 * before a list is read while the entity's list is still null.
 */
using FebUtil.Entities.BaseClasses;
namespace FebUtil.Entities.LazyLoading
{
    public class BreakerUnit_Lazy : LazyWithId_Base<BreakerUnit, IBreakerUnit>, IBreakerUnit
    {
        #region Constructors

        /// <summary>
        /// Neither constructor sets GetEans, GetIcs, GetCurve_I2t or GetCurve_IpI; the caller
        /// assigns them after construction.
        /// </summary>
        public BreakerUnit_Lazy(IBreakerUnit entity) : base(entity) { }
        public BreakerUnit_Lazy(int id, System.Func<int, IBreakerUnit> getEntity) : base(id, getEntity) { }
        #endregion Constructors

        #region Properties
        public string Guid
        {
            get
            {
                return Entity.Guid;
            }
            set
            {
                Entity.Guid = value;
            }
        }


        public BreakerClassEnum BreakerClass
        {
            get
            {
                return Entity.BreakerClass;
            }
            set
            {
                Entity.BreakerClass = value;
            }
        }


        public string Manufacturer
        {
            get
            {
                return Entity.Manufacturer;
            }
            set
            {
                Entity.Manufacturer = value;
            }
        }


        public string Type
        {
            get
            {
                return Entity.Type;
            }
            set
            {
                Entity.Type = value;
            }
        }


        /// <summary>
        /// RatedIn, Un and Umax are floats passed through without unit conversion and without any
        /// check that Un stays at or below Umax.
        /// </summary>
        public float RatedIn
        {
            get
            {
                return Entity.RatedIn;
            }
            set
            {
                Entity.RatedIn = value;
            }
        }


        public float Un
        {
            get
            {
                return Entity.Un;
            }
            set
            {
                Entity.Un = value;
            }
        }


        public float Umax
        {
            get
            {
                return Entity.Umax;
            }
            set
            {
                Entity.Umax = value;
            }
        }


        public string Standard
        {
            get
            {
                return Entity.Standard;
            }
            set
            {
                Entity.Standard = value;
            }
        }


        /// <summary>
        /// No setter here updates this timestamp; it changes only when a caller assigns it.
        /// </summary>
        public System.DateTime LastModified
        {
            get
            {
                return Entity.LastModified;
            }
            set
            {
                Entity.LastModified = value;
            }
        }


        /// <summary>
        /// The Uop voltage flags are separate booleans, so any combination, including none set, is
        /// stored as given.
        /// </summary>
        public bool Uop230V
        {
            get
            {
                return Entity.Uop230V;
            }
            set
            {
                Entity.Uop230V = value;
            }
        }


        public bool Uop400V
        {
            get
            {
                return Entity.Uop400V;
            }
            set
            {
                Entity.Uop400V = value;
            }
        }


        public bool Uop440V
        {
            get
            {
                return Entity.Uop440V;
            }
            set
            {
                Entity.Uop440V = value;
            }
        }


        public bool Uop500V
        {
            get
            {
                return Entity.Uop500V;
            }
            set
            {
                Entity.Uop500V = value;
            }
        }


        public bool Uop690V
        {
            get
            {
                return Entity.Uop690V;
            }
            set
            {
                Entity.Uop690V = value;
            }
        }


        public bool Uop1000V
        {
            get
            {
                return Entity.Uop1000V;
            }
            set
            {
                Entity.Uop1000V = value;
            }
        }


        /// <summary>
        /// The seven numbered performance class strings are each independent; nothing in this
        /// wrapper links an index to a particular Uop flag.
        /// </summary>
        public string PerformanceClass1
        {
            get
            {
                return Entity.PerformanceClass1;
            }
            set
            {
                Entity.PerformanceClass1 = value;
            }
        }


        public string PerformanceClass2
        {
            get
            {
                return Entity.PerformanceClass2;
            }
            set
            {
                Entity.PerformanceClass2 = value;
            }
        }


        public string PerformanceClass3
        {
            get
            {
                return Entity.PerformanceClass3;
            }
            set
            {
                Entity.PerformanceClass3 = value;
            }
        }


        public string PerformanceClass4
        {
            get
            {
                return Entity.PerformanceClass4;
            }
            set
            {
                Entity.PerformanceClass4 = value;
            }
        }


        public string PerformanceClass5
        {
            get
            {
                return Entity.PerformanceClass5;
            }
            set
            {
                Entity.PerformanceClass5 = value;
            }
        }


        public string PerformanceClass6
        {
            get
            {
                return Entity.PerformanceClass6;
            }
            set
            {
                Entity.PerformanceClass6 = value;
            }
        }


        public string PerformanceClass7
        {
            get
            {
                return Entity.PerformanceClass7;
            }
            set
            {
                Entity.PerformanceClass7 = value;
            }
        }


        /// <summary>
        /// Availability and the Obsolete flags below are set separately per country, so a unit can
        /// be marked both available and obsolete in the same country; nothing here excludes that.
        /// </summary>
        public bool AvailableInDK
        {
            get
            {
                return Entity.AvailableInDK;
            }
            set
            {
                Entity.AvailableInDK = value;
            }
        }


        public bool AvailableInFI
        {
            get
            {
                return Entity.AvailableInFI;
            }
            set
            {
                Entity.AvailableInFI = value;
            }
        }


        public bool AvailableInNO
        {
            get
            {
                return Entity.AvailableInNO;
            }
            set
            {
                Entity.AvailableInNO = value;
            }
        }


        public bool AvailableInSE
        {
            get
            {
                return Entity.AvailableInSE;
            }
            set
            {
                Entity.AvailableInSE = value;
            }
        }


        public bool AvailableInUK
        {
            get
            {
                return Entity.AvailableInUK;
            }
            set
            {
                Entity.AvailableInUK = value;
            }
        }


        public bool DiscriminationUse
        {
            get
            {
                return Entity.DiscriminationUse;
            }
            set
            {
                Entity.DiscriminationUse = value;
            }
        }


        public bool LimitingDevice
        {
            get
            {
                return Entity.LimitingDevice;
            }
            set
            {
                Entity.LimitingDevice = value;
            }
        }


        public bool ObsoleteDK
        {
            get
            {
                return Entity.ObsoleteDK;
            }
            set
            {
                Entity.ObsoleteDK = value;
            }
        }


        public bool ObsoleteFI
        {
            get
            {
                return Entity.ObsoleteFI;
            }
            set
            {
                Entity.ObsoleteFI = value;
            }
        }


        public bool ObsoleteNO
        {
            get
            {
                return Entity.ObsoleteNO;
            }
            set
            {
                Entity.ObsoleteNO = value;
            }
        }


        public bool ObsoleteSE
        {
            get
            {
                return Entity.ObsoleteSE;
            }
            set
            {
                Entity.ObsoleteSE = value;
            }
        }


        public bool ObsoleteUK
        {
            get
            {
                return Entity.ObsoleteUK;
            }
            set
            {
                Entity.ObsoleteUK = value;
            }
        }


        public bool DataVerified
        {
            get
            {
                return Entity.DataVerified;
            }
            set
            {
                Entity.DataVerified = value;
            }
        }

        /// <summary>
        /// Writing SelfDefined does not set a flag; it rewrites DefinitionType. True becomes
        /// SelfDefined and false becomes TorletraReg, so any other DefinitionType value is
        /// overwritten. The getter reads the record's own SelfDefined.
        /// </summary>
        public bool SelfDefined
        {
            get
            {
                // The getter reads Entity.SelfDefined while the setter writes DefinitionType, so
                // the value read back after setting depends on how the entity derives SelfDefined
                // from DefinitionType.
                return Entity.SelfDefined;
            }
            set
            {
                // Setting false always selects TorletraReg, even if the earlier value was some
                // other non-self-defined kind.
                Entity.DefinitionType = value ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg;
            }
        }


        /// <summary>
        /// Setting this directly bypasses the true/false mapping of SelfDefined, so any
        /// DefinitionEnum value, not only SelfDefined or TorletraReg, can be stored.
        /// </summary>
        public DefinitionEnum DefinitionType
        {
            get
            {
                return Entity.DefinitionType;
            }
            set
            {
                Entity.DefinitionType = value;
            }
        }



        /// <summary>
        /// Originator and ModifiedBy are plain strings; neither is filled in automatically when
        /// other properties change.
        /// </summary>
        public string Originator
        {
            get
            {
                return Entity.Originator;
            }
            set
            {
                Entity.Originator = value;
            }
        }


        public string ModifiedBy
        {
            get
            {
                return Entity.ModifiedBy;
            }
            set
            {
                Entity.ModifiedBy = value;
            }
        }

        /// <summary>
        /// One web page string per country, using the same country suffixes as AvailableIn and
        /// Obsolete; each is forwarded on its own.
        /// </summary>
        public string WebPageDK
        {
            get
            {
                return Entity.WebPageDK;
            }
            set
            {
                Entity.WebPageDK = value;
            }
        }


        public string WebPageFI
        {
            get
            {
                return Entity.WebPageFI;
            }
            set
            {
                Entity.WebPageFI = value;
            }
        }


        public string WebPageNO
        {
            get
            {
                return Entity.WebPageNO;
            }
            set
            {
                Entity.WebPageNO = value;
            }
        }


        public string WebPageSE
        {
            get
            {
                return Entity.WebPageSE;
            }
            set
            {
                Entity.WebPageSE = value;
            }
        }


        public string WebPageUK
        {
            get
            {
                return Entity.WebPageUK;
            }
            set
            {
                Entity.WebPageUK = value;
            }
        }


        /// <summary>
        /// The pole variants use the same suffixes as the article and EAN numbers of
        /// BreakerUnitEan, but these flags are not derived from BUEans and are not kept in step
        /// with it here.
        /// </summary>
        public bool ExistAs1p
        {
            get
            {
                return Entity.ExistAs1p;
            }
            set
            {
                Entity.ExistAs1p = value;
            }
        }


        public bool ExistAs2p
        {
            get
            {
                return Entity.ExistAs2p;
            }
            set
            {
                Entity.ExistAs2p = value;
            }
        }


        public bool ExistAs3p
        {
            get
            {
                return Entity.ExistAs3p;
            }
            set
            {
                Entity.ExistAs3p = value;
            }
        }


        public bool ExistAs4p
        {
            get
            {
                return Entity.ExistAs4p;
            }
            set
            {
                Entity.ExistAs4p = value;
            }
        }


        public bool ExistAs1pN
        {
            get
            {
                return Entity.ExistAs1pN;
            }
            set
            {
                Entity.ExistAs1pN = value;
            }
        }


        public bool ExistAs3pN
        {
            get
            {
                return Entity.ExistAs3pN;
            }
            set
            {
                Entity.ExistAs3pN = value;
            }
        }


        /// <summary>
        /// Independent of UseBreakingCapacityForHigherVoltageInIT; the wrapper allows both to be
        /// true at once.
        /// </summary>
        public bool NotForUseInIT
        {
            get
            {
                return Entity.NotForUseInIT;
            }
            set
            {
                Entity.NotForUseInIT = value;
            }
        }


        public bool UseBreakingCapacityForHigherVoltageInIT
        {
            get
            {
                return Entity.UseBreakingCapacityForHigherVoltageInIT;
            }
            set
            {
                Entity.UseBreakingCapacityForHigherVoltageInIT = value;
            }
        }


        public bool ReleasedForPublication
        {
            get
            {
                return Entity.ReleasedForPublication;
            }
            set
            {
                Entity.ReleasedForPublication = value;
            }
        }


        public bool PublishedForUse
        {
            get
            {
                return Entity.PublishedForUse;
            }
            set
            {
                Entity.PublishedForUse = value;
            }
        }


        /// <summary>
        /// The self-protecting current and time and their two tolerances are separate floats;
        /// nothing here checks that a tolerance is non-negative or ties it to its value.
        /// </summary>
        public float SelfProtectingCurrent
        {
            get
            {
                return Entity.SelfProtectingCurrent;
            }
            set
            {
                Entity.SelfProtectingCurrent = value;
            }
        }


        public float SelfProtectingTime
        {
            get
            {
                return Entity.SelfProtectingTime;
            }
            set
            {
                Entity.SelfProtectingTime = value;
            }
        }


        public float SelfProtectingCurrentTolerance
        {
            get
            {
                return Entity.SelfProtectingCurrentTolerance;
            }
            set
            {
                Entity.SelfProtectingCurrentTolerance = value;
            }
        }


        public float SelfProtectingTimeTolerance
        {
            get
            {
                return Entity.SelfProtectingTimeTolerance;
            }
            set
            {
                Entity.SelfProtectingTimeTolerance = value;
            }
        }

        /// <summary>
        /// Loader for BUEans, assigned by the caller; it must be set before BUEans is read while
        /// the entity's list is null, because the getter invokes it without a null check.
        /// </summary>
        public System.Func<System.Collections.Generic.List<IBreakerUnitEan>> GetEans { get; set; }
        /// <summary>
        /// Example: on the first read with Entity.BUEans null, GetEans runs once and its list is
        /// stored on the entity, so later reads return that same list without calling GetEans
        /// again. If GetEans returns null, the entity's list stays null and the next read calls
        /// GetEans again.
        /// </summary>
        public System.Collections.Generic.List<IBreakerUnitEan> BUEans
        {
            get
            {
                if (Entity.BUEans == null)
                {
                    Entity.BUEans = GetEans();
                }
                return Entity.BUEans;
            }
            // Assigning a list replaces the entity's list; assigning null makes the next read call
            // GetEans again.
            set
            {
                Entity.BUEans = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as GetEans: BUIcs invokes it without a null check whenever the
        /// entity's list is null.
        /// </summary>
        public System.Func<System.Collections.Generic.List<IBreakerUnitIc>> GetIcs { get; set; }
        public System.Collections.Generic.List<IBreakerUnitIc> BUIcs
        {
            get
            {
                if (Entity.BUIcs == null)
                {
                    Entity.BUIcs = GetIcs();
                }
                return Entity.BUIcs;
            }
            set
            {
                Entity.BUIcs = value;
            }
        }

        /// <summary>
        /// Curves_I2t and Curves_IpI keep separate lists with separate loaders, so loading one
        /// never fills the other.
        /// </summary>
        public System.Func<System.Collections.Generic.List<IProtectiveDeviceCurve>> GetCurve_I2t { get; set; }
        public System.Collections.Generic.List<IProtectiveDeviceCurve> Curves_I2t
        {
            get
            {
                if (Entity.Curves_I2t == null)
                {
                    Entity.Curves_I2t = GetCurve_I2t();
                }
                return Entity.Curves_I2t;
            }
            set
            {
                Entity.Curves_I2t = value;
            }
        }

        public System.Func<System.Collections.Generic.List<IProtectiveDeviceCurve>> GetCurve_IpI { get; set; }
        public System.Collections.Generic.List<IProtectiveDeviceCurve> Curves_IpI
        {
            get
            {
                if (Entity.Curves_IpI == null)
                {
                    Entity.Curves_IpI = GetCurve_IpI();
                }
                return Entity.Curves_IpI;
            }
            set
            {
                Entity.Curves_IpI = value;
            }
        }

        #endregion Properties

        



        /// <summary>
        /// Forwards to the entity's CopyData and leaves the four loader Func properties alone,
        /// since they belong to this wrapper rather than to the entity.
        /// </summary>
        public void CopyData(IBreakerUnit from)
        {
            Entity.CopyData(from);
        }
    }
}
