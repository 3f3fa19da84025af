using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;

namespace FebUtil.Entities.LazyLoading
{
    public class TrippingUnit_Lazy : LazyWithId_Base<TrippingUnit, ITrippingUnit>, ITrippingUnit
    {
        /// <summary>
        /// Wraps an existing entity, but the loader delegates still start unset and must be
        /// assigned before any navigation property is read while Entity's value is null.
        /// </summary>
        public TrippingUnit_Lazy(ITrippingUnit entity) : base(entity) { }


        /// <summary>
        /// Supplies the base class with an id and a Func&lt;int, ITrippingUnit&gt; in place of a
        /// ready entity.
        /// </summary>
        public TrippingUnit_Lazy(int id, Func<int, ITrippingUnit> getEntity) : base(id, getEntity) { }


        /// <summary>
        /// Plain pass-through properties follow. None of them validate, convert or cache, so a
        /// value read back is whatever Entity holds.
        /// </summary>
        public String Guid { get => Entity.Guid; set => Entity.Guid = value; }

        public TrippingClassEnum TrippingClass { get => Entity.TrippingClass; set => Entity.TrippingClass = value; }

        public String Manufacturer { get => Entity.Manufacturer; set => Entity.Manufacturer = value; }
        public String Type { get => Entity.Type; set => Entity.Type = value; }
        public String Standard { get => Entity.Standard; set => Entity.Standard = value; }

        public DateTime LastModified { get => Entity.LastModified; set => Entity.LastModified = value; }

        /// <summary>
        /// The Available flags, and further down the Obsolete flags and WebPage strings, come in
        /// sets of five, one per suffix DK, FI, NO, SE and UK, each forwarded on its own.
        /// </summary>
        public Boolean AvailableInDK { get => Entity.AvailableInDK; set => Entity.AvailableInDK = value; }
        public Boolean AvailableInFI { get => Entity.AvailableInFI; set => Entity.AvailableInFI = value; }
        public Boolean AvailableInNO { get => Entity.AvailableInNO; set => Entity.AvailableInNO = value; }
        public Boolean AvailableInSE { get => Entity.AvailableInSE; set => Entity.AvailableInSE = value; }
        public Boolean AvailableInUK { get => Entity.AvailableInUK; set => Entity.AvailableInUK = value; }

        public Boolean Lcurve { get => Entity.Lcurve; set => Entity.Lcurve = value; }
        public Boolean Scurve { get => Entity.Scurve; set => Entity.Scurve = value; }
        public Boolean Icurve { get => Entity.Icurve; set => Entity.Icurve = value; }
        public Boolean Gcurve { get => Entity.Gcurve; set => Entity.Gcurve = value; }

        public Boolean HasNProtection { get => Entity.HasNProtection; set => Entity.HasNProtection = value; }
        public Boolean HasNProtectionSelect { get => Entity.HasNProtectionSelect; set => Entity.HasNProtectionSelect = value; }
        public Boolean HasNProtection50 { get => Entity.HasNProtection50; set => Entity.HasNProtection50 = value; }
        public Boolean HasNProtection100 { get => Entity.HasNProtection100; set => Entity.HasNProtection100 = value; }

        public Boolean AtexVerified { get => Entity.AtexVerified; set => Entity.AtexVerified = value; }
        public Boolean DiscriminationUse { get => Entity.DiscriminationUse; set => Entity.DiscriminationUse = value; }
        public Boolean DataVerified { get => Entity.DataVerified; set => Entity.DataVerified = value; }

        public String ArtNo1p { get => Entity.ArtNo1p; set => Entity.ArtNo1p = value; }
        public String ArtNo2p { get => Entity.ArtNo2p; set => Entity.ArtNo2p = value; }
        public String ArtNo3p { get => Entity.ArtNo3p; set => Entity.ArtNo3p = value; }
        public String ArtNo4p { get => Entity.ArtNo4p; set => Entity.ArtNo4p = value; }
        public String ArtNo1pN { get => Entity.ArtNo1pN; set => Entity.ArtNo1pN = value; }
        public String ArtNo3pN { get => Entity.ArtNo3pN; set => Entity.ArtNo3pN = value; }
        public String EanNo1p { get => Entity.EanNo1p; set => Entity.EanNo1p = value; }
        public String EanNo2p { get => Entity.EanNo2p; set => Entity.EanNo2p = value; }
        public String EanNo3p { get => Entity.EanNo3p; set => Entity.EanNo3p = value; }
        public String EanNo4p { get => Entity.EanNo4p; set => Entity.EanNo4p = value; }
        public String EanNo1pN { get => Entity.EanNo1pN; set => Entity.EanNo1pN = value; }
        public String EanNo3pN { get => Entity.EanNo3pN; set => Entity.EanNo3pN = value; }

        /// <summary>
        /// The setter writes DefinitionType rather than SelfDefined: true maps to SelfDefined,
        /// false to TorletraReg, so any other definition type is lost once false is assigned.
        /// </summary>
        public Boolean SelfDefined { get => Entity.SelfDefined; set => Entity.DefinitionType = value ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg; }
        /// <summary>
        /// Writing DefinitionType directly is the only way to set a value other than SelfDefined or
        /// TorletraReg. SelfDefined then reads back through Entity's own getter.
        /// </summary>
        public DefinitionEnum DefinitionType { get => Entity.DefinitionType; set => Entity.DefinitionType = value; }
        public String CurveDesignation { get => Entity.CurveDesignation; set => Entity.CurveDesignation = value; }

        public Boolean ObsoleteDK { get => Entity.ObsoleteDK; set => Entity.ObsoleteDK = value; }
        public Boolean ObsoleteFI { get => Entity.ObsoleteFI; set => Entity.ObsoleteFI = value; }
        public Boolean ObsoleteNO { get => Entity.ObsoleteNO; set => Entity.ObsoleteNO = value; }
        public Boolean ObsoleteSE { get => Entity.ObsoleteSE; set => Entity.ObsoleteSE = value; }
        public Boolean ObsoleteUK { get => Entity.ObsoleteUK; set => Entity.ObsoleteUK = value; }

        public String WebPageDK { get => Entity.WebPageDK; set => Entity.WebPageDK = value; }
        public String WebPageFI { get => Entity.WebPageFI; set => Entity.WebPageFI = value; }
        public String WebPageNO { get => Entity.WebPageNO; set => Entity.WebPageNO = value; }
        public String WebPageSE { get => Entity.WebPageSE; set => Entity.WebPageSE = value; }
        public String WebPageUK { get => Entity.WebPageUK; set => Entity.WebPageUK = value; }

        public String Originator { get => Entity.Originator; set => Entity.Originator = value; }
        public String ModifiedBy { get => Entity.ModifiedBy; set => Entity.ModifiedBy = value; }
        public Boolean ZoneDiscriminationAvailable { get => Entity.ZoneDiscriminationAvailable; set => Entity.ZoneDiscriminationAvailable = value; }

        public Boolean ReleasedForPublication { get => Entity.ReleasedForPublication; set => Entity.ReleasedForPublication = value; }
        public Boolean PublishedForUse { get => Entity.PublishedForUse; set => Entity.PublishedForUse = value; }


        /// <summary>
        /// Must be assigned before the first read that finds Entity.Modules null; otherwise
        /// invoking the null delegate throws NullReferenceException.
        /// </summary>
        public Func<List<ITrippingUnitInModule>> GetTrippingUnitInModules { get; set; }
        public List<ITrippingUnitInModule> Modules
        {
            // An empty list from the loader is stored and counts as loaded, so it is never fetched
            // again. A null result does not count, and the loader runs again on the next read.
            get { if (Entity.Modules == null) Entity.Modules = GetTrippingUnitInModules(); return Entity.Modules; }
            // Assigning null here makes the next read call GetTrippingUnitInModules again.
            set => Entity.Modules = value;
        }

        public Func<ILSIGRprotection> GetLProtection { get; set; }
        public ILSIGRprotection LProtection
        {
            // Each protection follows the same steps: check Entity, load through its own delegate
            // only when null, store, then return. The four delegates are independent, so assigning
            // one does not cover the others.
            get { if (Entity.LProtection == null) Entity.LProtection = GetLProtection(); return Entity.LProtection; }
            set => Entity.LProtection = value;
        }

        public Func<ILSIGRprotection> GetSProtection { get; set; }
        public ILSIGRprotection SProtection
        {
            get { if (Entity.SProtection == null) Entity.SProtection = GetSProtection(); return Entity.SProtection; }
            set => Entity.SProtection = value;
        }

        public Func<ILSIGRprotection> GetIProtection { get; set; }
        public ILSIGRprotection IProtection
        {
            get { if (Entity.IProtection == null) Entity.IProtection = GetIProtection(); return Entity.IProtection; }
            set => Entity.IProtection = value;
        }

        public Func<ILSIGRprotection> GetGProtection { get; set; }
        public ILSIGRprotection GProtection
        {
            get { if (Entity.GProtection == null) Entity.GProtection = GetGProtection(); return Entity.GProtection; }
            set => Entity.GProtection = value;
        }

        public Func<IThermalMagneticTrippingUnit> GetThermalMagnetic { get; set; }
        public IThermalMagneticTrippingUnit ThermalMagnetic
        {
            // The loaded thermal-magnetic unit is stored exactly as returned. This wrapper neither
            // wraps it nor sets any of its delegates.
            get { if (Entity.ThermalMagnetic == null) Entity.ThermalMagnetic = GetThermalMagnetic(); return Entity.ThermalMagnetic; }
            set => Entity.ThermalMagnetic = value;
        }


        /// <summary>
        /// Forwards to Entity without reading any navigation property, so none of the loader
        /// delegates run as part of the copy.
        /// </summary>
        public void CopyData(ITrippingUnit from) => Entity.CopyData(from);
        /// <summary>
        /// The default 9999f belongs to this signature and is handed to Entity unchanged. C# binds
        /// default arguments at the call site from the declared type, so calls made through
        /// ITrippingUnit use that interface's own default instead.
        /// </summary>
        public float AmbientTemperatureCorrection(float ambientTemperature = 9999f) => Entity.AmbientTemperatureCorrection(ambientTemperature);
        /// <summary>
        /// All seventeen arguments pass to Entity in the same order, and as with
        /// AmbientTemperatureCorrection the defaults here apply only to calls made through a
        /// TrippingUnit_Lazy reference. For example, wrapper.GetUpperCurve(2) sends Xmultiplicator
        /// 2, useSetValues false, setValueThermal 1 and the remaining listed defaults.
        /// </summary>
        public List<CurvePoint> GetUpperCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true, float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0, float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0) => Entity.GetUpperCurve(Xmultiplicator, useSetValues, setValueThermal, setValueShortTime, setValueInstantaneous, setThermalTimeDelay, setShortTimeTimeDelay, setShortTimeI2tTimeDelay, useLongTimeFunction, useShortTimeFunction, useShortTimeI2tFunction, useInstantaneousFunction, ambientTemperature, selfProtectingCurrent, selfProtectingTime, selfProtectingCurrentTolerance, selfProtectingTimeTolerance);
        /// <summary>
        /// Mirrors GetUpperCurve argument for argument, with identical defaults, but calls
        /// Entity.GetLowerCurve.
        /// </summary>
        public List<CurvePoint> GetLowerCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true, float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0, float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0) => Entity.GetLowerCurve(Xmultiplicator, useSetValues, setValueThermal, setValueShortTime, setValueInstantaneous, setThermalTimeDelay, setShortTimeTimeDelay, setShortTimeI2tTimeDelay, useLongTimeFunction, useShortTimeFunction, useShortTimeI2tFunction, useInstantaneousFunction, ambientTemperature, selfProtectingCurrent, selfProtectingTime, selfProtectingCurrentTolerance, selfProtectingTimeTolerance);
        /// <summary>
        /// Forwards to Entity, and the wrapper loads nothing beforehand.
        /// </summary>
        public Boolean CorrectExistanceOfAdjustments() => Entity.CorrectExistanceOfAdjustments();
    }
}
