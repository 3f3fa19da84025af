/*
 * Describes a busbar trunking product: conductor layout and sizes, resistance and inductance
 * values, short-circuit limits, current-carrying capacity with correction factors, and per-country
 * descriptions. A trunking refers to its IBusbarTrunkingType both by TypeID and by object. The
 * type record carries a manufacturer, a name, and per-country descriptions and web sites.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IBusbarTrunking : IEntityWithLastModified, IEntityWithGuid, IEntityWithId
    {
        String Manufacturer { get; set; }
        String BusbarTrunkingId { get; set; }
        bool SelfDefined { get; set; }
        DefinitionEnum DefinitionType { get; set; }
        String IPClass { get; set; }
        ConductorMaterialEnum ConductorMaterial { get; set; }
        Int16 NoOfLiveConductors { get; set; }
        ConductorRatioEnum NPENConductorRatio { get; set; }
        float MaxVoltageLevel { get; set; }
        String ArticleNumber { get; set; }
        float LineConductorCsa { get; set; }
        float NConductorCsa { get; set; }
        float PEConductorCsa { get; set; }
        /// <summary>
        /// Resistance and inductance come as R/L pairs: Rpos/Lpos, R0N/L0N, R0PEN/L0PEN, and the
        /// live-to-PE pair below.
        /// </summary>
        float Rpos { get; set; }
        float Lpos { get; set; }
        float R0N { get; set; }
        float L0N { get; set; }
        float R0PEN { get; set; }
        float L0PEN { get; set; }
        float RLivePEConductors { get; set; }
        float LLivePEConductors { get; set; }
        float MaxLetThroughEnergy { get; set; }
        float MaxOperationalTemperature { get; set; }
        float MaxShortCircuitPeakCurrent { get; set; }
        float BusbarTrunkingWeight { get; set; }

        /// <summary>
        /// Current-carrying capacity is followed by correction factors: three for mounting
        /// orientation and twelve for temperature, in steps of 5 from 10 to 65.
        /// </summary>
        float CurrentCarryingCapacity { get; set; }
        float CorrectionFactorLandscape { get; set; }
        float CorrectionFactorPortrait { get; set; }
        float CorrectionFactorVertical { get; set; }
        float CorrectionFactorTemperature10 { get; set; }
        float CorrectionFactorTemperature15 { get; set; }
        float CorrectionFactorTemperature20 { get; set; }
        float CorrectionFactorTemperature25 { get; set; }
        float CorrectionFactorTemperature30 { get; set; }
        float CorrectionFactorTemperature35 { get; set; }
        float CorrectionFactorTemperature40 { get; set; }
        float CorrectionFactorTemperature45 { get; set; }
        float CorrectionFactorTemperature50 { get; set; }
        float CorrectionFactorTemperature55 { get; set; }
        float CorrectionFactorTemperature60 { get; set; }
        float CorrectionFactorTemperature65 { get; set; }
        bool Obsolete { get; set; }

        /// <summary>
        /// Parallels ImpedanceManuallyCalculated on ICable.
        /// </summary>
        bool ResistanceManuallyCalculated { get; set; }
        /// <summary>
        /// TypeID and Type hold the same link twice, as an int and as an object; nothing here keeps
        /// them in step.
        /// </summary>
        int TypeID { get; set; }
        IBusbarTrunkingType Type { get; set; }
        /// <summary>
        /// One description per country, keyed by CountryEnum.
        /// </summary>
        Dictionary<CountryEnum, string> Descriptions { get; set; }
    }

    /// <summary>
    /// Shared type record for trunkings; its descriptions and web sites are dictionaries keyed by
    /// CountryEnum.
    /// </summary>
    public interface IBusbarTrunkingType : IEntityWithId
    {
        String Manufacturer { get; set; }
        String Name { get; set; }
        Dictionary<CountryEnum, string> Descriptions { get; set; }
        Dictionary<CountryEnum, string> WebSites { get; set; }
    }
}
