/*
 * Describes one busbar trunking product: conductor build, cross sections, impedance values,
 * thermal and short-circuit limits, weight, current capacity and correction factors, with
 * per-country descriptions. It is a plain data holder, and no value here is derived from another.
 * Callers must keep related fields consistent themselves. The product type is held twice, as
 * TypeID and as the Type object, and nothing here keeps the two aligned.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class BusbarTrunking : AEntityWithId, IBusbarTrunking
    {
        public BusbarTrunking()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public String Manufacturer { get; set; }
        public String BusbarTrunkingId { get; set; }
        public bool SelfDefined { get; set; }
        public DefinitionEnum DefinitionType { get; set; }
        public String IPClass { get; set; }
        public ConductorMaterialEnum ConductorMaterial { get; set; }
        public Int16 NoOfLiveConductors { get; set; }
        public ConductorRatioEnum NPENConductorRatio { get; set; }
        public float MaxVoltageLevel { get; set; }
        public String ArticleNumber { get; set; }
        /// <summary>
        /// The three cross sections are separate floats; nothing checks them against
        /// NoOfLiveConductors or NPENConductorRatio.
        /// </summary>
        public float LineConductorCsa { get; set; }
        public float NConductorCsa { get; set; }
        public float PEConductorCsa { get; set; }
        public float Rpos { get; set; }
        public float Lpos { get; set; }
        public float R0N { get; set; }
        public float L0N { get; set; }
        public float R0PEN { get; set; }
        public float L0PEN { get; set; }
        public float RLivePEConductors { get; set; }
        public float LLivePEConductors { get; set; }
        public float MaxLetThroughEnergy { get; set; }
        public float MaxOperationalTemperature { get; set; }
        public float MaxShortCircuitPeakCurrent { get; set; }
        public float BusbarTrunkingWeight { get; set; }
        public float CurrentCarryingCapacity { get; set; }
        /// <summary>
        /// Correction factors are given for three mounting orientations and for twelve temperature
        /// points from 10 to 65 in steps of 5, one property per point; nothing here interpolates
        /// between points.
        /// </summary>
        public float CorrectionFactorLandscape { get; set; }
        public float CorrectionFactorPortrait { get; set; }
        public float CorrectionFactorVertical { get; set; }
        public float CorrectionFactorTemperature10 { get; set; }
        public float CorrectionFactorTemperature15 { get; set; }
        public float CorrectionFactorTemperature20 { get; set; }
        public float CorrectionFactorTemperature25 { get; set; }
        public float CorrectionFactorTemperature30 { get; set; }
        public float CorrectionFactorTemperature35 { get; set; }
        public float CorrectionFactorTemperature40 { get; set; }
        public float CorrectionFactorTemperature45 { get; set; }
        public float CorrectionFactorTemperature50 { get; set; }
        public float CorrectionFactorTemperature55 { get; set; }
        public float CorrectionFactorTemperature60 { get; set; }
        public float CorrectionFactorTemperature65 { get; set; }
        public bool Obsolete { get; set; }
        public bool ResistanceManuallyCalculated { get; set; }
        public int TypeID { get; set; }
        public IBusbarTrunkingType Type { get; set; }
        /// <summary>
        /// Descriptions starts as an empty dictionary keyed by country, so reading a country with
        /// no text through the indexer throws KeyNotFoundException; use TryGetValue instead.
        /// </summary>
        public Dictionary<CountryEnum, string> Descriptions { get; set; } = new Dictionary<CountryEnum, string>();
    }
}
