/*
 * Holds the data of one BS 7671 certificate: company and person fields as integers, supply and
 * earthing characteristics, main switch values, one InspectionResult per checklist item, and the
 * distribution boards it covers. The constructor starts the board list empty. Clone gives the copy
 * a list of its own while leaving the board objects shared, so anyone adding a reference-type
 * field must also decide in Clone whether the copy needs its own instance.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class BS7671Certificate : AEntityWithId, IBS7671Certificate
    {
        public BS7671Certificate()
        {
            // Starting with an empty list lets callers add boards at once without a null check;
            // the public setter can still replace it with null, which Clone tolerates.
            DistributionBoards = new List<IBS7671CertificateDistributionBoard>();
        }

        public string Guid { get; set; }
        public DateTime LastModified { get; set; }
        /// <summary>
        /// JobId and FebDokProjectGuid are plain strings, and UsedInFebDokProject is not tied to
        /// whether FebDokProjectGuid is set.
        /// </summary>
        public String JobId { get; set; }
        public bool UsedInFebDokProject { get; set; }
        public String FebDokProjectGuid { get; set; }
        /// <summary>
        /// Client, InstallationAddress and the Company and Person fields of the designers,
        /// constructor and inspector are integers rather than objects, so Clone copies them as
        /// plain numbers.
        /// </summary>
        public int Client { get; set; }
        public int InstallationAddress { get; set; }
        public String Description { get; set; }
        public String CertificateExtent { get; set; }
        public bool InstallationNew { get; set; }
        public bool InstallationAddition { get; set; }
        public bool InstallationAlteration { get; set; }
        /// <summary>
        /// Kept beside ProposedIntervalToNextVerificationMonths; nothing in this class keeps the
        /// two in step.
        /// </summary>
        public float ProposedIntervalToNextVerification { get; set; }
        public int Designer1Company { get; set; }
        public int Designer1Person { get; set; }
        public DateTime? Designer1Date { get; set; }
        public int Designer2Company { get; set; }
        public int Designer2Person { get; set; }
        public DateTime? Designer2Date { get; set; }
        public int ConstructorCompany { get; set; }
        public int ConstructorPerson { get; set; }
        public DateTime? ConstructorDate { get; set; }
        public int InspectorCompany { get; set; }
        public int InspectorPerson { get; set; }
        public DateTime? InspectorDate { get; set; }
        /// <summary>
        /// EarthingArrangement, LiveConductorArrangement, MainSwitchNumberOfPoles and
        /// CertificateType are raw Int16 values; this class does no range check on them.
        /// </summary>
        public Int16 EarthingArrangement { get; set; }
        public bool AlternativeSupplySources { get; set; }
        public Int16 LiveConductorArrangement { get; set; }
        public float NominalVoltageLineLine { get; set; }
        public float NominalVoltageLineNeutral { get; set; }
        /// <summary>
        /// The voltage, frequency, current and impedance values are floats with no unit or range
        /// enforced by this class.
        /// </summary>
        public float NominalFrequency { get; set; }
        public float ProspectiveFaultCurrent { get; set; }
        public float ExternalLoopImpedance { get; set; }
        public String SupplyProtectiveDeviceType { get; set; }
        public float SupplyProtectiveDeviceNominalCurrent { get; set; }
        public bool DistributorsEarthing { get; set; }
        public bool InstallationEarthing { get; set; }
        public float MaximumLoadDemand { get; set; }
        public String EarthElectrodeType { get; set; }
        public String EarthElectrodeLocation { get; set; }
        public float EarthElectrodeResistance { get; set; }
        /// <summary>
        /// Conductor materials use the shared ConductorMaterialEnum, the same type that the cable
        /// and busbar row classes use.
        /// </summary>
        public ConductorMaterialEnum EarthingConductorMaterial { get; set; }
        public float EarthingConductorCSA { get; set; }
        public ConductorMaterialEnum EquipotentialBondingConductorMaterial { get; set; }
        public float EquipotentialBondingConductorCSA { get; set; }
        public bool EquipotentialBondingToWaterService { get; set; }
        public bool EquipotentialBondingToGasService { get; set; }
        public bool EquipotentialBondingToOilService { get; set; }
        public bool EquipotentialBondingToStructuralSteel { get; set; }
        public bool EquipotentialBondingToOther { get; set; }
        public String EquipotentialBondingToOtherDetails { get; set; }
        public String MainSwitchType { get; set; }
        public Int16 MainSwitchNumberOfPoles { get; set; }
        public float MainSwitchRatedCurrent { get; set; }
        public float MainSwitchRatedVoltage { get; set; }
        public float MainSwitchFuseRatingSetting { get; set; }
        public float MainSwitchRatedTrippingCurrentRCD { get; set; }
        public float MainSwitchTrippingTimeRCD { get; set; }
        public String MainSwitchLocation { get; set; }
        public String InstallationComments { get; set; }
        /// <summary>
        /// Each checklist item has its own InspectionResult property; adding a check means adding a
        /// property here, and Clone copies it by MemberwiseClone like every other field.
        /// </summary>
        public InspectionResult BasicProtectionSELV { get; set; }
        public InspectionResult BasicProtectionPELV { get; set; }
        public InspectionResult BasicProtectionDoubleInsulation { get; set; }
        public InspectionResult BasicProtectionReinforcedInsulation { get; set; }
        public InspectionResult BasicProtectionInsulationLiveParts { get; set; }
        public InspectionResult BasicProtectionBarriersEnclosures { get; set; }
        public InspectionResult BasicProtectionObstacles { get; set; }
        public InspectionResult BasicProtectionPlacingOutOfReach { get; set; }
        public InspectionResult FaultProtectionPrecenseEarthingConductor { get; set; }
        public InspectionResult FaultProtectionPrecenseCPC { get; set; }
        public InspectionResult FaultProtectionPrecenseProtectiveBondingConductor { get; set; }
        public InspectionResult FaultProtectionPrecenseEarthingArrangements { get; set; }
        public InspectionResult FaultProtectionPresenceAdequateArrangements { get; set; }
        public InspectionResult FaultProtectionFELV { get; set; }
        public InspectionResult FaultProtectionSettingOfProtectiveDevices { get; set; }
        public InspectionResult NonConductingLocations { get; set; }
        public InspectionResult EarthFreeEquipotentialBonding { get; set; }
        public InspectionResult ElectricalSeparationOneEquipment { get; set; }
        public InspectionResult ElectricalSeparationManyEquipment { get; set; }
        public InspectionResult AdditionalProtectionRCD { get; set; }
        public InspectionResult AdditionalProtectionBondingConductors { get; set; }
        public InspectionResult PreventionMutualProximity { get; set; }
        public InspectionResult PreventionMutualSegregationBands { get; set; }
        public InspectionResult PreventionMutualSegregationSafetyCircuits { get; set; }
        public InspectionResult IdentificationDocumentation { get; set; }
        public InspectionResult IdentificationWarningNotices { get; set; }
        public InspectionResult IdentificationLabelling { get; set; }
        public InspectionResult IdentificationConductors { get; set; }
        public InspectionResult CablesConductorsCurrentCarryingCapacity { get; set; }
        public InspectionResult CablesConductorsErectionMethods { get; set; }
        public InspectionResult CablesConductorsRoutingPrescribedZones { get; set; }
        public InspectionResult CablesConductorsArmourTrunking { get; set; }
        public InspectionResult CablesConductorsAdditionalProtectedRCD { get; set; }
        public InspectionResult CablesConductorsConnectionConductors { get; set; }
        public InspectionResult CablesConductorsFireBarriers { get; set; }
        public InspectionResult GeneralSwitchingDevices { get; set; }
        public InspectionResult GeneralAccessEquipment { get; set; }
        public InspectionResult GeneralParticularProtectiveMeasures { get; set; }
        public InspectionResult GeneralSinglePoleDevices { get; set; }
        public InspectionResult GeneralConnectionEquipment { get; set; }
        public InspectionResult GeneralUndervoltageProtectiveDevices { get; set; }
        public InspectionResult GeneralSelectionAppropriateExternalInfluences { get; set; }
        public InspectionResult GeneralSelectionAppropriatFunctionalDevices { get; set; }
        /// <summary>
        /// CertificateId and RegistrationNumber are free strings with no format check here.
        /// </summary>
        public String CertificateId { get; set; }
        public Int16 CertificateType { get; set; }
        public String RegistrationNumber { get; set; }
        public float ProposedIntervalToNextVerificationMonths { get; set; }
        public String SupplyProtectiveDeviceStandard { get; set; }
        public float SupplyProtectiveDeviceBreakingCapacity { get; set; }
        public String EarthElectrodeMeasurementMethod { get; set; }
        public bool EarthingConductorContinuityCheck { get; set; }
        public float SupplyConductorCSA { get; set; }
        public ConductorMaterialEnum SupplyConductorMaterial { get; set; }
        public String CertificateBrandLogo { get; set; }
        public String CertificateBrandLogoType { get; set; }
        /// <summary>
        /// The only collection field, and the only one that Clone treats specially.
        /// </summary>
        public List<IBS7671CertificateDistributionBoard> DistributionBoards { get; set; }
    
        /// <summary>
        /// A copy of the certificate with its own list of distribution boards (the boards
        /// themselves are shared).
        /// </summary>
        public IBS7671Certificate Clone()
        {
            // MemberwiseClone copies every field at once, including the DistributionBoards
            // reference, so at this point the copy and the original still point at the same list.
            BS7671Certificate copy = (BS7671Certificate)MemberwiseClone();
            // A null list stays null in the copy, because the reference copied above is already
            // null and no new list is built.
            if (DistributionBoards != null)
            {
                // A fresh list with the same elements: if the original has three boards and a
                // fourth is added to the copy, the copy holds four while the original keeps three.
                // Changing a property on one of the three shows in both, because the board objects
                // are not copied.
                copy.DistributionBoards = new List<IBS7671CertificateDistributionBoard>(DistributionBoards);
            }
            // The copy keeps the same Guid and the same base-class fields as the original, because
            // nothing here changes them after the member-wise clone.
            return copy;
        }
    }
}
