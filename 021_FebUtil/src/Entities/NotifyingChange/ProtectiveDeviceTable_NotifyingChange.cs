/*
 * Lets bound screens edit one protective-device table record, which the base class holds as
 * Entity. Each getter reads that record on every call, and each setter writes the value to the
 * record first and then calls NotifyPropertyChanged with the property's name as a string literal.
 * The class has no fields of its own, so every value lives in the record and is shared with any
 * other holder of it. The class implements IProtectiveDeviceTable itself, so it can be passed
 * wherever that interface is expected, including to another table's CopyData. CopyData forwards to
 * the record without notifying.
 */
using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Wraps an IProtectiveDeviceTable so that every setter writes straight through to the wrapped
    /// record and then raises a change notification named after the property. Nothing is cached
    /// here, so the wrapper and the record never drift apart.
    /// </summary>
    public class ProtectiveDeviceTable_NotifyingChange : NotifyingChange_Base<ProtectiveDeviceTable, IProtectiveDeviceTable>, IProtectiveDeviceTable
    {
        #region Constructor
        /// <summary>
        /// Leaves the choice of the wrapped record to the base class. Check there whether Entity is
        /// set before any property is read.
        /// </summary>
        public ProtectiveDeviceTable_NotifyingChange() : base()
        {
        }

        /// <summary>
        /// Wraps the given record. Changes made here are made to that same object, so anyone else
        /// holding it sees them.
        /// </summary>
        public ProtectiveDeviceTable_NotifyingChange(IProtectiveDeviceTable entity) : base(entity)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The notification is raised even when the new value equals the old one, so bound screens
        /// may refresh without a real change.
        /// </summary>
        public Int32 ID
        {
            // Reads through to Entity each time. A value that other code writes straight to the
            // record is returned here at once, but this wrapper raises no notification for such an
            // outside change.
            get
            {
                return Entity.ID;
            }
            set
            {
                // The write comes before the notification so that a handler which reads ID back
                // while handling the event already sees the new value. Swapping the two lines
                // would hand listeners the old value.
                Entity.ID = value;
                // The name is a string literal and is not taken from the property. If ID is
                // renamed and this text is not, listeners wait on a name that is never raised. The
                // same holds for every setter in this class.
                NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// The identity key is stored as a string. No format check is made here.
        /// </summary>
        public String Guid
        {
            get
            {
                return Entity.Guid;
            }
            set
            {
                // No null or empty check is made either. A null Guid is handed to the record as it
                // is, and the notification still fires.
                Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

        /// <summary>
        /// Upstream and Downstream properties form mirrored pairs. A setter on one side never
        /// touches its partner, so updating both sides takes two assignments and raises two
        /// notifications.
        /// </summary>
        public string ManufacturerUpstream
        {
            get
            {
                return Entity.ManufacturerUpstream;
            }
            set
            {
                Entity.ManufacturerUpstream = value;
                // If the record's setter throws, this call is never reached. Listeners are told
                // only about assignments that completed.
                NotifyPropertyChanged("ManufacturerUpstream");
            }
        }

        public string BreakerTypeUpstream
        {
            get
            {
                return Entity.BreakerTypeUpstream;
            }
            set
            {
                Entity.BreakerTypeUpstream = value;
                NotifyPropertyChanged("BreakerTypeUpstream");
            }
        }

        /// <summary>
        /// Float values are passed through unchanged. Rounding, units and range checks belong to
        /// the wrapped record or its callers.
        /// </summary>
        public float UltimateRatedInUpstream
        {
            get
            {
                return Entity.UltimateRatedInUpstream;
            }
            set
            {
                Entity.UltimateRatedInUpstream = value;
                NotifyPropertyChanged("UltimateRatedInUpstream");
            }
        }

        /// <summary>
        /// NominalInUpstream and UltimateRatedInUpstream are separate values. Setting one leaves
        /// the other as it was, and neither is compared with the other here.
        /// </summary>
        public float NominalInUpstream
        {
            get
            {
                return Entity.NominalInUpstream;
            }
            set
            {
                Entity.NominalInUpstream = value;
                NotifyPropertyChanged("NominalInUpstream");
            }
        }

        /// <summary>
        /// A short holds at most 32767. A wider value must be narrowed by the caller before it is
        /// assigned.
        /// </summary>
        public short NoRatedInUpstream
        {
            get
            {
                return Entity.NoRatedInUpstream;
            }
            // Assigning an int needs an explicit cast. In the default unchecked context,
            // (short)40000 wraps to 40000 − 65536 = −25536, and that negative value is what the
            // record receives and what listeners then read.
            set
            {
                Entity.NoRatedInUpstream = value;
                NotifyPropertyChanged("NoRatedInUpstream");
            }
        }

        public string ManufacturerDownstream
        {
            get
            {
                return Entity.ManufacturerDownstream;
            }
            set
            {
                Entity.ManufacturerDownstream = value;
                NotifyPropertyChanged("ManufacturerDownstream");
            }
        }

        public string BreakerTypeDownstream
        {
            get
            {
                return Entity.BreakerTypeDownstream;
            }
            set
            {
                Entity.BreakerTypeDownstream = value;
                NotifyPropertyChanged("BreakerTypeDownstream");
            }
        }

        public float UltimateRatedInDownstream
        {
            get
            {
                return Entity.UltimateRatedInDownstream;
            }
            set
            {
                Entity.UltimateRatedInDownstream = value;
                NotifyPropertyChanged("UltimateRatedInDownstream");
            }
        }

        public float NominalInDownstream
        {
            get
            {
                return Entity.NominalInDownstream;
            }
            set
            {
                Entity.NominalInDownstream = value;
                NotifyPropertyChanged("NominalInDownstream");
            }
        }

        /// <summary>
        /// Has the same 16-bit range as NoRatedInUpstream, from −32768 to 32767. The two counts are
        /// stored independently, and neither is derived from the other.
        /// </summary>
        public short NoRatedInDownstream
        {
            get
            {
                return Entity.NoRatedInDownstream;
            }
            set
            {
                Entity.NoRatedInDownstream = value;
                NotifyPropertyChanged("NoRatedInDownstream");
            }
        }

        /// <summary>
        /// Stored as given. FindProtectiveDeviceTable on the device wrapper takes a voltageLevelMin
        /// argument, but this wrapper never compares VoltageLevel against anything.
        /// </summary>
        public float VoltageLevel
        {
            get
            {
                return Entity.VoltageLevel;
            }
            set
            {
                Entity.VoltageLevel = value;
                NotifyPropertyChanged("VoltageLevel");
            }
        }

        /// <summary>
        /// Same name as the optional argument of FindProtectiveDeviceTable on the device wrapper.
        /// That argument decides which kind of table a lookup asks for.
        /// </summary>
        public bool DiscriminationTable
        {
            get
            {
                return Entity.DiscriminationTable;
            }
            // Changing this flag only stores the value and raises its name. Any lookup that
            // already returned this table is not repeated.
            set
            {
                Entity.DiscriminationTable = value;
                NotifyPropertyChanged("DiscriminationTable");
            }
        }

        /// <summary>
        /// No setter stamps this value. It changes only when a caller assigns it.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                return Entity.LastModified;
            }
            set
            {
                // DateTime is a value type and is stored as given. Its Kind (local, UTC or
                // unspecified) is neither checked nor converted here, so two records may hold
                // times in different kinds.
                Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }

        /// <summary>
        /// ThermalFactor, InstantaneousFactor and ShortTimeFactor are three independent floats.
        /// None is recomputed when another one changes.
        /// </summary>
        public float ThermalFactor
        {
            get
            {
                return Entity.ThermalFactor;
            }
            set
            {
                Entity.ThermalFactor = value;
                NotifyPropertyChanged("ThermalFactor");
            }
        }

        public float InstantaneousFactor
        {
            get
            {
                return Entity.InstantaneousFactor;
            }
            set
            {
                Entity.InstantaneousFactor = value;
                NotifyPropertyChanged("InstantaneousFactor");
            }
        }

        /// <summary>
        /// Upstream and downstream each have seven performance-class slots, numbered 1 to 7. A slot
        /// added on one side needs its partner on the other side and in the interface.
        /// </summary>
        public string PerformanceClass1Upstream
        {
            get
            {
                return Entity.PerformanceClass1Upstream;
            }
            set
            {
                // The slots are not packed. Clearing slot 3 leaves slots 4 to 7 where they were,
                // because each setter touches only its own slot.
                Entity.PerformanceClass1Upstream = value;
                NotifyPropertyChanged("PerformanceClass1Upstream");
            }
        }

        public string PerformanceClass2Upstream
        {
            get
            {
                return Entity.PerformanceClass2Upstream;
            }
            set
            {
                Entity.PerformanceClass2Upstream = value;
                NotifyPropertyChanged("PerformanceClass2Upstream");
            }
        }

        public string PerformanceClass3Upstream
        {
            get
            {
                return Entity.PerformanceClass3Upstream;
            }
            set
            {
                Entity.PerformanceClass3Upstream = value;
                NotifyPropertyChanged("PerformanceClass3Upstream");
            }
        }

        public string PerformanceClass4Upstream
        {
            get
            {
                return Entity.PerformanceClass4Upstream;
            }
            set
            {
                Entity.PerformanceClass4Upstream = value;
                NotifyPropertyChanged("PerformanceClass4Upstream");
            }
        }

        public string PerformanceClass5Upstream
        {
            get
            {
                return Entity.PerformanceClass5Upstream;
            }
            set
            {
                Entity.PerformanceClass5Upstream = value;
                NotifyPropertyChanged("PerformanceClass5Upstream");
            }
        }

        public string PerformanceClass6Upstream
        {
            get
            {
                return Entity.PerformanceClass6Upstream;
            }
            set
            {
                Entity.PerformanceClass6Upstream = value;
                NotifyPropertyChanged("PerformanceClass6Upstream");
            }
        }

        public string PerformanceClass7Upstream
        {
            get
            {
                return Entity.PerformanceClass7Upstream;
            }
            set
            {
                Entity.PerformanceClass7Upstream = value;
                NotifyPropertyChanged("PerformanceClass7Upstream");
            }
        }

        /// <summary>
        /// Downstream slot n is set apart from Upstream slot n. Assigning one side raises only that
        /// side's name, so a screen bound to the other side is not refreshed.
        /// </summary>
        public string PerformanceClass1Downstream
        {
            get
            {
                return Entity.PerformanceClass1Downstream;
            }
            set
            {
                Entity.PerformanceClass1Downstream = value;
                NotifyPropertyChanged("PerformanceClass1Downstream");
            }
        }

        public string PerformanceClass2Downstream
        {
            get
            {
                return Entity.PerformanceClass2Downstream;
            }
            set
            {
                Entity.PerformanceClass2Downstream = value;
                NotifyPropertyChanged("PerformanceClass2Downstream");
            }
        }

        public string PerformanceClass3Downstream
        {
            get
            {
                return Entity.PerformanceClass3Downstream;
            }
            set
            {
                Entity.PerformanceClass3Downstream = value;
                NotifyPropertyChanged("PerformanceClass3Downstream");
            }
        }

        public string PerformanceClass4Downstream
        {
            get
            {
                return Entity.PerformanceClass4Downstream;
            }
            set
            {
                Entity.PerformanceClass4Downstream = value;
                NotifyPropertyChanged("PerformanceClass4Downstream");
            }
        }

        public string PerformanceClass5Downstream
        {
            get
            {
                return Entity.PerformanceClass5Downstream;
            }
            set
            {
                Entity.PerformanceClass5Downstream = value;
                NotifyPropertyChanged("PerformanceClass5Downstream");
            }
        }

        public string PerformanceClass6Downstream
        {
            get
            {
                return Entity.PerformanceClass6Downstream;
            }
            set
            {
                Entity.PerformanceClass6Downstream = value;
                NotifyPropertyChanged("PerformanceClass6Downstream");
            }
        }

        public string PerformanceClass7Downstream
        {
            get
            {
                return Entity.PerformanceClass7Downstream;
            }
            set
            {
                Entity.PerformanceClass7Downstream = value;
                NotifyPropertyChanged("PerformanceClass7Downstream");
            }
        }

        /// <summary>
        /// TableNumber and TableGUID are separate values, and neither is checked against the other
        /// here.
        /// </summary>
        public int TableNumber
        {
            get
            {
                return Entity.TableNumber;
            }
            set
            {
                Entity.TableNumber = value;
                NotifyPropertyChanged("TableNumber");
            }
        }

        /// <summary>
        /// A plain string with no format or null check, like Guid. TableGUID and Guid are separate
        /// properties, and setting one leaves the other unchanged.
        /// </summary>
        public string TableGUID
        {
            get
            {
                return Entity.TableGUID;
            }
            set
            {
                Entity.TableGUID = value;
                NotifyPropertyChanged("TableGUID");
            }
        }

        /// <summary>
        /// Release types follow the same upstream and downstream pairing as the other per-side
        /// properties. They are stored as free text with no check against a list of allowed values.
        /// </summary>
        public string ReleaseTypeUpstream
        {
            get
            {
                return Entity.ReleaseTypeUpstream;
            }
            set
            {
                Entity.ReleaseTypeUpstream = value;
                NotifyPropertyChanged("ReleaseTypeUpstream");
            }
        }

        public string ReleaseTypeDownstream
        {
            get
            {
                return Entity.ReleaseTypeDownstream;
            }
            set
            {
                Entity.ReleaseTypeDownstream = value;
                NotifyPropertyChanged("ReleaseTypeDownstream");
            }
        }

        public float ShortTimeFactor
        {
            get
            {
                return Entity.ShortTimeFactor;
            }
            set
            {
                Entity.ShortTimeFactor = value;
                NotifyPropertyChanged("ShortTimeFactor");
            }
        }

        public float ShortTimeDelay
        {
            get
            {
                return Entity.ShortTimeDelay;
            }
            set
            {
                Entity.ShortTimeDelay = value;
                NotifyPropertyChanged("ShortTimeDelay");
            }
        }

        /// <summary>
        /// The settings are shorts while their minimum set values are floats. Nothing here compares
        /// ShortTimeSetting with ShortTimeMinSetValue, so a setting below the minimum is stored as
        /// given.
        /// </summary>
        public short ShortTimeSetting
        {
            get
            {
                return Entity.ShortTimeSetting;
            }
            set
            {
                Entity.ShortTimeSetting = value;
                NotifyPropertyChanged("ShortTimeSetting");
            }
        }

        public float ShortTimeMinSetValue
        {
            get
            {
                return Entity.ShortTimeMinSetValue;
            }
            set
            {
                Entity.ShortTimeMinSetValue = value;
                NotifyPropertyChanged("ShortTimeMinSetValue");
            }
        }

        /// <summary>
        /// The same applies to InstantaneousSetting and InstantaneousMinSetValue. Each is written
        /// and announced on its own, with no comparison between them.
        /// </summary>
        public short InstantaneousSetting
        {
            get
            {
                return Entity.InstantaneousSetting;
            }
            set
            {
                Entity.InstantaneousSetting = value;
                NotifyPropertyChanged("InstantaneousSetting");
            }
        }

        public float InstantaneousMinSetValue
        {
            get
            {
                return Entity.InstantaneousMinSetValue;
            }
            set
            {
                Entity.InstantaneousMinSetValue = value;
                NotifyPropertyChanged("InstantaneousMinSetValue");
            }
        }

        /// <summary>
        /// Each setting flag only reports its own name. No setter here changes or announces any
        /// related flag.
        /// </summary>
        public bool ShortTimeI2tDownstreamOff
        {
            get
            {
                return Entity.ShortTimeI2tDownstreamOff;
            }
            set
            {
                Entity.ShortTimeI2tDownstreamOff = value;
                NotifyPropertyChanged("ShortTimeI2tDownstreamOff");
            }
        }

        /// <summary>
        /// The flag names have mixed polarity: the downstream flag ends in Off and this upstream
        /// one ends in On. Each stores exactly the bool given, with no inversion here, so a caller
        /// must mind which sense each name carries.
        /// </summary>
        public bool ShortTimeI2tUpstreamOn
        {
            get
            {
                return Entity.ShortTimeI2tUpstreamOn;
            }
            set
            {
                Entity.ShortTimeI2tUpstreamOn = value;
                NotifyPropertyChanged("ShortTimeI2tUpstreamOn");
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
        /// Setting this to true leaves ShortTimeSetting, ShortTimeDelay and the other short-time
        /// values stored as they were. They are neither cleared nor announced.
        /// </summary>
        public bool ShortTimeUpstreamOff
        {
            get
            {
                return Entity.ShortTimeUpstreamOff;
            }
            set 
            {
                Entity.ShortTimeUpstreamOff = value;
                NotifyPropertyChanged("ShortTimeUpstreamOff");
            }
        }

        /// <summary>
        /// InstantaneousSetting and InstantaneousMinSetValue keep their values when this flag
        /// changes.
        /// </summary>
        public bool InstantaneousOff
        {
            get
            {
                return Entity.InstantaneousOff;
            }
            set
            {
                Entity.InstantaneousOff = value;
                NotifyPropertyChanged("InstantaneousOff");
            }
        }

        /// <summary>
        /// Distinct from ShortTimeSetting despite the similar name. Each has its own property on
        /// the record and its own notification literal, so a mistyped literal breaks binding for
        /// that property only.
        /// </summary>
        public short ShortTimeTimeSetting
        {
            get
            {
                return Entity.ShortTimeTimeSetting;
            }
            set
            {
                Entity.ShortTimeTimeSetting = value;
                NotifyPropertyChanged("ShortTimeTimeSetting");
            }
        }

        public float ShortTimeTimeMinSetValue
        {
            get
            {
                return Entity.ShortTimeTimeMinSetValue;
            }
            set
            {
                Entity.ShortTimeTimeMinSetValue = value;
                NotifyPropertyChanged("ShortTimeTimeMinSetValue");
            }
        }

        /// <summary>
        /// A plain flag. The wrapper looks at no curve or table data when it is set.
        /// </summary>
        public bool TrippingCurvesMayOverlap
        {
            get
            {
                return Entity.TrippingCurvesMayOverlap;
            }
            set
            {
                Entity.TrippingCurvesMayOverlap = value;
                NotifyPropertyChanged("TrippingCurvesMayOverlap");
            }
        }

        public bool UseSetInWhenChecking
        {
            get
            {
                return Entity.UseSetInWhenChecking;
            }
            set
            {
                Entity.UseSetInWhenChecking = value;
                NotifyPropertyChanged("UseSetInWhenChecking");
            }
        }

        /// <summary>
        /// Returns the list object held by the record. Adding to it or removing from it raises no
        /// notification; only assigning a new list does.
        /// </summary>
        public List<float> InUpstream
        {
            get
            {
                return Entity.InUpstream;
            }
            // Assigning the same list instance again still raises the notification, because the
            // setter compares nothing. That gives a way to make bound screens refresh after the
            // list was edited in place.
            set
            {
                Entity.InUpstream = value;
                NotifyPropertyChanged("InUpstream");
            }
        }

        /// <summary>
        /// InUpstream and InDownstream are separate lists. Nothing here keeps their lengths equal
        /// or matches their entries.
        /// </summary>
        public List<float> InDownstream
        {
            get
            {
                return Entity.InDownstream;
            }
            set
            {
                Entity.InDownstream = value;
                NotifyPropertyChanged("InDownstream");
            }
        }

        /// <summary>
        /// The same rule applies here. Changing entries inside the dictionary or its lists goes
        /// unnoticed by bound screens, so assign a new dictionary when a refresh is needed.
        /// </summary>
        public Dictionary<int, List<float>> TableData
        {
            get
            {
                return Entity.TableData;
            }
            // Keys are ints and each value is a list of floats. The wrapper checks neither for
            // missing keys nor for lists of different lengths before handing the dictionary to the
            // record.
            set
            {
                Entity.TableData = value;
                NotifyPropertyChanged("TableData");
            }
        }


        #endregion

        #region Functions

        /// <summary>
        /// Kopierar från till detta föremål.
        /// </summary>
        public void CopyData(IProtectiveDeviceTable from)
        {
            // Copies into the wrapped record without raising any change notification. Screens
            // bound to this wrapper will not refresh on their own after a copy.
            Entity.CopyData(from);
        }

        #endregion

    }
}
