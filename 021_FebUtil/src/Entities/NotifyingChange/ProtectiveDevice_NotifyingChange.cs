/*
 * Lets bound screens edit one protective device record, which the base class holds as Entity.
 * Getters read that record on every call. Most setters write to the record and then call
 * NotifyPropertyChanged with a literal property name, so a handler that reads back sees the new
 * value. SelfDefined turns its bool into a DefinitionType value before writing.
 * FindProtectiveDeviceTable, AppendBreakerUnit, AppendTrippingUnit and CopyData pass straight to
 * the record and raise nothing. Any change they make reaches bound screens only through a later
 * property notification. The wrapper has no fields, so every value is shared with other holders of
 * the record.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Wraps an IProtectiveDevice. Each setter writes to the record and then raises a notification
    /// with the property's name. SelfDefined and TrippingCurveDesignation are the exceptions.
    /// </summary>
    public class ProtectiveDevice_NotifyingChange : NotifyingChange_Base<ProtectiveDevice, IProtectiveDevice>, IProtectiveDevice
    {
        #region Constructor
        /// <summary>
        /// Leaves the choice of the wrapped record to the base class.
        /// </summary>
        public ProtectiveDevice_NotifyingChange() : base()
        {
        }

        /// <summary>
        /// Wraps the given device. Edits here change that same object.
        /// </summary>
        public ProtectiveDevice_NotifyingChange(IProtectiveDevice entity) : base(entity)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Writing ID only changes the record's value. The wrapper does not look up, reload or
        /// replace anything for the new ID.
        /// </summary>
        public Int32 ID
        {
            get
            {
                return Entity.ID;
            }
            set
            {
                // The record is updated before the event so that handlers reading ID during the
                // notification already see the new value.
                Entity.ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Passed as a string without null or format checks. Guid and ID are independent, and
        /// neither is derived from the other here.
        /// </summary>
        public String Guid
        {
            get
            {
                return Entity.Guid;
            }
            set
            {
                Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

        /// <summary>
        /// The ID properties and the BreakerUnit and TrippingUnit object properties are set
        /// separately. Nothing here keeps them consistent with each other.
        /// </summary>
        public int TrippingUnitID
        {
            get
            {
                return Entity.TrippingUnitID;
            }
            set
            {
                // Assigning a new ID leaves the TrippingUnit object as it was, and raises no
                // notification for TrippingUnit.
                Entity.TrippingUnitID = value;
                NotifyPropertyChanged("TrippingUnitID");
            }
        }

        public int BreakerUnitID
        {
            get
            {
                return Entity.BreakerUnitID;
            }
            set
            {
                Entity.BreakerUnitID = value;
                NotifyPropertyChanged("BreakerUnitID");
            }
        }

        /// <summary>
        /// A single string on the device, while the table wrapper keeps seven upstream and seven
        /// downstream slots. Nothing here matches this value against those slots.
        /// </summary>
        public string PerformanceClass
        {
            get
            {
                return Entity.PerformanceClass;
            }
            set
            {
                Entity.PerformanceClass = value;
                NotifyPropertyChanged("PerformanceClass");
            }
        }

        /// <summary>
        /// Passed through unchanged. No unit or range check is made here.
        /// </summary>
        public float RatedInProtection
        {
            get
            {
                return Entity.RatedInProtection;
            }
            set
            {
                Entity.RatedInProtection = value;
                NotifyPropertyChanged("RatedInProtection");
            }
        }

        /// <summary>
        /// A float passed through as is. It is separate from RatedInProtection and
        /// BreakerUnitRatedIn, and setting one does not change the others.
        /// </summary>
        public float InRCD
        {
            get
            {
                return Entity.InRCD;
            }
            set
            {
                Entity.InRCD = value;
                NotifyPropertyChanged("InRCD");
            }
        }

        /// <summary>
        /// Enum values are stored as given. C# allows any integer of the underlying type to be cast
        /// to an enum, so an undefined value such as (BreakerClassEnum)99 would pass through here
        /// unchecked.
        /// </summary>
        public BreakerClassEnum BreakerClass
        {
            get
            {
                return Entity.BreakerClass;
            }
            set
            {
                Entity.BreakerClass = value;
                NotifyPropertyChanged("BreakerClass");
            }
        }

        /// <summary>
        /// Independent of BreakerClass. Setting one leaves the other unchanged, and only this
        /// property's name is raised.
        /// </summary>
        public TrippingClassEnum TrippingClass
        {
            get
            {
                return Entity.TrippingClass;
            }
            set
            {
                Entity.TrippingClass = value;
                NotifyPropertyChanged("TrippingClass");
            }
        }

        /// <summary>
        /// No setter here stamps this value. Editing Manufacturer, for example, leaves LastModified
        /// and ModifiedBy as they were until a caller assigns them.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                return Entity.LastModified;
            }
            set
            {
                Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }

        /// <summary>
        /// Each country flag is independent. Setting one does not change its Obsolete partner.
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
                NotifyPropertyChanged("AvailableInDK");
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
                NotifyPropertyChanged("AvailableInFI");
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
                NotifyPropertyChanged("AvailableInNO");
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
                NotifyPropertyChanged("AvailableInSE");
            }
        }

        /// <summary>
        /// The five countries DK, FI, NO, SE and UK each appear in three groups: Available,
        /// Obsolete and WebPage. The wrapper ties none of these properties together.
        /// </summary>
        public bool AvailableInUK
        {
            get
            {
                return Entity.AvailableInUK;
            }
            set
            {
                Entity.AvailableInUK = value;
                NotifyPropertyChanged("AvailableInUK");
            }
        }

        /// <summary>
        /// Stays as set. Editing any other property through this wrapper does not clear it.
        /// </summary>
        public bool DataVerified
        {
            get
            {
                return Entity.DataVerified;
            }
            set
            {
                Entity.DataVerified = value;
                NotifyPropertyChanged("DataVerified");
            }
        }

        /// <summary>
        /// The ExistAs, ArtNo and EanNo properties come in matching sets of six pole variants. A
        /// new variant needs all three properties added.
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
                NotifyPropertyChanged("ExistAs1p");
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
                NotifyPropertyChanged("ExistAs2p");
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
                NotifyPropertyChanged("ExistAs3p");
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
                NotifyPropertyChanged("ExistAs4p");
            }
        }

        /// <summary>
        /// The N variants are separate flags. Setting ExistAs1pN neither implies nor changes
        /// ExistAs1p.
        /// </summary>
        public bool ExistAs1pN
        {
            get
            {
                return Entity.ExistAs1pN;
            }
            set
            {
                Entity.ExistAs1pN = value;
                NotifyPropertyChanged("ExistAs1pN");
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
                NotifyPropertyChanged("ExistAs3pN");
            }
        }

        /// <summary>
        /// Stored whether or not ExistAs1p is true. Turning an ExistAs flag off does not clear its
        /// article number or EAN number.
        /// </summary>
        public string ArtNo1p
        {
            get
            {
                return Entity.ArtNo1p;
            }
            set
            {
                Entity.ArtNo1p = value;
                NotifyPropertyChanged("ArtNo1p");
            }
        }

        public string ArtNo2p
        {
            get
            {
                return Entity.ArtNo2p;
            }
            set
            {
                Entity.ArtNo2p = value;
                NotifyPropertyChanged("ArtNo2p");
            }
        }

        public string ArtNo3p
        {
            get
            {
                return Entity.ArtNo3p;
            }
            set
            {
                Entity.ArtNo3p = value;
                NotifyPropertyChanged("ArtNo3p");
            }
        }

        public string ArtNo4p
        {
            get
            {
                return Entity.ArtNo4p;
            }
            set
            {
                Entity.ArtNo4p = value;
                NotifyPropertyChanged("ArtNo4p");
            }
        }

        public string ArtNo1pN
        {
            get
            {
                return Entity.ArtNo1pN;
            }
            set
            {
                Entity.ArtNo1pN = value;
                NotifyPropertyChanged("ArtNo1pN");
            }
        }

        public string ArtNo3pN
        {
            get
            {
                return Entity.ArtNo3pN;
            }
            set
            {
                Entity.ArtNo3pN = value;
                NotifyPropertyChanged("ArtNo3pN");
            }
        }

        /// <summary>
        /// Stored as text, so leading zeros are kept. No check digit is validated here.
        /// </summary>
        public string EanNo1p
        {
            get
            {
                return Entity.EanNo1p;
            }
            set
            {
                Entity.EanNo1p = value;
                NotifyPropertyChanged("EanNo1p");
            }
        }

        public string EanNo2p
        {
            get
            {
                return Entity.EanNo2p;
            }
            set
            {
                Entity.EanNo2p = value;
                NotifyPropertyChanged("EanNo2p");
            }
        }

        public string EanNo3p
        {
            get
            {
                return Entity.EanNo3p;
            }
            set
            {
                Entity.EanNo3p = value;
                NotifyPropertyChanged("EanNo3p");
            }
        }

        public string EanNo4p
        {
            get
            {
                return Entity.EanNo4p;
            }
            set
            {
                Entity.EanNo4p = value;
                NotifyPropertyChanged("EanNo4p");
            }
        }

        public string EanNo1pN
        {
            get
            {
                return Entity.EanNo1pN;
            }
            set
            {
                Entity.EanNo1pN = value;
                NotifyPropertyChanged("EanNo1pN");
            }
        }

        public string EanNo3pN
        {
            get
            {
                return Entity.EanNo3pN;
            }
            set
            {
                Entity.EanNo3pN = value;
                NotifyPropertyChanged("EanNo3pN");
            }
        }

        /// <summary>
        /// The getter reads SelfDefined from the record, but the setter writes DefinitionType. True
        /// maps to SelfDefined, and false always maps to TorletraReg, whatever the type was before.
        /// </summary>
        public bool SelfDefined
        {
            // The wrapper does not keep the bool. A read after a write returns whatever the record
            // reports for the DefinitionType that was just written.
            get
            {
                return Entity.SelfDefined;
            }
            set
            {
                // This setter has only two outcomes, SelfDefined or TorletraReg. Among this
                // wrapper's properties, any other DefinitionEnum member can be set only through
                // DefinitionType.
                if (value)
                {
                    Entity.DefinitionType = DefinitionEnum.SelfDefined;
                }
                else
                {
                    Entity.DefinitionType = DefinitionEnum.TorletraReg;
                }
                // Only "SelfDefined" is announced. Screens bound to DefinitionType are not told
                // that it changed through this setter.
                NotifyPropertyChanged("SelfDefined");
            }
        }

        public DefinitionEnum DefinitionType
        {
            get
            {
                return Entity.DefinitionType;
            }
            set
            {
                // Announces only "DefinitionType". Screens bound to SelfDefined, whose value may
                // follow from this one, are not told.
                Entity.DefinitionType = value;
                NotifyPropertyChanged("DefinitionType");
            }
        }

        /// <summary>
        /// Manufacturer, BreakerUnitType and TrippingUnitType are strings kept on the device
        /// itself. Setting them does not touch the BreakerUnit or TrippingUnit objects.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return Entity.Manufacturer;
            }
            set
            {
                Entity.Manufacturer = value;
                NotifyPropertyChanged("Manufacturer");
            }
        }

        public string BreakerUnitType
        {
            get
            {
                return Entity.BreakerUnitType;
            }
            set
            {
                Entity.BreakerUnitType = value;
                NotifyPropertyChanged("BreakerUnitType");
            }
        }

        public string TrippingUnitType
        {
            get
            {
                return Entity.TrippingUnitType;
            }
            set
            {
                Entity.TrippingUnitType = value;
                NotifyPropertyChanged("TrippingUnitType");
            }
        }

        /// <summary>
        /// This setter raises no change notification, so bound screens keep showing the old
        /// designation until something else refreshes them.
        /// </summary>
        public string TrippingCurveDesignation
        {
            // Reads the record on each call, so a new designation is returned at once even though
            // no event announced it.
            get
            {
                return Entity.TrippingCurveDesignation;
            }
            set
            {
                Entity.TrippingCurveDesignation = value;
            }
        }

        /// <summary>
        /// Stored on the device, not read from the BreakerUnit object. Replacing BreakerUnit leaves
        /// this value as it was.
        /// </summary>
        public float BreakerUnitRatedIn
        {
            get
            {
                return Entity.BreakerUnitRatedIn;
            }
            set
            {
                Entity.BreakerUnitRatedIn = value;
                NotifyPropertyChanged("BreakerUnitRatedIn");
            }
        }

        /// <summary>
        /// Obsolete flags sit beside the Available flags for each country. Both are stored as
        /// given, with no rule linking them here.
        /// </summary>
        public bool ObsoleteDK
        {
            get
            {
                return Entity.ObsoleteDK;
            }
            set
            {
                // Setting ObsoleteDK to true leaves AvailableInDK unchanged, so both may be true
                // at the same time.
                Entity.ObsoleteDK = value;
                NotifyPropertyChanged("ObsoleteDK");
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
                NotifyPropertyChanged("ObsoleteFI");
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
                NotifyPropertyChanged("ObsoleteNO");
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
                NotifyPropertyChanged("ObsoleteSE");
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
                NotifyPropertyChanged("ObsoleteUK");
            }
        }

        /// <summary>
        /// Free text with no format check. An empty or null value is passed to the record as given.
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
                NotifyPropertyChanged("WebPageDK");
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
                NotifyPropertyChanged("WebPageFI");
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
                NotifyPropertyChanged("WebPageNO");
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
                NotifyPropertyChanged("WebPageSE");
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
                NotifyPropertyChanged("WebPageUK");
            }
        }

        public string Originator
        {
            get
            {
                return Entity.Originator;
            }
            set
            {
                Entity.Originator = value;
                NotifyPropertyChanged("Originator");
            }
        }

        /// <summary>
        /// Set only when a caller assigns it. Originator and ModifiedBy are separate values, and no
        /// setter here fills in either one.
        /// </summary>
        public string ModifiedBy
        {
            get
            {
                return Entity.ModifiedBy;
            }
            set
            {
                Entity.ModifiedBy = value;
                NotifyPropertyChanged("ModifiedBy");
            }
        }

        /// <summary>
        /// Replacing the unit object does not update BreakerUnitID or raise any notification for
        /// it.
        /// </summary>
        public IBreakerUnit BreakerUnit
        {
            get
            {
                return Entity.BreakerUnit;
            }
            set
            {
                // Replacing the object also leaves BreakerUnitType and BreakerUnitRatedIn on the
                // device as they were, and raises no notification for them.
                Entity.BreakerUnit = value;
                NotifyPropertyChanged("BreakerUnit");
            }
        }

        public ITrippingUnit TrippingUnit
        {
            get
            {
                return Entity.TrippingUnit;
            }
            set
            {
                // Likewise, TrippingUnitID, TrippingUnitType and TrippingCurveDesignation stay as
                // they were when the tripping unit object is replaced.
                Entity.TrippingUnit = value;
                NotifyPropertyChanged("TrippingUnit");
            }
        }

        /// <summary>
        /// Released and Published are independent flags. No ordering between them is enforced here.
        /// </summary>
        public bool ReleasedForPublication
        {
            get
            {
                return Entity.ReleasedForPublication;
            }
            set
            {
                Entity.ReleasedForPublication = value;
                NotifyPropertyChanged("ReleasedForPublication");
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
                NotifyPropertyChanged("PublishedForUse");
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Kopierar från till detta föremål.
        /// </summary>
        public void CopyData(IProtectiveDevice from)
        {
            // Copies into the wrapped record without raising any notification. Bound screens need
            // a separate refresh.
            Entity.CopyData(from);
        }

        /// <summary>
        /// Delegates the lookup. By default it asks for a discrimination table at a voltage level
        /// of at least voltageLevelMin. What comes back when nothing matches is decided by the
        /// record.
        /// </summary>
        public IProtectiveDeviceTable FindProtectiveDeviceTable(IProtectiveDevice upstreamDevice, float voltageLevelMin, bool discriminationTable = true)
        {
            // The default of true for discriminationTable is fixed where this wrapper's method is
            // called. A caller that omits the argument therefore always passes true on to the
            // record, whatever default the record's own method declares. upstreamDevice may itself
            // be a wrapper, since this class implements IProtectiveDevice.
            return Entity.FindProtectiveDeviceTable(upstreamDevice, voltageLevelMin, discriminationTable);
        }

        /// <summary>
        /// Delegates to the record and raises no notification, so screens bound to BreakerUnit are
        /// not told.
        /// </summary>
        public void AppendBreakerUnit(IBreakerUnit bu)
        {
            // To refresh bound screens afterwards, a caller can assign BreakerUnit the value it
            // now returns. That runs the setter above, which raises the notification.
            Entity.AppendBreakerUnit(bu);
        }

        /// <summary>
        /// Delegates to the record and raises no notification, so screens bound to TrippingUnit are
        /// not told.
        /// </summary>
        public void AppendTrippingUnit(ITrippingUnit tu)
        {
            // The same holds here: assigning TrippingUnit its current value afterwards runs the
            // notifying setter and refreshes screens bound to it.
            Entity.AppendTrippingUnit(tu);
        }

        #endregion

    }
}
