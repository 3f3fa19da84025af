/*
 * Describes a cable type for electrical calculations: conductor counts, materials and
 * cross-sections, geometry, resistance, inductance and Gmd values, and availability per country.
 * Most members are read-write, but NoOfLiveConductorsWithinOneCable and ScreenAvailable have only
 * getters, so callers cannot set them through this interface. The linked ICableDescription is held
 * both as CableDescriptionID and as an object, and it repeats Manufacturer and TypeDesignation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ICable : IEntityWithLastModified, IEntityWithId, IEntityWithGuid
    {
        // Common part of all cables...
        String CableId { get; set; }
        bool SelfDefined { get; set; }
        DefinitionEnum DefinitionType { get; set; }
        InsulationMaterialEnum InsulationMaterial { get; set; }
        float MaxOperationalTemperature { get; set; }
        float MaxShortCircuitTemperature { get; set; }
        float MaxVoltageLevel { get; set; }
        Int16 NoOfLiveConductors { get; set; }
        Int16 NoOfLiveCoresInCable { get; set; }
        /// <summary>
        /// Getter only; how it relates to NoOfLiveConductors and NoOfLiveCoresInCable is left to
        /// the implementation.
        /// </summary>
        Int16 NoOfLiveConductorsWithinOneCable { get; }
        float LineConductorCsa { get; set; }
        ConductorMaterialEnum LineConductorMaterial { get; set; }
        /// <summary>
        /// Getter only, beside a settable ScreenDiameter further down.
        /// </summary>
        bool ScreenAvailable { get; }
        float NConductorCsa { get; set; }
        ConductorMaterialEnum NConductorMaterial { get; set; }
        float PEConductorCsa { get; set; }
        ConductorMaterialEnum PEConductorMaterial { get; set; }
        /// <summary>
        /// The external PE conductor has its own CSA and material, plus ExternalPEConductorDistance
        /// further down.
        /// </summary>
        float ExternalPEConductorCsa { get; set; }
        ConductorMaterialEnum ExternalPEConductorMaterial { get; set; }
        float LiveConductorsCentreDistance { get; set; }
        float GmdLineConductor { get; set; }
        float CableOuterDiameter { get; set; }
        float ScreenDiameter { get; set; }
        float ExternalPEConductorDistance { get; set; }
        /// <summary>
        /// CableWeight is the only nullable value in this interface, so a missing weight is null
        /// rather than 0.
        /// </summary>
        float? CableWeight { get; set; }
        /// <summary>
        /// R/L pairs for each conductor path: Rpos/Lpos, R0N/L0N, R0PEN/L0PEN and RPE/LPE, then the
        /// line-line, line-N and line-PE pairs.
        /// </summary>
        float Rpos { get; set; }
        float Lpos { get; set; }
        float R0N { get; set; }
        float L0N { get; set; }
        float R0PEN { get; set; }
        float L0PEN { get; set; }
        float RPE { get; set; }
        float LPE { get; set; }
        float RLineLineConductors { get; set; }
        float LLineLineConductors { get; set; }
        float RLineNConductors { get; set; }
        float LLineNConductors { get; set; }
        float RLinePEConductors { get; set; }
        float LLinePEConductors { get; set; }
        /// <summary>
        /// Gmd values for each conductor pairing, alongside GmdLineConductor above.
        /// </summary>
        float GmdLineLineConductors { get; set; }
        float GmdLineLineConductorsGroup { get; set; }
        float GmdLineNConductors { get; set; }
        float GmdLinePEConductors { get; set; }
        float GmdNConductor { get; set; }
        float GmdPEConductor { get; set; }
        float CableCapasitance { get; set; }
        String ArticleNumber { get; set; }
        String CenelecCode { get; set; }
        bool UseTablePVC { get; set; }
        /// <summary>
        /// Availability is keyed by CountryEnum with an Availability value per country;
        /// ICableDescription keeps its own AvailableIn map of bools, so the two are stored
        /// separately.
        /// </summary>
        Dictionary<CountryEnum, Availability> Availability { get; set; }
        CableKindEnum CableKind { get; set; }
        float CableArmourArea { get; set; }
        float CableArmourDiameter { get; set; }

        // Information moved from Cable Description....

        // = Lookup TypeName
        String Manufacturer { get; set; }                   
        float ConductorEquivalentDiameter { get; set; }
        float ConductorInsulationThickness { get; set; }
        Int16 ConductorNumberOfStrands { get; set; }
        ConductorShapeEnum ConductorShape { get; set; }

        /// <summary>
        /// CableDescriptionID and CableDescription hold the same link as an int and as an object;
        /// nothing here keeps them in agreement.
        /// </summary>
        int CableDescriptionID { get; set; }
        String TypeDesignation { get; set; }
        bool ImpedanceManuallyCalculated { get; set; }


        /***** Underliggende klasser *****/
        ICableDescription CableDescription { get; set; }
        /// <summary>
        /// Per-country strings keyed by CountryEnum: one description and one ElNumbers entry per
        /// country.
        /// </summary>
        Dictionary<CountryEnum, string> Descriptions { get; set; }
        Dictionary<CountryEnum, string> ElNumbers { get; set; }
    }
}
