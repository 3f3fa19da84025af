using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    /// <summary>
    /// ID, GUID and LastModified come from the three base interfaces.
    /// </summary>
    public interface ITrippingUnit : IEntityWithLastModified, IEntityWithGuid, IEntityWithId
    {
        TrippingClassEnum TrippingClass { get; set; }
        string Manufacturer { get; set; }
        string Type { get; set; }
        string Standard { get; set; }

        /// <summary>
        /// The country codes DK, FI, NO, SE and UK repeat across the Available, Obsolete and
        /// WebPage groups, so adding a country means adding a property to each group.
        /// </summary>
        bool AvailableInDK { get; set; }
        bool AvailableInFI { get; set; }
        bool AvailableInNO { get; set; }
        bool AvailableInSE { get; set; }
        bool AvailableInUK { get; set; }

        /// <summary>
        /// One flag per function letter, matching the four ILSIGRprotection properties LProtection
        /// to GProtection below.
        /// </summary>
        bool Lcurve { get; set; }
        bool Scurve { get; set; }
        bool Icurve { get; set; }
        bool Gcurve { get; set; }

        /// <summary>
        /// Four separate booleans, so more than one neutral protection option can be set at once.
        /// </summary>
        bool HasNProtection { get; set; }
        bool HasNProtectionSelect { get; set; }
        bool HasNProtection50 { get; set; }
        bool HasNProtection100 { get; set; }

        bool AtexVerified { get; set; }
        bool DiscriminationUse { get; set; }
        bool DataVerified { get; set; }

        /// <summary>
        /// The six pole suffixes 1p, 2p, 3p, 4p, 1pN and 3pN repeat for EanNo and again on
        /// ITrippingUnitInModule, which carries its own set for each module.
        /// </summary>
        string ArtNo1p { get; set; }
        string ArtNo2p { get; set; }
        string ArtNo3p { get; set; }
        string ArtNo4p { get; set; }
        string ArtNo1pN { get; set; }
        string ArtNo3pN { get; set; }
        string EanNo1p { get; set; }
        string EanNo2p { get; set; }
        string EanNo3p { get; set; }
        string EanNo4p { get; set; }
        string EanNo1pN { get; set; }
        string EanNo3pN { get; set; }

        bool SelfDefined { get; set; }
        /// <summary>
        /// DefinitionEnum and CurveDesignation sit beside the SelfDefined flag.
        /// </summary>
        DefinitionEnum DefinitionType { get; set; }
        string CurveDesignation { get; set; }

        bool ObsoleteDK { get; set; }
        bool ObsoleteFI { get; set; }
        bool ObsoleteNO { get; set; }
        bool ObsoleteSE { get; set; }
        bool ObsoleteUK { get; set; }

        string WebPageDK { get; set; }
        string WebPageFI { get; set; }
        string WebPageNO { get; set; }
        string WebPageSE { get; set; }
        string WebPageUK { get; set; }

        string Originator { get; set; }
        string ModifiedBy { get; set; }

        bool ZoneDiscriminationAvailable { get; set; }
        bool ReleasedForPublication { get; set; }
        bool PublishedForUse { get; set; }

        #region "child" tables
        /// <summary>
        /// Each ITrippingUnitInModule entry carries its own TrippingUnitID and a ModuleIn current.
        /// </summary>
        List<ITrippingUnitInModule> Modules { get; set; }
        ILSIGRprotection LProtection { get; set; }
        ILSIGRprotection SProtection { get; set; }
        ILSIGRprotection IProtection { get; set; }
        ILSIGRprotection GProtection { get; set; }

        /// <summary>
        /// The same entity type has its own AmbientTemperatureCorrection and
        /// CorrectExistanceOfAdjustments members.
        /// </summary>
        IThermalMagneticTrippingUnit ThermalMagnetic { get; set; }
        #endregion

        void CopyData(ITrippingUnit from);
        /// <summary>
        /// The default of 9999 is the same one used by the ambientTemperature parameter of both
        /// curve methods, so a change here should be matched there.
        /// </summary>
        float AmbientTemperatureCorrection(float ambientTemperature = 9999);

        /// <summary>
        /// With the defaults, Xmultiplicator and setValueThermal are 1, the other set values and
        /// self-protecting figures are 0, and useSetValues is false. The long-time, short-time and
        /// instantaneous functions are on, and short-time I2t is off.
        /// </summary>
        List<CurvePoint> GetUpperCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1,
            float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0,
            float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true,
            bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true,
            float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0,
            float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0);

        /// <summary>
        /// The parameter list is identical to GetUpperCurve, including defaults, so the two must be
        /// edited together to keep calls interchangeable.
        /// </summary>
        List<CurvePoint> GetLowerCurve(float Xmultiplicator = 1, bool useSetValues = false, float setValueThermal = 1,
            float setValueShortTime = 0, float setValueInstantaneous = 0, float setThermalTimeDelay = 0,
            float setShortTimeTimeDelay = 0, float setShortTimeI2tTimeDelay = 0, bool useLongTimeFunction = true,
            bool useShortTimeFunction = true, bool useShortTimeI2tFunction = false, bool useInstantaneousFunction = true,
            float ambientTemperature = 9999, float selfProtectingCurrent = 0, float selfProtectingTime = 0,
            float selfProtectingCurrentTolerance = 0, float selfProtectingTimeTolerance = 0);

        /// <summary>
        /// The same bool-returning member is declared on IThermalMagneticTrippingUnit.
        /// </summary>
        bool CorrectExistanceOfAdjustments();
    }
}
