/*
 * Wraps an ITrippingUnit entity so that each property write is passed to the wrapped Entity and
 * then announced through NotifyPropertyChanged under that property's name. Getters read straight
 * from Entity and the wrapper keeps no copy of any value. The curve methods, the temperature
 * correction and the adjustment check are pure pass-throughs that return the entity's result
 * unchanged and notify nothing. One setter departs from the pattern: SelfDefined writes
 * DefinitionType instead of a field of its own name. Since the class implements ITrippingUnit
 * itself, it can stand in wherever the plain entity interface is used.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class TrippingUnit_NotifyingChange : NotifyingChange_Base<TrippingUnit, ITrippingUnit>, ITrippingUnit
    {

        #region Constructor & copy constructor
        //Default constructor
        public TrippingUnit_NotifyingChange()
        {
        }

        /// <summary>
        /// Hands the entity to the base constructor. This class adds no null check, so what happens
        /// with a null entity depends on the base class.
        /// </summary>
        public TrippingUnit_NotifyingChange(ITrippingUnit entity) : base(entity)
        {
        }
        #endregion

        #region Get set for properties

        public int ID
        {
            get { return Entity.ID; }
            // Like every setter here, this one writes to Entity before calling
            // NotifyPropertyChanged, so a listener that reads the value back sees the new one. It
            // notifies even when the assigned value equals the old one, because no comparison is
            // made.
            set
            {
                Entity.ID = value;
                // The string must match the property name exactly. The compiler does not check it,
                // so renaming a property means changing its literal too.
                NotifyPropertyChanged("ID");
            }
        }


        /// <summary>
        /// The value is stored as given. This wrapper does no format or uniqueness check on it.
        /// </summary>
        public string Guid
        {
            get { return Entity.Guid; }
            set
            {
                Entity.Guid = value;
                NotifyPropertyChanged("Guid");
            }
        }

        /// <summary>
        /// Stored and announced like any other property. No other property in this class changes
        /// when the class changes.
        /// </summary>
        public TrippingClassEnum TrippingClass
        {
            get { return Entity.TrippingClass; }
            set
            {
                Entity.TrippingClass = value;
                NotifyPropertyChanged("TrippingClass");
            }
        }

        public string Manufacturer
        {
            get { return Entity.Manufacturer; }
            set
            {
                Entity.Manufacturer = value;
                NotifyPropertyChanged("Manufacturer");
            }
        }

        public string Type
        {
            get { return Entity.Type; }
            set
            {
                Entity.Type = value;
                NotifyPropertyChanged("Type");
            }
        }

        public string Standard
        {
            get { return Entity.Standard; }
            set
            {
                Entity.Standard = value;
                NotifyPropertyChanged("Standard");
            }
        }

        /// <summary>
        /// Nothing in this class updates LastModified when other properties are set. It changes
        /// only when it is assigned directly, or through whatever the entity's own methods do.
        /// </summary>
        public DateTime LastModified
        {
            get { return Entity.LastModified; }
            set
            {
                Entity.LastModified = value;
                NotifyPropertyChanged("LastModified");
            }
        }

        #region Tripping unit availability
        /// <summary>
        /// The five availability flags are independent of one another and of the matching Obsolete
        /// flags. No setter here changes more than the one field it writes.
        /// </summary>
        public bool AvailableInDK
        {
            get { return Entity.AvailableInDK; }
            set
            {
                Entity.AvailableInDK = value;
                NotifyPropertyChanged("AvailableInDK");
            }
        }

        public bool AvailableInFI
        {
            get { return Entity.AvailableInFI; }
            set
            {
                Entity.AvailableInFI = value;
                NotifyPropertyChanged("AvailableInFI");
            }
        }

        public bool AvailableInNO
        {
            get { return Entity.AvailableInNO; }
            set
            {
                Entity.AvailableInNO = value;
                NotifyPropertyChanged("AvailableInNO");
            }
        }

        public bool AvailableInSE
        {
            get { return Entity.AvailableInSE; }
            set
            {
                Entity.AvailableInSE = value;
                NotifyPropertyChanged("AvailableInSE");
            }
        }

        public bool AvailableInUK
        {
            get { return Entity.AvailableInUK; }
            set
            {
                Entity.AvailableInUK = value;
                NotifyPropertyChanged("AvailableInUK");
            }
        }
        #endregion

        #region Curves

        /// <summary>
        /// These flags are separate from the LProtection, SProtection, IProtection and GProtection
        /// objects further down. Setting a flag here does not create, clear or change the matching
        /// protection object.
        /// </summary>
        public bool Lcurve
        {
            get { return Entity.Lcurve; }
            set
            {
                Entity.Lcurve = value;
                NotifyPropertyChanged("Lcurve");
            }
        }

        public bool Scurve
        {
            get { return Entity.Scurve; }
            set
            {
                Entity.Scurve = value;
                NotifyPropertyChanged("Scurve");
            }
        }

        public bool Icurve
        {
            get { return Entity.Icurve; }
            set
            {
                Entity.Icurve = value;
                NotifyPropertyChanged("Icurve");
            }
        }

        public bool Gcurve
        {
            get { return Entity.Gcurve; }
            set
            {
                Entity.Gcurve = value;
                NotifyPropertyChanged("Gcurve");
            }
        }
        #endregion

        /// <summary>
        /// The four HasNProtection flags are written one by one. Setting one does not clear or set
        /// the others in this wrapper, so keeping them consistent is up to the caller or the
        /// entity.
        /// </summary>
        public bool HasNProtection
        {
            get { return Entity.HasNProtection; }
            set
            {
                Entity.HasNProtection = value;
                NotifyPropertyChanged("HasNProtection");
            }
        }

        public bool HasNProtectionSelect
        {
            get { return Entity.HasNProtectionSelect; }
            set
            {
                Entity.HasNProtectionSelect = value;
                NotifyPropertyChanged("HasNProtectionSelect");
            }
        }

        public bool HasNProtection50
        {
            get { return Entity.HasNProtection50; }
            set
            {
                Entity.HasNProtection50 = value;
                NotifyPropertyChanged("HasNProtection50");
            }
        }

        public bool HasNProtection100
        {
            get { return Entity.HasNProtection100; }
            set
            {
                Entity.HasNProtection100 = value;
                NotifyPropertyChanged("HasNProtection100");
            }
        }

        /// <summary>
        /// ReleasedForPublication and PublishedForUse are separate fields. Changing one leaves the
        /// other as it was.
        /// </summary>
        public bool ReleasedForPublication
        {
            get { return Entity.ReleasedForPublication; }
            set
            {
                Entity.ReleasedForPublication = value;
                NotifyPropertyChanged("ReleasedForPublication");
            }
        }

        public bool PublishedForUse
        {
            get { return Entity.PublishedForUse; }
            set
            {
                Entity.PublishedForUse = value;
                NotifyPropertyChanged("PublishedForUse");
            }
        }

        public bool AtexVerified
        {
            get { return Entity.AtexVerified; }
            set
            {
                Entity.AtexVerified = value;
                NotifyPropertyChanged("AtexVerified");
            }
        }

        public bool DiscriminationUse
        {
            get { return Entity.DiscriminationUse; }
            set
            {
                Entity.DiscriminationUse = value;
                NotifyPropertyChanged("DiscriminationUse");
            }
        }

        #region Verification of the data
        public bool DataVerified
        {
            get { return Entity.DataVerified; }
            set
            {
                Entity.DataVerified = value;
                NotifyPropertyChanged("DataVerified");
            }
        }
        #endregion

        public string ArtNo1p
        {
            get { return Entity.ArtNo1p; }
            set
            {
                Entity.ArtNo1p = value;
                NotifyPropertyChanged("ArtNo1p");
            }
        }

        public string ArtNo2p
        {
            get { return Entity.ArtNo2p; }
            set
            {
                Entity.ArtNo2p = value;
                NotifyPropertyChanged("ArtNo2p");
            }
        }

        public string ArtNo3p
        {
            get { return Entity.ArtNo3p; }
            set
            {
                Entity.ArtNo3p = value;
                NotifyPropertyChanged("ArtNo3p");
            }
        }

        public string ArtNo4p
        {
            get { return Entity.ArtNo4p; }
            set
            {
                Entity.ArtNo4p = value;
                NotifyPropertyChanged("ArtNo4p");
            }
        }

        public string ArtNo1pN
        {
            get { return Entity.ArtNo1pN; }
            set
            {
                Entity.ArtNo1pN = value;
                NotifyPropertyChanged("ArtNo1pN");
            }
        }

        public string ArtNo3pN
        {
            get { return Entity.ArtNo3pN; }
            set
            {
                Entity.ArtNo3pN = value;
                NotifyPropertyChanged("ArtNo3pN");
            }
        }

        public string EanNo1p
        {
            get { return Entity.EanNo1p; }
            set
            {
                Entity.EanNo1p = value;
                NotifyPropertyChanged("EanNo1p");
            }
        }

        public string EanNo2p
        {
            get { return Entity.EanNo2p; }
            set
            {
                Entity.EanNo2p = value;
                NotifyPropertyChanged("EanNo2p");
            }
        }

        public string EanNo3p
        {
            get { return Entity.EanNo3p; }
            set
            {
                Entity.EanNo3p = value;
                NotifyPropertyChanged("EanNo3p");
            }
        }

        public string EanNo4p
        {
            get { return Entity.EanNo4p; }
            set
            {
                Entity.EanNo4p = value;
                NotifyPropertyChanged("EanNo4p");
            }
        }


        public string EanNo1pN
        {
            get { return Entity.EanNo1pN; }
            set
            {
                Entity.EanNo1pN = value;
                NotifyPropertyChanged("EanNo1pN");
            }
        }

        public string EanNo3pN
        {
            get { return Entity.EanNo3pN; }
            set
            {
                Entity.EanNo3pN = value;
                NotifyPropertyChanged("EanNo3pN");
            }
        }

        /// <summary>
        /// The getter reads Entity.SelfDefined, while the setter writes Entity.DefinitionType and
        /// announces only "SelfDefined". A listener watching DefinitionType is not told when this
        /// setter changes it.
        /// </summary>
        public bool SelfDefined
        {
            get { return Entity.SelfDefined; }
            set
            {
                // True maps to DefinitionEnum.SelfDefined and false maps to
                // DefinitionEnum.TorletraReg, so clearing the flag always selects TorletraReg, even
                // if DefinitionType held some other value before.
                if (value)
                {
                    Entity.DefinitionType = DefinitionEnum.SelfDefined;
                }
                else
                {
                    Entity.DefinitionType = DefinitionEnum.TorletraReg;
                }
                NotifyPropertyChanged("SelfDefined");
            }
        }


        /// <summary>
        /// This setter announces only "DefinitionType". A view bound to SelfDefined gets no
        /// notification when DefinitionType is set here, even though SelfDefined's setter writes
        /// this same field.
        /// </summary>
        public DefinitionEnum DefinitionType
        {
            get { return Entity.DefinitionType; }
            set
            {
                Entity.DefinitionType = value;
                NotifyPropertyChanged("DefinitionType");
            }
        }

        public string CurveDesignation
        {
            get { return Entity.CurveDesignation; }
            set
            {
                Entity.CurveDesignation = value;
                NotifyPropertyChanged("CurveDesignation");
            }
        }

        #region Obsolete flags
        public bool ObsoleteDK
        {
            get { return Entity.ObsoleteDK; }
            set
            {
                Entity.ObsoleteDK = value;
                NotifyPropertyChanged("ObsoleteDK");
            }
        }

        public bool ObsoleteFI
        {
            get { return Entity.ObsoleteFI; }
            set
            {
                Entity.ObsoleteFI = value;
                NotifyPropertyChanged("ObsoleteFI");
            }
        }

        public bool ObsoleteNO
        {
            get { return Entity.ObsoleteNO; }
            set
            {
                Entity.ObsoleteNO = value;
                NotifyPropertyChanged("ObsoleteNO");
            }
        }

        public bool ObsoleteSE
        {
            get { return Entity.ObsoleteSE; }
            set
            {
                Entity.ObsoleteSE = value;
                NotifyPropertyChanged("ObsoleteSE");
            }
        }

        public bool ObsoleteUK
        {
            get { return Entity.ObsoleteUK; }
            set
            {
                Entity.ObsoleteUK = value;
                NotifyPropertyChanged("ObsoleteUK");
            }
        }
        #endregion

        #region WebURLs
        /// <summary>
        /// Each web page string is stored as given. No URL parsing or validation happens in this
        /// wrapper.
        /// </summary>
        public string WebPageDK
        {
            get { return Entity.WebPageDK; }
            set
            {
                Entity.WebPageDK = value;
                NotifyPropertyChanged("WebPageDK");
            }
        }

        public string WebPageFI
        {
            get { return Entity.WebPageFI; }
            set
            {
                Entity.WebPageFI = value;
                NotifyPropertyChanged("WebPageFI");
            }
        }

        public string WebPageNO
        {
            get { return Entity.WebPageNO; }
            set
            {
                Entity.WebPageNO = value;
                NotifyPropertyChanged("WebPageNO");
            }
        }

        public string WebPageSE
        {
            get { return Entity.WebPageSE; }
            set
            {
                Entity.WebPageSE = value;
                NotifyPropertyChanged("WebPageSE");
            }
        }

        public string WebPageUK
        {
            get { return Entity.WebPageUK; }
            set
            {
                Entity.WebPageUK = value;
                NotifyPropertyChanged("WebPageUK");
            }
        }
        #endregion

        public string Originator
        {
            get { return Entity.Originator; }
            set
            {
                Entity.Originator = value;
                NotifyPropertyChanged("Originator");
            }
        }

        /// <summary>
        /// Like LastModified, this is not filled in automatically when other properties change. It
        /// changes only when assigned.
        /// </summary>
        public string ModifiedBy
        {
            get { return Entity.ModifiedBy; }
            set
            {
                Entity.ModifiedBy = value;
                NotifyPropertyChanged("ModifiedBy");
            }
        }

        public bool ZoneDiscriminationAvailable
        {
            get { return Entity.ZoneDiscriminationAvailable; }
            set
            {
                Entity.ZoneDiscriminationAvailable = value;
                NotifyPropertyChanged("ZoneDiscriminationAvailable");
            }
        }

        /// <summary>
        /// The getter hands out the entity's own list object. Adding to or removing from that list
        /// calls no NotifyPropertyChanged. Only assigning a whole new list through this setter
        /// does.
        /// </summary>
        public List<ITrippingUnitInModule> Modules
        {
            get { return Entity.Modules; }
            set
            {
                Entity.Modules = value;
                NotifyPropertyChanged("Modules");
            }
        }
        #region Curves
        /// <summary>
        /// Only replacing the protection object notifies. Changes made to properties inside the
        /// returned ILSIGRprotection are not seen by this wrapper.
        /// </summary>
        public ILSIGRprotection LProtection
        {
            get { return Entity.LProtection; }
            set
            {
                Entity.LProtection = value;
                NotifyPropertyChanged("LProtection");
            }
        }

        public ILSIGRprotection SProtection
        {
            get { return Entity.SProtection; }
            set
            {
                Entity.SProtection = value;
                NotifyPropertyChanged("SProtection");
            }
        }

        public ILSIGRprotection IProtection
        {
            get { return Entity.IProtection; }
            set
            {
                Entity.IProtection = value;
                NotifyPropertyChanged("IProtection");
            }
        }

        public ILSIGRprotection GProtection
        {
            get { return Entity.GProtection; }
            set
            {
                Entity.GProtection = value;
                NotifyPropertyChanged("GProtection");
            }
        }

        /// <summary>
        /// As with the protection objects, only assigning a new ThermalMagnetic notifies, and edits
        /// inside the object do not.
        /// </summary>
        public IThermalMagneticTrippingUnit ThermalMagnetic
        {
            get { return Entity.ThermalMagnetic; }
            set
            {
                Entity.ThermalMagnetic = value;
                NotifyPropertyChanged("ThermalMagnetic");
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Delegates the copy to the entity and sends no notification, so views bound to this
        /// wrapper are not told which properties the copy changed.
        /// </summary>
        public void CopyData(ITrippingUnit from)
        {
            Entity.CopyData(from);
        }

        /// <summary>
        /// The default of 9999 is passed to the entity unchanged, and the wrapper adds no meaning
        /// of its own to it. The entity's result is returned as is.
        /// </summary>
        public float AmbientTemperatureCorrection(float ambientTemperature = 9999)
        {
            return Entity.AmbientTemperatureCorrection(ambientTemperature);
        }

        /// <summary>
        /// The caller's omitted arguments take this wrapper's defaults, not the entity's. That is
        /// because every one of the 17 parameters is passed explicitly below, and C# fills in
        /// defaults at the call site. If the entity's defaults are changed, these must be changed
        /// too for the wrapper to behave the same.
        /// </summary>
        public List<CurvePoint> GetUpperCurve(float Xmultiplicator = 1,
            bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0,
            float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0,
            float setShortTimeI2tTimeDelay = 0,
            bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false,
            bool useInstantaneousFunction = true,
            float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0,
            float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0)
        {
            // Arguments are passed by position in the entity's order. Many neighbours share the
            // type float or bool, so swapping two of them would still compile while silently
            // changing the curve.
            return Entity.GetUpperCurve(Xmultiplicator, useSetValues, setValueThermal, setValueShortTime,
                                        setValueInstantaneous,
                                        setThermalTimeDelay, setShortTimeTimeDelay, setShortTimeI2tTimeDelay,
                                        useLongTimeFunction, useShortTimeFunction, useShortTimeI2tFunction,
                                        useInstantaneousFunction, ambientTemperature, selfProtectingCurrent,
                                        selfProtectingTime,
                                        selfProtectingCurrentTolerance, selfProtectingTimeTolerance);
        }

        /// <summary>
        /// Takes the same 17 parameters with the same defaults as GetUpperCurve, so both curves
        /// built from one set of settings use matching inputs. Any change to one list needs the
        /// same change in the other.
        /// </summary>
        public List<CurvePoint> GetLowerCurve(float Xmultiplicator = 1,
            bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0,
            float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0,
            float setShortTimeI2tTimeDelay = 0,
            bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false,
            bool useInstantaneousFunction = true,
            float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0,
            float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0)
        {
            // Forwarded by position in the same order as GetUpperCurve. Swapping two same-typed
            // arguments here would compile without complaint.
            return Entity.GetLowerCurve(Xmultiplicator, useSetValues,
                                   setValueThermal, setValueShortTime, setValueInstantaneous,
                                   setThermalTimeDelay, setShortTimeTimeDelay, setShortTimeI2tTimeDelay,
                                   useLongTimeFunction, useShortTimeFunction, useShortTimeI2tFunction,
                                   useInstantaneousFunction, ambientTemperature,
                                   selfProtectingCurrent, selfProtectingTime, selfProtectingCurrentTolerance,
                                   selfProtectingTimeTolerance);
        }

        /// <summary>
        /// Returns the entity's check result directly. This wrapper adds no checks of its own and
        /// notifies nothing.
        /// </summary>
        public bool CorrectExistanceOfAdjustments()
        {
            return Entity.CorrectExistanceOfAdjustments();
        }
    }
}
