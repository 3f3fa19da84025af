/*
 * Holds the data of a certificate for an electrical installation under the BS 7671 wiring
 * regulations: identity, the parties involved, supply characteristics, earthing and bonding, main
 * switch details and a long checklist of inspection results. The base interfaces add an id, a
 * Guid, last-modified tracking and cloning. Distribution boards hang below it in the
 * DistributionBoards list, and each board holds its own Circuits list, so a certificate is the
 * root of a three-level tree. Client, address, companies and persons are held as plain int values
 * rather than object references.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IBS7671Certificate : IEntityWithId, IEntityWithGuid, ICloneable<IBS7671Certificate>, IEntityWithLastModified
    {
        /******************************************  COMMON PROPERTIES  ******************************************/

        String JobId { get; set; }
        /// <summary>
        /// Marks whether the certificate is used in a linked project; that project is referred to
        /// by its Guid, held as a string rather than a Guid type.
        /// </summary>
        bool UsedInFebDokProject { get; set; }
        String FebDokProjectGuid { get; set; }

        /// <summary>
        /// Client and installation address are int values, so the certificate does not carry those
        /// records itself.
        /// </summary>
        int Client { get; set; }
        int InstallationAddress { get; set; }
        String Description { get; set; }
        String CertificateExtent { get; set; }

        /// <summary>
        /// The kind of work is three separate booleans rather than one enum, so several of them may
        /// be true together.
        /// </summary>
        bool InstallationNew { get; set; }
        bool InstallationAddition { get; set; }
        bool InstallationAlteration { get; set; }

        /// <summary>
        /// A month-based interval, ProposedIntervalToNextVerificationMonths, is declared further
        /// down; both are stored independently and nothing here keeps them in step.
        /// </summary>
        float ProposedIntervalToNextVerification { get; set; }

        /// <summary>
        /// Each of the four roles (two designers, constructor, inspector) repeats the same triple:
        /// company and person as int values and a nullable date that may be left unset.
        /// </summary>
        int Designer1Company { get; set; }
        int Designer1Person { get; set; }
        DateTime? Designer1Date { get; set; }

        int Designer2Company { get; set; }
        int Designer2Person { get; set; }
        DateTime? Designer2Date { get; set; }

        int ConstructorCompany { get; set; }
        int ConstructorPerson { get; set; }
        DateTime? ConstructorDate { get; set; }

        int InspectorCompany { get; set; }
        int InspectorPerson { get; set; }
        DateTime? InspectorDate { get; set; }

        /// <summary>
        /// Earthing and live conductor arrangements are stored as Int16 codes, unlike the conductor
        /// materials further down, which use ConductorMaterialEnum.
        /// </summary>
        Int16 EarthingArrangement { get; set; }
        bool AlternativeSupplySources { get; set; }
        Int16 LiveConductorArrangement { get; set; }

        /// <summary>
        /// Supply values are plain floats; the type carries no unit, so every reader and writer
        /// must use the same units.
        /// </summary>
        float NominalVoltageLineLine { get; set; }
        float NominalVoltageLineNeutral { get; set; }
        float NominalFrequency { get; set; }
        float ProspectiveFaultCurrent { get; set; }
        float ExternalLoopImpedance { get; set; }
        String SupplyProtectiveDeviceType { get; set; }
        float SupplyProtectiveDeviceNominalCurrent { get; set; }

        bool DistributorsEarthing { get; set; }
        bool InstallationEarthing { get; set; }
        float MaximumLoadDemand { get; set; }

        /// <summary>
        /// Each conductor in this group pairs a ConductorMaterialEnum with a float cross-sectional
        /// area (CSA).
        /// </summary>
        String EarthElectrodeType { get; set; }
        String EarthElectrodeLocation { get; set; }
        float EarthElectrodeResistance { get; set; }
        ConductorMaterialEnum EarthingConductorMaterial { get; set; }
        float EarthingConductorCSA { get; set; }
        ConductorMaterialEnum EquipotentialBondingConductorMaterial { get; set; }
        float EquipotentialBondingConductorCSA { get; set; }

        /// <summary>
        /// One flag per bonded service; the Other flag has a companion free-text field for its
        /// details.
        /// </summary>
        bool EquipotentialBondingToWaterService { get; set; }
        bool EquipotentialBondingToGasService { get; set; }
        bool EquipotentialBondingToOilService { get; set; }
        bool EquipotentialBondingToStructuralSteel { get; set; }
        bool EquipotentialBondingToOther { get; set; }
        String EquipotentialBondingToOtherDetails { get; set; }

        String MainSwitchType { get; set; }
        Int16 MainSwitchNumberOfPoles { get; set; }
        float MainSwitchRatedCurrent { get; set; }
        float MainSwitchRatedVoltage { get; set; }

        float MainSwitchFuseRatingSetting { get; set; }
        float MainSwitchRatedTrippingCurrentRCD { get; set; }
        float MainSwitchTrippingTimeRCD { get; set; }
        String MainSwitchLocation { get; set; }

        String InstallationComments { get; set; }


        /// <summary>
        /// Inspection checklist: every item is an InspectionResult, grouped by name prefix into
        /// basic protection, fault protection, separation, additional protection, PreventionMutual,
        /// identification, cables and conductors, and general items.
        /// </summary>
        InspectionResult BasicProtectionSELV { get; set; }
        InspectionResult BasicProtectionPELV { get; set; }
        InspectionResult BasicProtectionDoubleInsulation { get; set; }
        InspectionResult BasicProtectionReinforcedInsulation { get; set; }
        InspectionResult BasicProtectionInsulationLiveParts { get; set; }
        InspectionResult BasicProtectionBarriersEnclosures { get; set; }
        InspectionResult BasicProtectionObstacles { get; set; }
        InspectionResult BasicProtectionPlacingOutOfReach { get; set; }

        InspectionResult FaultProtectionPrecenseEarthingConductor { get; set; }
        InspectionResult FaultProtectionPrecenseCPC { get; set; }
        InspectionResult FaultProtectionPrecenseProtectiveBondingConductor { get; set; }
	    InspectionResult FaultProtectionPrecenseEarthingArrangements { get; set; }
        InspectionResult FaultProtectionPresenceAdequateArrangements { get; set; }
        InspectionResult FaultProtectionFELV { get; set; }
        InspectionResult FaultProtectionSettingOfProtectiveDevices { get; set; }

        InspectionResult NonConductingLocations { get; set; }
        InspectionResult EarthFreeEquipotentialBonding { get; set; }
        InspectionResult ElectricalSeparationOneEquipment { get; set; }
        InspectionResult ElectricalSeparationManyEquipment { get; set; }

        InspectionResult AdditionalProtectionRCD { get; set; }
        InspectionResult AdditionalProtectionBondingConductors { get; set; }

        InspectionResult PreventionMutualProximity { get; set; }
        InspectionResult PreventionMutualSegregationBands { get; set; }
        InspectionResult PreventionMutualSegregationSafetyCircuits { get; set; }

        InspectionResult IdentificationDocumentation { get; set; }
        InspectionResult IdentificationWarningNotices { get; set; }
        InspectionResult IdentificationLabelling { get; set; }
        InspectionResult IdentificationConductors { get; set; }

        InspectionResult CablesConductorsCurrentCarryingCapacity { get; set; }
        InspectionResult CablesConductorsErectionMethods { get; set; }
        InspectionResult CablesConductorsRoutingPrescribedZones { get; set; }
        InspectionResult CablesConductorsArmourTrunking { get; set; }
        InspectionResult CablesConductorsAdditionalProtectedRCD { get; set; }
        InspectionResult CablesConductorsConnectionConductors { get; set; }
        InspectionResult CablesConductorsFireBarriers { get; set; }

        InspectionResult GeneralSwitchingDevices { get; set; }
        InspectionResult GeneralAccessEquipment { get; set; }
        InspectionResult GeneralParticularProtectiveMeasures { get; set; }
        InspectionResult GeneralSinglePoleDevices { get; set; }
        InspectionResult GeneralConnectionEquipment { get; set; }
        InspectionResult GeneralUndervoltageProtectiveDevices { get; set; }
        InspectionResult GeneralSelectionAppropriateExternalInfluences { get; set; }
        InspectionResult GeneralSelectionAppropriatFunctionalDevices { get; set; }

        /// <summary>
        /// This string CertificateId is separate from the id and Guid added by the base interfaces;
        /// IBS7671CertificateDistributionBoard also has a CertificateId, but of type int, so the
        /// same name carries different types in the two interfaces.
        /// </summary>
        String CertificateId { get; set; }
        Int16 CertificateType { get; set; }
        String RegistrationNumber { get; set; }

        float ProposedIntervalToNextVerificationMonths { get; set; }

        String SupplyProtectiveDeviceStandard { get; set; }
        float SupplyProtectiveDeviceBreakingCapacity { get; set; }

        String EarthElectrodeMeasurementMethod { get; set; }

        bool EarthingConductorContinuityCheck { get; set; }

        float SupplyConductorCSA { get; set; }
        /// <summary>
        /// The supply conductor uses the same CSA plus ConductorMaterialEnum pair as the earthing
        /// and bonding conductors above.
        /// </summary>
        ConductorMaterialEnum SupplyConductorMaterial { get; set; }

        /// <summary>
        /// The logo and its type are both plain strings.
        /// </summary>
        String CertificateBrandLogo { get; set; }
        String CertificateBrandLogoType { get; set; }


        /// <summary>
        /// Child boards; each board refers back to its certificate through its own CertificateId
        /// and CertificateGuid members and holds its circuits in its own list.
        /// </summary>
        List<IBS7671CertificateDistributionBoard> DistributionBoards { get; set; }
    }

    
}
