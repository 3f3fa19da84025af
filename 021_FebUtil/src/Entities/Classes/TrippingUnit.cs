using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class TrippingUnit : AEntityWithId, ITrippingUnit
    {
        public TrippingUnit()
        {
            Modules = new List<ITrippingUnitInModule>();
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public TrippingClassEnum TrippingClass { get; set; }
        public string Manufacturer { get; set; }
        public string Type { get; set; }
        public string Standard { get; set; }
        public bool AvailableInDK { get; set; }
        public bool AvailableInFI { get; set; }
        public bool AvailableInNO { get; set; }
        public bool AvailableInSE { get; set; }
        public bool AvailableInUK { get; set; }
        public bool Lcurve { get; set; }
        public bool Scurve { get; set; }
        public bool Icurve { get; set; }
        public bool Gcurve { get; set; }
        public bool HasNProtection { get; set; }
        public bool HasNProtectionSelect { get; set; }
        public bool HasNProtection50 { get; set; }
        public bool HasNProtection100 { get; set; }
        public bool AtexVerified { get; set; }
        public bool DiscriminationUse { get; set; }
        public bool DataVerified { get; set; }
        public string ArtNo1p { get; set; }
        public string ArtNo2p { get; set; }
        public string ArtNo3p { get; set; }
        public string ArtNo4p { get; set; }
        public string ArtNo1pN { get; set; }
        public string ArtNo3pN { get; set; }
        public string EanNo1p { get; set; }
        public string EanNo2p { get; set; }
        public string EanNo3p { get; set; }
        public string EanNo4p { get; set; }
        public string EanNo1pN { get; set; }
        public string EanNo3pN { get; set; }
        public bool SelfDefined { get; set; }
        public DefinitionEnum DefinitionType { get; set; }
        public string CurveDesignation { get; set; }
        public bool ObsoleteDK { get; set; }
        public bool ObsoleteFI { get; set; }
        public bool ObsoleteNO { get; set; }
        public bool ObsoleteSE { get; set; }
        public bool ObsoleteUK { get; set; }
        public string WebPageDK { get; set; }
        public string WebPageFI { get; set; }
        public string WebPageNO { get; set; }
        public string WebPageSE { get; set; }
        public string WebPageUK { get; set; }
        public string Originator { get; set; }
        public string ModifiedBy { get; set; }
        public bool ZoneDiscriminationAvailable { get; set; }
        public bool ReleasedForPublication { get; set; }
        public bool PublishedForUse { get; set; }
        public List<ITrippingUnitInModule> Modules { get; set; }
        public ILSIGRprotection LProtection { get; set; }
        public ILSIGRprotection SProtection { get; set; }
        public ILSIGRprotection IProtection { get; set; }
        public ILSIGRprotection GProtection { get; set; }
        public IThermalMagneticTrippingUnit ThermalMagnetic { get; set; }

        public void CopyData(ITrippingUnit from)
        {
            LastModified = from.LastModified;
            Guid = from.Guid;
            ID = from.ID;
            TrippingClass = from.TrippingClass;
            Manufacturer = from.Manufacturer;
            Type = from.Type;
            Standard = from.Standard;
            AvailableInDK = from.AvailableInDK;
            AvailableInFI = from.AvailableInFI;
            AvailableInNO = from.AvailableInNO;
            AvailableInSE = from.AvailableInSE;
            AvailableInUK = from.AvailableInUK;
            Lcurve = from.Lcurve;
            Scurve = from.Scurve;
            Icurve = from.Icurve;
            Gcurve = from.Gcurve;
            HasNProtection = from.HasNProtection;
            HasNProtectionSelect = from.HasNProtectionSelect;
            HasNProtection50 = from.HasNProtection50;
            HasNProtection100 = from.HasNProtection100;
            AtexVerified = from.AtexVerified;
            DiscriminationUse = from.DiscriminationUse;
            DataVerified = from.DataVerified;
            ArtNo1p = from.ArtNo1p;
            ArtNo2p = from.ArtNo2p;
            ArtNo3p = from.ArtNo3p;
            ArtNo4p = from.ArtNo4p;
            ArtNo1pN = from.ArtNo1pN;
            ArtNo3pN = from.ArtNo3pN;
            EanNo1p = from.EanNo1p;
            EanNo2p = from.EanNo2p;
            EanNo3p = from.EanNo3p;
            EanNo4p = from.EanNo4p;
            EanNo1pN = from.EanNo1pN;
            EanNo3pN = from.EanNo3pN;
            SelfDefined = from.SelfDefined;
            DefinitionType = from.DefinitionType;
            CurveDesignation = from.CurveDesignation;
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
            ZoneDiscriminationAvailable = from.ZoneDiscriminationAvailable;
            ReleasedForPublication = from.ReleasedForPublication;
            PublishedForUse = from.PublishedForUse;
            // Child records are copied into new objects; a null one in the source keeps what this
            // unit already holds (as in ThermalMagneticTrippingUnit.CopyData).
            if (from.Modules != null)
            {
                Modules = new List<ITrippingUnitInModule>();
                foreach (ITrippingUnitInModule module in from.Modules)
                {
                    TrippingUnitInModule copy = new TrippingUnitInModule();
                    copy.CopyData(module);
                    Modules.Add(copy);
                }
            }
            LProtection = CopyProtection(from.LProtection, LProtection);
            SProtection = CopyProtection(from.SProtection, SProtection);
            IProtection = CopyProtection(from.IProtection, IProtection);
            GProtection = CopyProtection(from.GProtection, GProtection);
            if (from.ThermalMagnetic != null)
            {
                ThermalMagnetic = new ThermalMagneticTrippingUnit();
                ThermalMagnetic.CopyData(from.ThermalMagnetic);
            }
        }

        private static ILSIGRprotection CopyProtection(ILSIGRprotection from, ILSIGRprotection current)
        {
            if (from == null)
            {
                return current;
            }
            LSIGRprotection copy = new LSIGRprotection();
            copy.CopyData(from);
            return copy;
        }

        /// <summary>
        /// The thermal part's correction; 1 for units without one.
        /// </summary>
        public float AmbientTemperatureCorrection(float ambientTemperature = 9999)
        {
            return ThermalMagnetic != null ? ThermalMagnetic.AmbientTemperatureCorrection(ambientTemperature) : 1;
        }

        public List<CurvePoint> GetUpperCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true, float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0, float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0)
        {
            // The time/current band builder (L/S/I/G functions, thermal-magnetic part, tolerances) is not written yet.
            throw new NotImplementedException();
        }

        public List<CurvePoint> GetLowerCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1, float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0, float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true, bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true, float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0, float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0)
        {
            // The time/current band builder (L/S/I/G functions, thermal-magnetic part, tolerances) is not written yet.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the adjustments with no setting range from every function; true when any was
        /// removed.
        /// </summary>
        public bool CorrectExistanceOfAdjustments()
        {
            bool isModified = false;
            foreach (ILSIGRprotection protection in new[] { LProtection, SProtection, IProtection, GProtection })
            {
                if (protection != null && protection.CorrectExistanceOfAdjustments())
                {
                    isModified = true;
                }
            }
            if (ThermalMagnetic != null && ThermalMagnetic.CorrectExistanceOfAdjustments())
            {
                isModified = true;
            }
            return isModified;
        }
    }
}
