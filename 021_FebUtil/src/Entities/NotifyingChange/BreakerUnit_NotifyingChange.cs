/*
 * Wraps an IBreakerUnit so that each property write goes to the wrapped entity and is then
 * announced through NotifyPropertyChanged under that property's name. Almost every member is a
 * plain pass-through to Entity from NotifyingChange_Base. The exceptions are SelfDefined, whose
 * setter writes DefinitionType instead of a SelfDefined field, and CopyData, which forwards a bulk
 * copy without raising any notification. Availability flags, obsolete flags and web pages come in
 * fixed sets for DK, FI, NO, SE and UK, and four lists of related records are passed through by
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// The generic arguments give the base the concrete BreakerUnit and its interface; implementing
    /// IBreakerUnit lets the wrapper stand in for the entity wherever that interface is expected.
    /// </summary>
    public class BreakerUnit_NotifyingChange : NotifyingChange_Base<BreakerUnit, IBreakerUnit>, IBreakerUnit
    {
        /// <summary>
        /// What Entity holds is left to the base's parameterless constructor.
        /// </summary>
        public BreakerUnit_NotifyingChange(){}
        /// <summary>
        /// The given entity is handed to the base, so writes here change the same object the caller
        /// passed.
        /// </summary>
        public BreakerUnit_NotifyingChange(IBreakerUnit entity) : base(entity) { }

        /// <summary>
        /// As with every pass-through here, the entity is written before the name is raised, so a
        /// handler reading the property back sees the new value. With no equality check, assigning
        /// the current value still notifies.
        /// </summary>
        public int ID
        {
            get { return Entity.ID; }
            set { Entity.ID = value; NotifyPropertyChanged("ID"); }
        }

        public string Guid
        {
            get { return Entity.Guid; }
            set { Entity.Guid = value; NotifyPropertyChanged("Guid"); }
        }

        /// <summary>
        /// C# allows any underlying integer to be cast to BreakerClassEnum, and this setter passes
        /// the value on without checking it against the enum's named members.
        /// </summary>
        public BreakerClassEnum BreakerClass
        {
            get { return Entity.BreakerClass; }
            set { Entity.BreakerClass = value; NotifyPropertyChanged("BreakerClass"); }
        }
        
        public string Manufacturer
        {
            get { return Entity.Manufacturer; }
            set { Entity.Manufacturer = value; NotifyPropertyChanged("Manufacturer"); }
        }

        public string Type
        {
            get { return Entity.Type; }
            set { Entity.Type = value; NotifyPropertyChanged("Type"); }
        }

        /// <summary>
        /// RatedIn, Un and Umax are independent floats; the wrapper relates none of them to each
        /// other or to the Uop flags below.
        /// </summary>
        public float RatedIn
        {
            get { return Entity.RatedIn; }
            set { Entity.RatedIn = value; NotifyPropertyChanged("RatedIn"); }
        }

        public float Un
        {
            get { return Entity.Un; }
            set { Entity.Un = value; NotifyPropertyChanged("Un"); }
        }

        public float Umax
        {
            get { return Entity.Umax; }
            set { Entity.Umax = value; NotifyPropertyChanged("Umax"); }
        }

        public string Standard
        {
            get { return Entity.Standard; }
            set { Entity.Standard = value; NotifyPropertyChanged("Standard"); }
        }

        /// <summary>
        /// This changes only when assigned directly. None of the other setters here update it, so a
        /// caller wanting it to follow edits has to set it as well.
        /// </summary>
        public DateTime LastModified
        {
            get { return Entity.LastModified; }
            set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); }
        }

        /// <summary>
        /// Each of the six Uop flags is its own bool, so any combination, including none or all,
        /// can be stored.
        /// </summary>
        public bool Uop230V
        {
            get { return Entity.Uop230V; }
            set { Entity.Uop230V = value; NotifyPropertyChanged("Uop230V"); }
        }

        public bool Uop400V
        {
            get { return Entity.Uop400V; }
            set { Entity.Uop400V = value; NotifyPropertyChanged("Uop400V"); }
        }

        public bool Uop440V
        {
            get { return Entity.Uop440V; }
            set { Entity.Uop440V = value; NotifyPropertyChanged("Uop440V"); }
        }

        public bool Uop500V
        {
            get { return Entity.Uop500V; }
            set { Entity.Uop500V = value; NotifyPropertyChanged("Uop500V"); }
        }

        public bool Uop690V
        {
            get { return Entity.Uop690V; }
            set { Entity.Uop690V = value; NotifyPropertyChanged("Uop690V"); }
        }

        public bool Uop1000V
        {
            get { return Entity.Uop1000V; }
            set { Entity.Uop1000V = value; NotifyPropertyChanged("Uop1000V"); }
        }

        /// <summary>
        /// There are seven numbered text slots, each stored and raised on its own; nothing here
        /// requires them to be filled in order.
        /// </summary>
        public string PerformanceClass1
        {
            get { return Entity.PerformanceClass1; }
            set { Entity.PerformanceClass1 = value; NotifyPropertyChanged("PerformanceClass1"); }
        }

        public string PerformanceClass2
        {
            get { return Entity.PerformanceClass2; }
            set { Entity.PerformanceClass2 = value; NotifyPropertyChanged("PerformanceClass2"); }
        }

        public string PerformanceClass3
        {
            get { return Entity.PerformanceClass3; }
            set { Entity.PerformanceClass3 = value; NotifyPropertyChanged("PerformanceClass3"); }
        }

        public string PerformanceClass4
        {
            get { return Entity.PerformanceClass4; }
            set { Entity.PerformanceClass4 = value; NotifyPropertyChanged("PerformanceClass4"); }
        }

        public string PerformanceClass5
        {
            get { return Entity.PerformanceClass5; }
            set { Entity.PerformanceClass5 = value; NotifyPropertyChanged("PerformanceClass5"); }
        }

        public string PerformanceClass6
        {
            get { return Entity.PerformanceClass6; }
            set { Entity.PerformanceClass6 = value; NotifyPropertyChanged("PerformanceClass6"); }
        }

        public string PerformanceClass7
        {
            get { return Entity.PerformanceClass7; }
            set { Entity.PerformanceClass7 = value; NotifyPropertyChanged("PerformanceClass7"); }
        }
        
        /// <summary>
        /// Availability, obsolete status and web page are separate per-country members, so as far
        /// as this wrapper is concerned a country can be both available and obsolete at once.
        /// </summary>
        public bool AvailableInDK
        {
            get { return Entity.AvailableInDK; }
            set { Entity.AvailableInDK = value; NotifyPropertyChanged("AvailableInDK"); }
        }
        
        public bool AvailableInFI
        {
            get { return Entity.AvailableInFI; }
            set { Entity.AvailableInFI = value; NotifyPropertyChanged("AvailableInFI"); }
        }
        
        public bool AvailableInNO
        {
            get { return Entity.AvailableInNO; }
            set { Entity.AvailableInNO = value; NotifyPropertyChanged("AvailableInNO"); }
        }
        
        public bool AvailableInSE
        {
            get { return Entity.AvailableInSE; }
            set { Entity.AvailableInSE = value; NotifyPropertyChanged("AvailableInSE"); }
        }
        
        public bool AvailableInUK
        {
            get { return Entity.AvailableInUK; }
            set { Entity.AvailableInUK = value; NotifyPropertyChanged("AvailableInUK"); }
        }

        public bool DiscriminationUse
        {
            get { return Entity.DiscriminationUse; }
            set { Entity.DiscriminationUse = value; NotifyPropertyChanged("DiscriminationUse"); }
        }

        public bool LimitingDevice
        {
            get { return Entity.LimitingDevice; }
            set { Entity.LimitingDevice = value; NotifyPropertyChanged("LimitingDevice"); }
        }
        
        public bool DataVerified
        {
            get { return Entity.DataVerified; }
            set { Entity.DataVerified = value; NotifyPropertyChanged("DataVerified"); }
        }

        public bool SelfDefined
        {
            // The getter reads Entity.SelfDefined, but the setter never writes it and writes
            // Entity.DefinitionType instead. The value read back after a set is whatever the
            // entity's SelfDefined yields for the new DefinitionType.
            get { return Entity.SelfDefined; }
            set 
            {
                // True maps to SelfDefined and false maps to TorletraReg, so a definition type
                // other than these two is lost once this property is set.
                if (value)
                {
                    Entity.DefinitionType = DefinitionEnum.SelfDefined;
                }
                else
                {
                    Entity.DefinitionType = DefinitionEnum.TorletraReg;
                }
                // Only the SelfDefined name is raised, although DefinitionType is the field that
                // changed, so a listener watching DefinitionType is not told by this setter.
                NotifyPropertyChanged("SelfDefined"); 
            }
        }

        /// <summary>
        /// Setting DefinitionType directly raises only DefinitionType, not SelfDefined, even though
        /// SelfDefined's setter writes this same field.
        /// </summary>
        public DefinitionEnum DefinitionType
        {
            get { return Entity.DefinitionType; }
            set { Entity.DefinitionType = value; NotifyPropertyChanged("DefinitionType"); }
        }

        public bool ObsoleteDK
        {
            get { return Entity.ObsoleteDK; }
            set { Entity.ObsoleteDK = value; NotifyPropertyChanged("ObsoleteDK"); }
        }

        public bool ObsoleteFI
        {
            get { return Entity.ObsoleteFI; }
            set { Entity.ObsoleteFI = value; NotifyPropertyChanged("ObsoleteFI"); }
        }

        public bool ObsoleteNO
        {
            get { return Entity.ObsoleteNO; }
            set { Entity.ObsoleteNO = value; NotifyPropertyChanged("ObsoleteNO"); }
        }

        public bool ObsoleteSE
        {
            get { return Entity.ObsoleteSE; }
            set { Entity.ObsoleteSE = value; NotifyPropertyChanged("ObsoleteSE"); }
        }

        public bool ObsoleteUK
        {
            get { return Entity.ObsoleteUK; }
            set { Entity.ObsoleteUK = value; NotifyPropertyChanged("ObsoleteUK"); }
        }

        public string WebPageDK
        {
            get { return Entity.WebPageDK; }
            set { Entity.WebPageDK = value; NotifyPropertyChanged("WebPageDK"); }
        }

        public string WebPageFI
        {
            get { return Entity.WebPageFI; }
            set { Entity.WebPageFI = value; NotifyPropertyChanged("WebPageFI"); }
        }

        public string WebPageNO
        {
            get { return Entity.WebPageNO; }
            set { Entity.WebPageNO = value; NotifyPropertyChanged("WebPageNO"); }
        }

        public string WebPageSE
        {
            get { return Entity.WebPageSE; }
            set { Entity.WebPageSE = value; NotifyPropertyChanged("WebPageSE"); }
        }

        public string WebPageUK
        {
            get { return Entity.WebPageUK; }
            set { Entity.WebPageUK = value; NotifyPropertyChanged("WebPageUK"); }
        }

        /// <summary>
        /// Originator and ModifiedBy are plain strings set by the caller; no setter here fills
        /// ModifiedBy on its own.
        /// </summary>
        public string Originator
        {
            get { return Entity.Originator; }
            set { Entity.Originator = value; NotifyPropertyChanged("Originator"); }
        }

        public string ModifiedBy
        {
            get { return Entity.ModifiedBy; }
            set { Entity.ModifiedBy = value; NotifyPropertyChanged("ModifiedBy"); }
        }
        
        /// <summary>
        /// These are six independent ExistAs flags; the wrapper neither keeps them mutually
        /// exclusive nor requires any of them to be set.
        /// </summary>
        public bool ExistAs1p
        {
            get { return Entity.ExistAs1p; }
            set { Entity.ExistAs1p = value; NotifyPropertyChanged("ExistAs1p"); }
        }

        public bool ExistAs2p
        {
            get { return Entity.ExistAs2p; }
            set { Entity.ExistAs2p = value; NotifyPropertyChanged("ExistAs2p"); }
        }

        public bool ExistAs3p
        {
            get { return Entity.ExistAs3p; }
            set { Entity.ExistAs3p = value; NotifyPropertyChanged("ExistAs3p"); }
        }

        public bool ExistAs4p
        {
            get { return Entity.ExistAs4p; }
            set { Entity.ExistAs4p = value; NotifyPropertyChanged("ExistAs4p"); }
        }

        public bool ExistAs1pN
        {
            get { return Entity.ExistAs1pN; }
            set { Entity.ExistAs1pN = value; NotifyPropertyChanged("ExistAs1pN"); }
        }

        public bool ExistAs3pN
        {
            get { return Entity.ExistAs3pN; }
            set { Entity.ExistAs3pN = value; NotifyPropertyChanged("ExistAs3pN"); }
        }
 
        public bool NotForUseInIT
        {
            get { return Entity.NotForUseInIT; }
            set { Entity.NotForUseInIT = value; NotifyPropertyChanged("NotForUseInIT"); }
        }

        public bool UseBreakingCapacityForHigherVoltageInIT
        {
            get { return Entity.UseBreakingCapacityForHigherVoltageInIT; }
            set { Entity.UseBreakingCapacityForHigherVoltageInIT = value; NotifyPropertyChanged("UseBreakingCapacityForHigherVoltageInIT"); }
        }

        /// <summary>
        /// The getter returns the entity's own list, so items added or removed through it change
        /// the entity without any notification; only assigning a whole new list raises BUEans. The
        /// same holds for BUIcs and both curve lists below.
        /// </summary>
        public List<IBreakerUnitEan> BUEans
        {
            get { return Entity.BUEans; }
            set { Entity.BUEans = value; NotifyPropertyChanged("BUEans"); }
        }

        public List<IBreakerUnitIc> BUIcs
        {
            get { return Entity.BUIcs; }
            set { Entity.BUIcs = value; NotifyPropertyChanged("BUIcs"); }
        }

        /// <summary>
        /// Curves_I2t and Curves_IpI are separate lists of the same curve type, and assigning one
        /// never touches the other.
        /// </summary>
        public List<IProtectiveDeviceCurve> Curves_I2t
        {
            get { return Entity.Curves_I2t; }
            set { Entity.Curves_I2t = value; NotifyPropertyChanged("Curves_I2t"); }
        }

        public List<IProtectiveDeviceCurve> Curves_IpI
        {
            get { return Entity.Curves_IpI; }
            set { Entity.Curves_IpI = value; NotifyPropertyChanged("Curves_IpI"); }
        }

        /// <summary>
        /// ReleasedForPublication and PublishedForUse are independent bools; setting one here does
        /// not set the other.
        /// </summary>
        public bool ReleasedForPublication
        {
            get { return Entity.ReleasedForPublication; }
            set { Entity.ReleasedForPublication = value; NotifyPropertyChanged("ReleasedForPublication"); }
        }

        public bool PublishedForUse
        {
            get { return Entity.PublishedForUse; }
            set { Entity.PublishedForUse = value; NotifyPropertyChanged("PublishedForUse"); }
        }

        /// <summary>
        /// The four SelfProtecting values, the two tolerances included, are separate floats that
        /// the wrapper passes on with no range check of its own, negative or NaN values included.
        /// </summary>
        public float SelfProtectingCurrent
        {
            get { return Entity.SelfProtectingCurrent; }
            set { Entity.SelfProtectingCurrent = value; NotifyPropertyChanged("SelfProtectingCurrent"); }
        }

        public float SelfProtectingTime
        {
            get { return Entity.SelfProtectingTime; }
            set { Entity.SelfProtectingTime = value; NotifyPropertyChanged("SelfProtectingTime"); }
        }

        public float SelfProtectingCurrentTolerance
        {
            get { return Entity.SelfProtectingCurrentTolerance; }
            set { Entity.SelfProtectingCurrentTolerance = value; NotifyPropertyChanged("SelfProtectingCurrentTolerance"); }
        }

        public float SelfProtectingTimeTolerance
        {
            get { return Entity.SelfProtectingTimeTolerance; }
            set { Entity.SelfProtectingTimeTolerance = value; NotifyPropertyChanged("SelfProtectingTimeTolerance"); }
        }

        /// <summary>
        /// Forwards straight to the entity's own CopyData and raises no NotifyPropertyChanged, so
        /// anything bound to this wrapper is not told that fields changed and has to re-read the
        /// properties afterwards.
        /// </summary>
        public void CopyData(IBreakerUnit from)
        {
            Entity.CopyData(from);
        }
    }
}
