using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil;
using SolmeRa.Mapping.TableMappers;
using FebUtil.Entities;
using FebUtil.Entities.LazyLoading;
using FebUtil.DbInterface;
using System.Data;
using System.Data.SqlClient;
using SolmeRa.DbUtils.DbAdapters;
using FebUtil.DbInterface.IManager;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Manager for table <b>BS7671Certificate</b>.
    /// </summary>
    public class BS7671Certificate_Manager : SolmeRa.GenericMapping.DbTables.ManagerBase<FebUtil.Entities.BS7671Certificate, FebUtil.Entities.IBS7671Certificate, FebUtil.Entities.FE_BS7671Certificate>,
											  FebUtil.DbInterface.IManager.IBS7671Certificate_Manager
	{

		public BS7671Certificate_Manager( SolmeRa.DbUtils.DbAdapters.IDbAdapter adapter, CommonRegTables registerReference )
			: base( adapter, registerReference )
		{ }

        /// <summary>
        /// Supplies the mapper the base class uses for this table's rows and criteria.
        /// </summary>
        protected override SolmeRa.GenericMapping.DbTables.MapperBase<BS7671Certificate, IBS7671Certificate, FE_BS7671Certificate> CreateMapper()
        {
            return new SolmeRa.Mapping.TableMappers.BS7671Certificate_Mapper();
        }

        #region FindAll, FindFirst, and their sliced variants
        /// <summary>
        /// Get items specified by all the named criteria.
        /// Use the shortened acronyms as it specifies the length of each field.
		/// </summary>
		/// <param name="ID">Specifies the value for the field ID.</param>
		/// <param name="Guid">Specifies the value for the field Guid.</param>
		/// <param name="JobId">Specifies the value for the field JobId.</param>
		/// <param name="UsedInFebDokProject">Specifies the value for the field UsedInFebDokProject.</param>
		/// <param name="FebDokProjectGuid">Specifies the value for the field FebDokProjectGuid.</param>
		/// <param name="Client">Specifies the value for the field Client.</param>
		/// <param name="InstallationAddress">Specifies the value for the field InstallationAddress.</param>
		/// <param name="Description">Specifies the value for the field Description.</param>
		/// <param name="CertificateExtent">Specifies the value for the field CertificateExtent.</param>
		/// <param name="InstallationNew">Specifies the value for the field InstallationNew.</param>
		/// <param name="InstallationAddition">Specifies the value for the field InstallationAddition.</param>
		/// <param name="InstallationAlteration">Specifies the value for the field InstallationAlteration.</param>
		/// <param name="ProposedIntervalToNextVerification">Specifies the value for the field ProposedIntervalToNextVerification.</param>
		/// <param name="Designer1Company">Specifies the value for the field Designer1Company.</param>
		/// <param name="Designer1Person">Specifies the value for the field Designer1Person.</param>
		/// <param name="Designer1Date">Specifies the value for the field Designer1Date.</param>
		/// <param name="Designer2Company">Specifies the value for the field Designer2Company.</param>
		/// <param name="Designer2Person">Specifies the value for the field Designer2Person.</param>
		/// <param name="Designer2Date">Specifies the value for the field Designer2Date.</param>
		/// <param name="ConstructorCompany">Specifies the value for the field ConstructorCompany.</param>
		/// <param name="ConstructorPerson">Specifies the value for the field ConstructorPerson.</param>
		/// <param name="ConstructorDate">Specifies the value for the field ConstructorDate.</param>
		/// <param name="InspectorCompany">Specifies the value for the field InspectorCompany.</param>
		/// <param name="InspectorPerson">Specifies the value for the field InspectorPerson.</param>
		/// <param name="InspectorDate">Specifies the value for the field InspectorDate.</param>
		/// <param name="EarthingArrangement">Specifies the value for the field EarthingArrangement.</param>
		/// <param name="AlternativeSupplySources">Specifies the value for the field AlternativeSupplySources.</param>
		/// <param name="LiveConductorArrangement">Specifies the value for the field LiveConductorArrangement.</param>
		/// <param name="NominalVoltageLineLine">Specifies the value for the field NominalVoltageLineLine.</param>
		/// <param name="NominalVoltageLineNeutral">Specifies the value for the field NominalVoltageLineNeutral.</param>
		/// <param name="NominalFrequency">Specifies the value for the field NominalFrequency.</param>
		/// <param name="ProspectiveFaultCurrent">Specifies the value for the field ProspectiveFaultCurrent.</param>
		/// <param name="ExternalLoopImpedance">Specifies the value for the field ExternalLoopImpedance.</param>
		/// <param name="SupplyProtectiveDeviceType">Specifies the value for the field SupplyProtectiveDeviceType.</param>
		/// <param name="SupplyProtectiveDeviceNominalCurrent">Specifies the value for the field SupplyProtectiveDeviceNominalCurrent.</param>
		/// <param name="DistributorsEarthing">Specifies the value for the field DistributorsEarthing.</param>
		/// <param name="InstallationEarthing">Specifies the value for the field InstallationEarthing.</param>
		/// <param name="MaximumLoadDemand">Specifies the value for the field MaximumLoadDemand.</param>
		/// <param name="EarthElectrodeType">Specifies the value for the field EarthElectrodeType.</param>
		/// <param name="EarthElectrodeLocation">Specifies the value for the field EarthElectrodeLocation.</param>
		/// <param name="EarthElectrodeResistance">Specifies the value for the field EarthElectrodeResistance.</param>
		/// <param name="EarthingConductorMaterial">Specifies the value for the field EarthingConductorMaterial.</param>
		/// <param name="EarthingConductorCSA">Specifies the value for the field EarthingConductorCSA.</param>
		/// <param name="EquipotentialBondingConductorMaterial">Specifies the value for the field EquipotentialBondingConductorMaterial.</param>
		/// <param name="EquipotentialBondingConductorCSA">Specifies the value for the field EquipotentialBondingConductorCSA.</param>
		/// <param name="EquipotentialBondingToWaterService">Specifies the value for the field EquipotentialBondingToWaterService.</param>
		/// <param name="EquipotentialBondingToGasService">Specifies the value for the field EquipotentialBondingToGasService.</param>
		/// <param name="EquipotentialBondingToOilService">Specifies the value for the field EquipotentialBondingToOilService.</param>
		/// <param name="EquipotentialBondingToStructuralSteel">Specifies the value for the field EquipotentialBondingToStructuralSteel.</param>
		/// <param name="EquipotentialBondingToOther">Specifies the value for the field EquipotentialBondingToOther.</param>
		/// <param name="EquipotentialBondingToOtherDetails">Specifies the value for the field EquipotentialBondingToOtherDetails.</param>
		/// <param name="MainSwitchType">Specifies the value for the field MainSwitchType.</param>
		/// <param name="MainSwitchNumberOfPoles">Specifies the value for the field MainSwitchNumberOfPoles.</param>
		/// <param name="MainSwitchRatedCurrent">Specifies the value for the field MainSwitchRatedCurrent.</param>
		/// <param name="MainSwitchRatedVoltage">Specifies the value for the field MainSwitchRatedVoltage.</param>
		/// <param name="MainSwitchFuseRatingSetting">Specifies the value for the field MainSwitchFuseRatingSetting.</param>
		/// <param name="MainSwitchRatedTrippingCurrentRCD">Specifies the value for the field MainSwitchRatedTrippingCurrentRCD.</param>
		/// <param name="MainSwitchTrippingTimeRCD">Specifies the value for the field MainSwitchTrippingTimeRCD.</param>
		/// <param name="MainSwitchLocation">Specifies the value for the field MainSwitchLocation.</param>
		/// <param name="InstallationComments">Specifies the value for the field InstallationComments.</param>
		/// <param name="BasicProtectionSELV">Specifies the value for the field BasicProtectionSELV.</param>
		/// <param name="BasicProtectionPELV">Specifies the value for the field BasicProtectionPELV.</param>
		/// <param name="BasicProtectionDoubleInsulation">Specifies the value for the field BasicProtectionDoubleInsulation.</param>
		/// <param name="BasicProtectionReinforcedInsulation">Specifies the value for the field BasicProtectionReinforcedInsulation.</param>
		/// <param name="BasicProtectionInsulationLiveParts">Specifies the value for the field BasicProtectionInsulationLiveParts.</param>
		/// <param name="BasicProtectionBarriersEnclosures">Specifies the value for the field BasicProtectionBarriersEnclosures.</param>
		/// <param name="BasicProtectionObstacles">Specifies the value for the field BasicProtectionObstacles.</param>
		/// <param name="BasicProtectionPlacingOutOfReach">Specifies the value for the field BasicProtectionPlacingOutOfReach.</param>
		/// <param name="FaultProtectionPrecenseEarthingConductor">Specifies the value for the field FaultProtectionPrecenseEarthingConductor.</param>
		/// <param name="FaultProtectionPrecenseCPC">Specifies the value for the field FaultProtectionPrecenseCPC.</param>
		/// <param name="FaultProtectionPrecenseProtectiveBondingConductor">Specifies the value for the field FaultProtectionPrecenseProtectiveBondingConductor.</param>
		/// <param name="FaultProtectionPrecenseEarthingArrangements">Specifies the value for the field FaultProtectionPrecenseEarthingArrangements.</param>
		/// <param name="FaultProtectionPresenceAdequateArrangements">Specifies the value for the field FaultProtectionPresenceAdequateArrangements.</param>
		/// <param name="FaultProtectionFELV">Specifies the value for the field FaultProtectionFELV.</param>
		/// <param name="FaultProtectionSettingOfProtectiveDevices">Specifies the value for the field FaultProtectionSettingOfProtectiveDevices.</param>
		/// <param name="NonConductingLocations">Specifies the value for the field NonConductingLocations.</param>
		/// <param name="EarthFreeEquipotentialBonding">Specifies the value for the field EarthFreeEquipotentialBonding.</param>
		/// <param name="ElectricalSeparationOneEquipment">Specifies the value for the field ElectricalSeparationOneEquipment.</param>
		/// <param name="ElectricalSeparationManyEquipment">Specifies the value for the field ElectricalSeparationManyEquipment.</param>
		/// <param name="AdditionalProtectionRCD">Specifies the value for the field AdditionalProtectionRCD.</param>
		/// <param name="AdditionalProtectionBondingConductors">Specifies the value for the field AdditionalProtectionBondingConductors.</param>
		/// <param name="PreventionMutualProximity">Specifies the value for the field PreventionMutualProximity.</param>
		/// <param name="PreventionMutualSegregationBands">Specifies the value for the field PreventionMutualSegregationBands.</param>
		/// <param name="PreventionMutualSegregationSafetyCircuits">Specifies the value for the field PreventionMutualSegregationSafetyCircuits.</param>
		/// <param name="IdentificationDocumentation">Specifies the value for the field IdentificationDocumentation.</param>
		/// <param name="IdentificationWarningNotices">Specifies the value for the field IdentificationWarningNotices.</param>
		/// <param name="IdentificationLabelling">Specifies the value for the field IdentificationLabelling.</param>
		/// <param name="IdentificationConductors">Specifies the value for the field IdentificationConductors.</param>
		/// <param name="CablesConductorsCurrentCarryingCapacity">Specifies the value for the field CablesConductorsCurrentCarryingCapacity.</param>
		/// <param name="CablesConductorsErectionMethods">Specifies the value for the field CablesConductorsErectionMethods.</param>
		/// <param name="CablesConductorsRoutingPrescribedZones">Specifies the value for the field CablesConductorsRoutingPrescribedZones.</param>
		/// <param name="CablesConductorsArmourTrunking">Specifies the value for the field CablesConductorsArmourTrunking.</param>
		/// <param name="CablesConductorsAdditionalProtectedRCD">Specifies the value for the field CablesConductorsAdditionalProtectedRCD.</param>
		/// <param name="CablesConductorsConnectionConductors">Specifies the value for the field CablesConductorsConnectionConductors.</param>
		/// <param name="CablesConductorsFireBarriers">Specifies the value for the field CablesConductorsFireBarriers.</param>
		/// <param name="GeneralSwitchingDevices">Specifies the value for the field GeneralSwitchingDevices.</param>
		/// <param name="GeneralAccessEquipment">Specifies the value for the field GeneralAccessEquipment.</param>
		/// <param name="GeneralParticularProtectiveMeasures">Specifies the value for the field GeneralParticularProtectiveMeasures.</param>
		/// <param name="GeneralSinglePoleDevices">Specifies the value for the field GeneralSinglePoleDevices.</param>
		/// <param name="GeneralConnectionEquipment">Specifies the value for the field GeneralConnectionEquipment.</param>
		/// <param name="GeneralUndervoltageProtectiveDevices">Specifies the value for the field GeneralUndervoltageProtectiveDevices.</param>
		/// <param name="GeneralSelectionAppropriateExternalInfluences">Specifies the value for the field GeneralSelectionAppropriateExternalInfluences.</param>
		/// <param name="GeneralSelectionAppropriatFunctionalDevices">Specifies the value for the field GeneralSelectionAppropriatFunctionalDevices.</param>
		/// <param name="CertificateId">Specifies the value for the field CertificateId.</param>
		/// <param name="CertificateType">Specifies the value for the field CertificateType.</param>
		/// <param name="RegistrationNumber">Specifies the value for the field RegistrationNumber.</param>
		/// <param name="ProposedIntervalToNextVerificationMonths">Specifies the value for the field ProposedIntervalToNextVerificationMonths.</param>
		/// <param name="SupplyProtectiveDeviceStandard">Specifies the value for the field SupplyProtectiveDeviceStandard.</param>
		/// <param name="SupplyProtectiveDeviceBreakingCapacity">Specifies the value for the field SupplyProtectiveDeviceBreakingCapacity.</param>
		/// <param name="EarthElectrodeMeasurementMethod">Specifies the value for the field EarthElectrodeMeasurementMethod.</param>
		/// <param name="EarthingConductorContinuityCheck">Specifies the value for the field EarthingConductorContinuityCheck.</param>
		/// <param name="SupplyConductorCSA">Specifies the value for the field SupplyConductorCSA.</param>
		/// <param name="SupplyConductorMaterial">Specifies the value for the field SupplyConductorMaterial.</param>
		/// <param name="CertificateBrandLogo">Specifies the value for the field CertificateBrandLogo.</param>
		/// <param name="CertificateBrandLogoType">Specifies the value for the field CertificateBrandLogoType.</param>
		/// <returns>The list of items specified by all the criteria.</returns>
		public List<IBS7671Certificate> FindAll(
			int? ID = null
, 			string Guid = null
, 			string JobId = null
, 			bool? UsedInFebDokProject = null
, 			string FebDokProjectGuid = null
, 			int? Client = null
, 			int? InstallationAddress = null
, 			string Description = null
, 			string CertificateExtent = null
, 			bool? InstallationNew = null
, 			bool? InstallationAddition = null
, 			bool? InstallationAlteration = null
, 			float? ProposedIntervalToNextVerification = null
, 			int? Designer1Company = null
, 			int? Designer1Person = null
, 			DateTime? Designer1Date = null
, 			int? Designer2Company = null
, 			int? Designer2Person = null
, 			DateTime? Designer2Date = null
, 			int? ConstructorCompany = null
, 			int? ConstructorPerson = null
, 			DateTime? ConstructorDate = null
, 			int? InspectorCompany = null
, 			int? InspectorPerson = null
, 			DateTime? InspectorDate = null
, 			short? EarthingArrangement = null
, 			bool? AlternativeSupplySources = null
, 			short? LiveConductorArrangement = null
, 			float? NominalVoltageLineLine = null
, 			float? NominalVoltageLineNeutral = null
, 			float? NominalFrequency = null
, 			float? ProspectiveFaultCurrent = null
, 			float? ExternalLoopImpedance = null
, 			string SupplyProtectiveDeviceType = null
, 			float? SupplyProtectiveDeviceNominalCurrent = null
, 			bool? DistributorsEarthing = null
, 			bool? InstallationEarthing = null
, 			float? MaximumLoadDemand = null
, 			string EarthElectrodeType = null
, 			string EarthElectrodeLocation = null
, 			float? EarthElectrodeResistance = null
, 			ConductorMaterialEnum? EarthingConductorMaterial = null
, 			float? EarthingConductorCSA = null
, 			ConductorMaterialEnum? EquipotentialBondingConductorMaterial = null
, 			float? EquipotentialBondingConductorCSA = null
, 			bool? EquipotentialBondingToWaterService = null
, 			bool? EquipotentialBondingToGasService = null
, 			bool? EquipotentialBondingToOilService = null
, 			bool? EquipotentialBondingToStructuralSteel = null
, 			bool? EquipotentialBondingToOther = null
, 			string EquipotentialBondingToOtherDetails = null
, 			string MainSwitchType = null
, 			short? MainSwitchNumberOfPoles = null
, 			float? MainSwitchRatedCurrent = null
, 			float? MainSwitchRatedVoltage = null
, 			float? MainSwitchFuseRatingSetting = null
, 			float? MainSwitchRatedTrippingCurrentRCD = null
, 			float? MainSwitchTrippingTimeRCD = null
, 			string MainSwitchLocation = null
, 			string InstallationComments = null
, 			short? BasicProtectionSELV = null
, 			short? BasicProtectionPELV = null
, 			short? BasicProtectionDoubleInsulation = null
, 			short? BasicProtectionReinforcedInsulation = null
, 			short? BasicProtectionInsulationLiveParts = null
, 			short? BasicProtectionBarriersEnclosures = null
, 			short? BasicProtectionObstacles = null
, 			short? BasicProtectionPlacingOutOfReach = null
, 			short? FaultProtectionPrecenseEarthingConductor = null
, 			short? FaultProtectionPrecenseCPC = null
, 			short? FaultProtectionPrecenseProtectiveBondingConductor = null
, 			short? FaultProtectionPrecenseEarthingArrangements = null
, 			short? FaultProtectionPresenceAdequateArrangements = null
, 			short? FaultProtectionFELV = null
, 			short? FaultProtectionSettingOfProtectiveDevices = null
, 			short? NonConductingLocations = null
, 			short? EarthFreeEquipotentialBonding = null
, 			short? ElectricalSeparationOneEquipment = null
, 			short? ElectricalSeparationManyEquipment = null
, 			short? AdditionalProtectionRCD = null
, 			short? AdditionalProtectionBondingConductors = null
, 			short? PreventionMutualProximity = null
, 			short? PreventionMutualSegregationBands = null
, 			short? PreventionMutualSegregationSafetyCircuits = null
, 			short? IdentificationDocumentation = null
, 			short? IdentificationWarningNotices = null
, 			short? IdentificationLabelling = null
, 			short? IdentificationConductors = null
, 			short? CablesConductorsCurrentCarryingCapacity = null
, 			short? CablesConductorsErectionMethods = null
, 			short? CablesConductorsRoutingPrescribedZones = null
, 			short? CablesConductorsArmourTrunking = null
, 			short? CablesConductorsAdditionalProtectedRCD = null
, 			short? CablesConductorsConnectionConductors = null
, 			short? CablesConductorsFireBarriers = null
, 			short? GeneralSwitchingDevices = null
, 			short? GeneralAccessEquipment = null
, 			short? GeneralParticularProtectiveMeasures = null
, 			short? GeneralSinglePoleDevices = null
, 			short? GeneralConnectionEquipment = null
, 			short? GeneralUndervoltageProtectiveDevices = null
, 			short? GeneralSelectionAppropriateExternalInfluences = null
, 			short? GeneralSelectionAppropriatFunctionalDevices = null
, 			string CertificateId = null
, 			short? CertificateType = null
, 			string RegistrationNumber = null
, 			float? ProposedIntervalToNextVerificationMonths = null
, 			string SupplyProtectiveDeviceStandard = null
, 			float? SupplyProtectiveDeviceBreakingCapacity = null
, 			string EarthElectrodeMeasurementMethod = null
, 			bool? EarthingConductorContinuityCheck = null
, 			float? SupplyConductorCSA = null
, 			ConductorMaterialEnum? SupplyConductorMaterial = null
, 			string CertificateBrandLogo = null
, 			string CertificateBrandLogoType = null
			)
		{
			return base.FindAll( BS7671Certificate_Mapper.GetCriteria( ID, Guid, JobId, UsedInFebDokProject, FebDokProjectGuid, Client, InstallationAddress, Description, CertificateExtent, InstallationNew, InstallationAddition, InstallationAlteration, ProposedIntervalToNextVerification, Designer1Company, Designer1Person, Designer1Date, Designer2Company, Designer2Person, Designer2Date, ConstructorCompany, ConstructorPerson, ConstructorDate, InspectorCompany, InspectorPerson, InspectorDate, EarthingArrangement, AlternativeSupplySources, LiveConductorArrangement, NominalVoltageLineLine, NominalVoltageLineNeutral, NominalFrequency, ProspectiveFaultCurrent, ExternalLoopImpedance, SupplyProtectiveDeviceType, SupplyProtectiveDeviceNominalCurrent, DistributorsEarthing, InstallationEarthing, MaximumLoadDemand, EarthElectrodeType, EarthElectrodeLocation, EarthElectrodeResistance, EarthingConductorMaterial, EarthingConductorCSA, EquipotentialBondingConductorMaterial, EquipotentialBondingConductorCSA, EquipotentialBondingToWaterService, EquipotentialBondingToGasService, EquipotentialBondingToOilService, EquipotentialBondingToStructuralSteel, EquipotentialBondingToOther, EquipotentialBondingToOtherDetails, MainSwitchType, MainSwitchNumberOfPoles, MainSwitchRatedCurrent, MainSwitchRatedVoltage, MainSwitchFuseRatingSetting, MainSwitchRatedTrippingCurrentRCD, MainSwitchTrippingTimeRCD, MainSwitchLocation, InstallationComments, BasicProtectionSELV, BasicProtectionPELV, BasicProtectionDoubleInsulation, BasicProtectionReinforcedInsulation, BasicProtectionInsulationLiveParts, BasicProtectionBarriersEnclosures, BasicProtectionObstacles, BasicProtectionPlacingOutOfReach, FaultProtectionPrecenseEarthingConductor, FaultProtectionPrecenseCPC, FaultProtectionPrecenseProtectiveBondingConductor, FaultProtectionPrecenseEarthingArrangements, FaultProtectionPresenceAdequateArrangements, FaultProtectionFELV, FaultProtectionSettingOfProtectiveDevices, NonConductingLocations, EarthFreeEquipotentialBonding, ElectricalSeparationOneEquipment, ElectricalSeparationManyEquipment, AdditionalProtectionRCD, AdditionalProtectionBondingConductors, PreventionMutualProximity, PreventionMutualSegregationBands, PreventionMutualSegregationSafetyCircuits, IdentificationDocumentation, IdentificationWarningNotices, IdentificationLabelling, IdentificationConductors, CablesConductorsCurrentCarryingCapacity, CablesConductorsErectionMethods, CablesConductorsRoutingPrescribedZones, CablesConductorsArmourTrunking, CablesConductorsAdditionalProtectedRCD, CablesConductorsConnectionConductors, CablesConductorsFireBarriers, GeneralSwitchingDevices, GeneralAccessEquipment, GeneralParticularProtectiveMeasures, GeneralSinglePoleDevices, GeneralConnectionEquipment, GeneralUndervoltageProtectiveDevices, GeneralSelectionAppropriateExternalInfluences, GeneralSelectionAppropriatFunctionalDevices, CertificateId, CertificateType, RegistrationNumber, ProposedIntervalToNextVerificationMonths, SupplyProtectiveDeviceStandard, SupplyProtectiveDeviceBreakingCapacity, EarthElectrodeMeasurementMethod, EarthingConductorContinuityCheck, SupplyConductorCSA, SupplyConductorMaterial ) );
		}

		/// <summary>
        /// Get the first item specified by all the named criteria.
        /// Use the shortened acronyms as it specifies the length of each field.
		/// </summary>
		/// <param name="ID">Specifies the value for the field ID.</param>
		/// <param name="Guid">Specifies the value for the field Guid.</param>
		/// <param name="JobId">Specifies the value for the field JobId.</param>
		/// <param name="UsedInFebDokProject">Specifies the value for the field UsedInFebDokProject.</param>
		/// <param name="FebDokProjectGuid">Specifies the value for the field FebDokProjectGuid.</param>
		/// <param name="Client">Specifies the value for the field Client.</param>
		/// <param name="InstallationAddress">Specifies the value for the field InstallationAddress.</param>
		/// <param name="Description">Specifies the value for the field Description.</param>
		/// <param name="CertificateExtent">Specifies the value for the field CertificateExtent.</param>
		/// <param name="InstallationNew">Specifies the value for the field InstallationNew.</param>
		/// <param name="InstallationAddition">Specifies the value for the field InstallationAddition.</param>
		/// <param name="InstallationAlteration">Specifies the value for the field InstallationAlteration.</param>
		/// <param name="ProposedIntervalToNextVerification">Specifies the value for the field ProposedIntervalToNextVerification.</param>
		/// <param name="Designer1Company">Specifies the value for the field Designer1Company.</param>
		/// <param name="Designer1Person">Specifies the value for the field Designer1Person.</param>
		/// <param name="Designer1Date">Specifies the value for the field Designer1Date.</param>
		/// <param name="Designer2Company">Specifies the value for the field Designer2Company.</param>
		/// <param name="Designer2Person">Specifies the value for the field Designer2Person.</param>
		/// <param name="Designer2Date">Specifies the value for the field Designer2Date.</param>
		/// <param name="ConstructorCompany">Specifies the value for the field ConstructorCompany.</param>
		/// <param name="ConstructorPerson">Specifies the value for the field ConstructorPerson.</param>
		/// <param name="ConstructorDate">Specifies the value for the field ConstructorDate.</param>
		/// <param name="InspectorCompany">Specifies the value for the field InspectorCompany.</param>
		/// <param name="InspectorPerson">Specifies the value for the field InspectorPerson.</param>
		/// <param name="InspectorDate">Specifies the value for the field InspectorDate.</param>
		/// <param name="EarthingArrangement">Specifies the value for the field EarthingArrangement.</param>
		/// <param name="AlternativeSupplySources">Specifies the value for the field AlternativeSupplySources.</param>
		/// <param name="LiveConductorArrangement">Specifies the value for the field LiveConductorArrangement.</param>
		/// <param name="NominalVoltageLineLine">Specifies the value for the field NominalVoltageLineLine.</param>
		/// <param name="NominalVoltageLineNeutral">Specifies the value for the field NominalVoltageLineNeutral.</param>
		/// <param name="NominalFrequency">Specifies the value for the field NominalFrequency.</param>
		/// <param name="ProspectiveFaultCurrent">Specifies the value for the field ProspectiveFaultCurrent.</param>
		/// <param name="ExternalLoopImpedance">Specifies the value for the field ExternalLoopImpedance.</param>
		/// <param name="SupplyProtectiveDeviceType">Specifies the value for the field SupplyProtectiveDeviceType.</param>
		/// <param name="SupplyProtectiveDeviceNominalCurrent">Specifies the value for the field SupplyProtectiveDeviceNominalCurrent.</param>
		/// <param name="DistributorsEarthing">Specifies the value for the field DistributorsEarthing.</param>
		/// <param name="InstallationEarthing">Specifies the value for the field InstallationEarthing.</param>
		/// <param name="MaximumLoadDemand">Specifies the value for the field MaximumLoadDemand.</param>
		/// <param name="EarthElectrodeType">Specifies the value for the field EarthElectrodeType.</param>
		/// <param name="EarthElectrodeLocation">Specifies the value for the field EarthElectrodeLocation.</param>
		/// <param name="EarthElectrodeResistance">Specifies the value for the field EarthElectrodeResistance.</param>
		/// <param name="EarthingConductorMaterial">Specifies the value for the field EarthingConductorMaterial.</param>
		/// <param name="EarthingConductorCSA">Specifies the value for the field EarthingConductorCSA.</param>
		/// <param name="EquipotentialBondingConductorMaterial">Specifies the value for the field EquipotentialBondingConductorMaterial.</param>
		/// <param name="EquipotentialBondingConductorCSA">Specifies the value for the field EquipotentialBondingConductorCSA.</param>
		/// <param name="EquipotentialBondingToWaterService">Specifies the value for the field EquipotentialBondingToWaterService.</param>
		/// <param name="EquipotentialBondingToGasService">Specifies the value for the field EquipotentialBondingToGasService.</param>
		/// <param name="EquipotentialBondingToOilService">Specifies the value for the field EquipotentialBondingToOilService.</param>
		/// <param name="EquipotentialBondingToStructuralSteel">Specifies the value for the field EquipotentialBondingToStructuralSteel.</param>
		/// <param name="EquipotentialBondingToOther">Specifies the value for the field EquipotentialBondingToOther.</param>
		/// <param name="EquipotentialBondingToOtherDetails">Specifies the value for the field EquipotentialBondingToOtherDetails.</param>
		/// <param name="MainSwitchType">Specifies the value for the field MainSwitchType.</param>
		/// <param name="MainSwitchNumberOfPoles">Specifies the value for the field MainSwitchNumberOfPoles.</param>
		/// <param name="MainSwitchRatedCurrent">Specifies the value for the field MainSwitchRatedCurrent.</param>
		/// <param name="MainSwitchRatedVoltage">Specifies the value for the field MainSwitchRatedVoltage.</param>
		/// <param name="MainSwitchFuseRatingSetting">Specifies the value for the field MainSwitchFuseRatingSetting.</param>
		/// <param name="MainSwitchRatedTrippingCurrentRCD">Specifies the value for the field MainSwitchRatedTrippingCurrentRCD.</param>
		/// <param name="MainSwitchTrippingTimeRCD">Specifies the value for the field MainSwitchTrippingTimeRCD.</param>
		/// <param name="MainSwitchLocation">Specifies the value for the field MainSwitchLocation.</param>
		/// <param name="InstallationComments">Specifies the value for the field InstallationComments.</param>
		/// <param name="BasicProtectionSELV">Specifies the value for the field BasicProtectionSELV.</param>
		/// <param name="BasicProtectionPELV">Specifies the value for the field BasicProtectionPELV.</param>
		/// <param name="BasicProtectionDoubleInsulation">Specifies the value for the field BasicProtectionDoubleInsulation.</param>
		/// <param name="BasicProtectionReinforcedInsulation">Specifies the value for the field BasicProtectionReinforcedInsulation.</param>
		/// <param name="BasicProtectionInsulationLiveParts">Specifies the value for the field BasicProtectionInsulationLiveParts.</param>
		/// <param name="BasicProtectionBarriersEnclosures">Specifies the value for the field BasicProtectionBarriersEnclosures.</param>
		/// <param name="BasicProtectionObstacles">Specifies the value for the field BasicProtectionObstacles.</param>
		/// <param name="BasicProtectionPlacingOutOfReach">Specifies the value for the field BasicProtectionPlacingOutOfReach.</param>
		/// <param name="FaultProtectionPrecenseEarthingConductor">Specifies the value for the field FaultProtectionPrecenseEarthingConductor.</param>
		/// <param name="FaultProtectionPrecenseCPC">Specifies the value for the field FaultProtectionPrecenseCPC.</param>
		/// <param name="FaultProtectionPrecenseProtectiveBondingConductor">Specifies the value for the field FaultProtectionPrecenseProtectiveBondingConductor.</param>
		/// <param name="FaultProtectionPrecenseEarthingArrangements">Specifies the value for the field FaultProtectionPrecenseEarthingArrangements.</param>
		/// <param name="FaultProtectionPresenceAdequateArrangements">Specifies the value for the field FaultProtectionPresenceAdequateArrangements.</param>
		/// <param name="FaultProtectionFELV">Specifies the value for the field FaultProtectionFELV.</param>
		/// <param name="FaultProtectionSettingOfProtectiveDevices">Specifies the value for the field FaultProtectionSettingOfProtectiveDevices.</param>
		/// <param name="NonConductingLocations">Specifies the value for the field NonConductingLocations.</param>
		/// <param name="EarthFreeEquipotentialBonding">Specifies the value for the field EarthFreeEquipotentialBonding.</param>
		/// <param name="ElectricalSeparationOneEquipment">Specifies the value for the field ElectricalSeparationOneEquipment.</param>
		/// <param name="ElectricalSeparationManyEquipment">Specifies the value for the field ElectricalSeparationManyEquipment.</param>
		/// <param name="AdditionalProtectionRCD">Specifies the value for the field AdditionalProtectionRCD.</param>
		/// <param name="AdditionalProtectionBondingConductors">Specifies the value for the field AdditionalProtectionBondingConductors.</param>
		/// <param name="PreventionMutualProximity">Specifies the value for the field PreventionMutualProximity.</param>
		/// <param name="PreventionMutualSegregationBands">Specifies the value for the field PreventionMutualSegregationBands.</param>
		/// <param name="PreventionMutualSegregationSafetyCircuits">Specifies the value for the field PreventionMutualSegregationSafetyCircuits.</param>
		/// <param name="IdentificationDocumentation">Specifies the value for the field IdentificationDocumentation.</param>
		/// <param name="IdentificationWarningNotices">Specifies the value for the field IdentificationWarningNotices.</param>
		/// <param name="IdentificationLabelling">Specifies the value for the field IdentificationLabelling.</param>
		/// <param name="IdentificationConductors">Specifies the value for the field IdentificationConductors.</param>
		/// <param name="CablesConductorsCurrentCarryingCapacity">Specifies the value for the field CablesConductorsCurrentCarryingCapacity.</param>
		/// <param name="CablesConductorsErectionMethods">Specifies the value for the field CablesConductorsErectionMethods.</param>
		/// <param name="CablesConductorsRoutingPrescribedZones">Specifies the value for the field CablesConductorsRoutingPrescribedZones.</param>
		/// <param name="CablesConductorsArmourTrunking">Specifies the value for the field CablesConductorsArmourTrunking.</param>
		/// <param name="CablesConductorsAdditionalProtectedRCD">Specifies the value for the field CablesConductorsAdditionalProtectedRCD.</param>
		/// <param name="CablesConductorsConnectionConductors">Specifies the value for the field CablesConductorsConnectionConductors.</param>
		/// <param name="CablesConductorsFireBarriers">Specifies the value for the field CablesConductorsFireBarriers.</param>
		/// <param name="GeneralSwitchingDevices">Specifies the value for the field GeneralSwitchingDevices.</param>
		/// <param name="GeneralAccessEquipment">Specifies the value for the field GeneralAccessEquipment.</param>
		/// <param name="GeneralParticularProtectiveMeasures">Specifies the value for the field GeneralParticularProtectiveMeasures.</param>
		/// <param name="GeneralSinglePoleDevices">Specifies the value for the field GeneralSinglePoleDevices.</param>
		/// <param name="GeneralConnectionEquipment">Specifies the value for the field GeneralConnectionEquipment.</param>
		/// <param name="GeneralUndervoltageProtectiveDevices">Specifies the value for the field GeneralUndervoltageProtectiveDevices.</param>
		/// <param name="GeneralSelectionAppropriateExternalInfluences">Specifies the value for the field GeneralSelectionAppropriateExternalInfluences.</param>
		/// <param name="GeneralSelectionAppropriatFunctionalDevices">Specifies the value for the field GeneralSelectionAppropriatFunctionalDevices.</param>
		/// <param name="CertificateId">Specifies the value for the field CertificateId.</param>
		/// <param name="CertificateType">Specifies the value for the field CertificateType.</param>
		/// <param name="RegistrationNumber">Specifies the value for the field RegistrationNumber.</param>
		/// <param name="ProposedIntervalToNextVerificationMonths">Specifies the value for the field ProposedIntervalToNextVerificationMonths.</param>
		/// <param name="SupplyProtectiveDeviceStandard">Specifies the value for the field SupplyProtectiveDeviceStandard.</param>
		/// <param name="SupplyProtectiveDeviceBreakingCapacity">Specifies the value for the field SupplyProtectiveDeviceBreakingCapacity.</param>
		/// <param name="EarthElectrodeMeasurementMethod">Specifies the value for the field EarthElectrodeMeasurementMethod.</param>
		/// <param name="EarthingConductorContinuityCheck">Specifies the value for the field EarthingConductorContinuityCheck.</param>
		/// <param name="SupplyConductorCSA">Specifies the value for the field SupplyConductorCSA.</param>
		/// <param name="SupplyConductorMaterial">Specifies the value for the field SupplyConductorMaterial.</param>
		/// <param name="CertificateBrandLogo">Specifies the value for the field CertificateBrandLogo.</param>
		/// <param name="CertificateBrandLogoType">Specifies the value for the field CertificateBrandLogoType.</param>
		/// <returns>The first item specified by all the criteria.</returns>
		public IBS7671Certificate FindFirst(
			int? ID = null
, 			string Guid = null
, 			string JobId = null
, 			bool? UsedInFebDokProject = null
, 			string FebDokProjectGuid = null
, 			int? Client = null
, 			int? InstallationAddress = null
, 			string Description = null
, 			string CertificateExtent = null
, 			bool? InstallationNew = null
, 			bool? InstallationAddition = null
, 			bool? InstallationAlteration = null
, 			float? ProposedIntervalToNextVerification = null
, 			int? Designer1Company = null
, 			int? Designer1Person = null
, 			DateTime? Designer1Date = null
, 			int? Designer2Company = null
, 			int? Designer2Person = null
, 			DateTime? Designer2Date = null
, 			int? ConstructorCompany = null
, 			int? ConstructorPerson = null
, 			DateTime? ConstructorDate = null
, 			int? InspectorCompany = null
, 			int? InspectorPerson = null
, 			DateTime? InspectorDate = null
, 			short? EarthingArrangement = null
, 			bool? AlternativeSupplySources = null
, 			short? LiveConductorArrangement = null
, 			float? NominalVoltageLineLine = null
, 			float? NominalVoltageLineNeutral = null
, 			float? NominalFrequency = null
, 			float? ProspectiveFaultCurrent = null
, 			float? ExternalLoopImpedance = null
, 			string SupplyProtectiveDeviceType = null
, 			float? SupplyProtectiveDeviceNominalCurrent = null
, 			bool? DistributorsEarthing = null
, 			bool? InstallationEarthing = null
, 			float? MaximumLoadDemand = null
, 			string EarthElectrodeType = null
, 			string EarthElectrodeLocation = null
, 			float? EarthElectrodeResistance = null
, 			ConductorMaterialEnum? EarthingConductorMaterial = null
, 			float? EarthingConductorCSA = null
, 			ConductorMaterialEnum? EquipotentialBondingConductorMaterial = null
, 			float? EquipotentialBondingConductorCSA = null
, 			bool? EquipotentialBondingToWaterService = null
, 			bool? EquipotentialBondingToGasService = null
, 			bool? EquipotentialBondingToOilService = null
, 			bool? EquipotentialBondingToStructuralSteel = null
, 			bool? EquipotentialBondingToOther = null
, 			string EquipotentialBondingToOtherDetails = null
, 			string MainSwitchType = null
, 			short? MainSwitchNumberOfPoles = null
, 			float? MainSwitchRatedCurrent = null
, 			float? MainSwitchRatedVoltage = null
, 			float? MainSwitchFuseRatingSetting = null
, 			float? MainSwitchRatedTrippingCurrentRCD = null
, 			float? MainSwitchTrippingTimeRCD = null
, 			string MainSwitchLocation = null
, 			string InstallationComments = null
, 			short? BasicProtectionSELV = null
, 			short? BasicProtectionPELV = null
, 			short? BasicProtectionDoubleInsulation = null
, 			short? BasicProtectionReinforcedInsulation = null
, 			short? BasicProtectionInsulationLiveParts = null
, 			short? BasicProtectionBarriersEnclosures = null
, 			short? BasicProtectionObstacles = null
, 			short? BasicProtectionPlacingOutOfReach = null
, 			short? FaultProtectionPrecenseEarthingConductor = null
, 			short? FaultProtectionPrecenseCPC = null
, 			short? FaultProtectionPrecenseProtectiveBondingConductor = null
, 			short? FaultProtectionPrecenseEarthingArrangements = null
, 			short? FaultProtectionPresenceAdequateArrangements = null
, 			short? FaultProtectionFELV = null
, 			short? FaultProtectionSettingOfProtectiveDevices = null
, 			short? NonConductingLocations = null
, 			short? EarthFreeEquipotentialBonding = null
, 			short? ElectricalSeparationOneEquipment = null
, 			short? ElectricalSeparationManyEquipment = null
, 			short? AdditionalProtectionRCD = null
, 			short? AdditionalProtectionBondingConductors = null
, 			short? PreventionMutualProximity = null
, 			short? PreventionMutualSegregationBands = null
, 			short? PreventionMutualSegregationSafetyCircuits = null
, 			short? IdentificationDocumentation = null
, 			short? IdentificationWarningNotices = null
, 			short? IdentificationLabelling = null
, 			short? IdentificationConductors = null
, 			short? CablesConductorsCurrentCarryingCapacity = null
, 			short? CablesConductorsErectionMethods = null
, 			short? CablesConductorsRoutingPrescribedZones = null
, 			short? CablesConductorsArmourTrunking = null
, 			short? CablesConductorsAdditionalProtectedRCD = null
, 			short? CablesConductorsConnectionConductors = null
, 			short? CablesConductorsFireBarriers = null
, 			short? GeneralSwitchingDevices = null
, 			short? GeneralAccessEquipment = null
, 			short? GeneralParticularProtectiveMeasures = null
, 			short? GeneralSinglePoleDevices = null
, 			short? GeneralConnectionEquipment = null
, 			short? GeneralUndervoltageProtectiveDevices = null
, 			short? GeneralSelectionAppropriateExternalInfluences = null
, 			short? GeneralSelectionAppropriatFunctionalDevices = null
, 			string CertificateId = null
, 			short? CertificateType = null
, 			string RegistrationNumber = null
, 			float? ProposedIntervalToNextVerificationMonths = null
, 			string SupplyProtectiveDeviceStandard = null
, 			float? SupplyProtectiveDeviceBreakingCapacity = null
, 			string EarthElectrodeMeasurementMethod = null
, 			bool? EarthingConductorContinuityCheck = null
, 			float? SupplyConductorCSA = null
, 			ConductorMaterialEnum? SupplyConductorMaterial = null
, 			string CertificateBrandLogo = null
, 			string CertificateBrandLogoType = null
			)
		{
			return base.FindFirst( BS7671Certificate_Mapper.GetCriteria( ID, Guid, JobId, UsedInFebDokProject, FebDokProjectGuid, Client, InstallationAddress, Description, CertificateExtent, InstallationNew, InstallationAddition, InstallationAlteration, ProposedIntervalToNextVerification, Designer1Company, Designer1Person, Designer1Date, Designer2Company, Designer2Person, Designer2Date, ConstructorCompany, ConstructorPerson, ConstructorDate, InspectorCompany, InspectorPerson, InspectorDate, EarthingArrangement, AlternativeSupplySources, LiveConductorArrangement, NominalVoltageLineLine, NominalVoltageLineNeutral, NominalFrequency, ProspectiveFaultCurrent, ExternalLoopImpedance, SupplyProtectiveDeviceType, SupplyProtectiveDeviceNominalCurrent, DistributorsEarthing, InstallationEarthing, MaximumLoadDemand, EarthElectrodeType, EarthElectrodeLocation, EarthElectrodeResistance, EarthingConductorMaterial, EarthingConductorCSA, EquipotentialBondingConductorMaterial, EquipotentialBondingConductorCSA, EquipotentialBondingToWaterService, EquipotentialBondingToGasService, EquipotentialBondingToOilService, EquipotentialBondingToStructuralSteel, EquipotentialBondingToOther, EquipotentialBondingToOtherDetails, MainSwitchType, MainSwitchNumberOfPoles, MainSwitchRatedCurrent, MainSwitchRatedVoltage, MainSwitchFuseRatingSetting, MainSwitchRatedTrippingCurrentRCD, MainSwitchTrippingTimeRCD, MainSwitchLocation, InstallationComments, BasicProtectionSELV, BasicProtectionPELV, BasicProtectionDoubleInsulation, BasicProtectionReinforcedInsulation, BasicProtectionInsulationLiveParts, BasicProtectionBarriersEnclosures, BasicProtectionObstacles, BasicProtectionPlacingOutOfReach, FaultProtectionPrecenseEarthingConductor, FaultProtectionPrecenseCPC, FaultProtectionPrecenseProtectiveBondingConductor, FaultProtectionPrecenseEarthingArrangements, FaultProtectionPresenceAdequateArrangements, FaultProtectionFELV, FaultProtectionSettingOfProtectiveDevices, NonConductingLocations, EarthFreeEquipotentialBonding, ElectricalSeparationOneEquipment, ElectricalSeparationManyEquipment, AdditionalProtectionRCD, AdditionalProtectionBondingConductors, PreventionMutualProximity, PreventionMutualSegregationBands, PreventionMutualSegregationSafetyCircuits, IdentificationDocumentation, IdentificationWarningNotices, IdentificationLabelling, IdentificationConductors, CablesConductorsCurrentCarryingCapacity, CablesConductorsErectionMethods, CablesConductorsRoutingPrescribedZones, CablesConductorsArmourTrunking, CablesConductorsAdditionalProtectedRCD, CablesConductorsConnectionConductors, CablesConductorsFireBarriers, GeneralSwitchingDevices, GeneralAccessEquipment, GeneralParticularProtectiveMeasures, GeneralSinglePoleDevices, GeneralConnectionEquipment, GeneralUndervoltageProtectiveDevices, GeneralSelectionAppropriateExternalInfluences, GeneralSelectionAppropriatFunctionalDevices, CertificateId, CertificateType, RegistrationNumber, ProposedIntervalToNextVerificationMonths, SupplyProtectiveDeviceStandard, SupplyProtectiveDeviceBreakingCapacity, EarthElectrodeMeasurementMethod, EarthingConductorContinuityCheck, SupplyConductorCSA, SupplyConductorMaterial ) );
		}
        #endregion

        public IBS7671Certificate FindByGuid( string guid )
        {
            // The database result is filtered again in memory with an ordinal, case-sensitive
            // string match, so only an exact Guid is returned. It returns null when nothing
            // matches.
            return base.FindAll( CriteriaBase<FE_BS7671Certificate>.Equals( FE_BS7671Certificate.Guid, guid ) ).FirstOrDefault( c => c.Guid == guid );
        }

		#region Full FindAll
		public List<IBS7671Certificate> FullFindAll(
			int? ID = null
, 			string Guid = null
, 			string JobId = null
, 			bool? UsedInFebDokProject = null
, 			string FebDokProjectGuid = null
, 			int? Client = null
, 			int? InstallationAddress = null
, 			string Description = null
, 			string CertificateExtent = null
, 			bool? InstallationNew = null
, 			bool? InstallationAddition = null
, 			bool? InstallationAlteration = null
, 			float? ProposedIntervalToNextVerification = null
, 			int? Designer1Company = null
, 			int? Designer1Person = null
, 			DateTime? Designer1Date = null
, 			int? Designer2Company = null
, 			int? Designer2Person = null
, 			DateTime? Designer2Date = null
, 			int? ConstructorCompany = null
, 			int? ConstructorPerson = null
, 			DateTime? ConstructorDate = null
, 			int? InspectorCompany = null
, 			int? InspectorPerson = null
, 			DateTime? InspectorDate = null
, 			short? EarthingArrangement = null
, 			bool? AlternativeSupplySources = null
, 			short? LiveConductorArrangement = null
, 			float? NominalVoltageLineLine = null
, 			float? NominalVoltageLineNeutral = null
, 			float? NominalFrequency = null
, 			float? ProspectiveFaultCurrent = null
, 			float? ExternalLoopImpedance = null
, 			string SupplyProtectiveDeviceType = null
, 			float? SupplyProtectiveDeviceNominalCurrent = null
, 			bool? DistributorsEarthing = null
, 			bool? InstallationEarthing = null
, 			float? MaximumLoadDemand = null
, 			string EarthElectrodeType = null
, 			string EarthElectrodeLocation = null
, 			float? EarthElectrodeResistance = null
, 			ConductorMaterialEnum? EarthingConductorMaterial = null
, 			float? EarthingConductorCSA = null
, 			ConductorMaterialEnum? EquipotentialBondingConductorMaterial = null
, 			float? EquipotentialBondingConductorCSA = null
, 			bool? EquipotentialBondingToWaterService = null
, 			bool? EquipotentialBondingToGasService = null
, 			bool? EquipotentialBondingToOilService = null
, 			bool? EquipotentialBondingToStructuralSteel = null
, 			bool? EquipotentialBondingToOther = null
, 			string EquipotentialBondingToOtherDetails = null
, 			string MainSwitchType = null
, 			short? MainSwitchNumberOfPoles = null
, 			float? MainSwitchRatedCurrent = null
, 			float? MainSwitchRatedVoltage = null
, 			float? MainSwitchFuseRatingSetting = null
, 			float? MainSwitchRatedTrippingCurrentRCD = null
, 			float? MainSwitchTrippingTimeRCD = null
, 			string MainSwitchLocation = null
, 			string InstallationComments = null
, 			short? BasicProtectionSELV = null
, 			short? BasicProtectionPELV = null
, 			short? BasicProtectionDoubleInsulation = null
, 			short? BasicProtectionReinforcedInsulation = null
, 			short? BasicProtectionInsulationLiveParts = null
, 			short? BasicProtectionBarriersEnclosures = null
, 			short? BasicProtectionObstacles = null
, 			short? BasicProtectionPlacingOutOfReach = null
, 			short? FaultProtectionPrecenseEarthingConductor = null
, 			short? FaultProtectionPrecenseCPC = null
, 			short? FaultProtectionPrecenseProtectiveBondingConductor = null
, 			short? FaultProtectionPrecenseEarthingArrangements = null
, 			short? FaultProtectionPresenceAdequateArrangements = null
, 			short? FaultProtectionFELV = null
, 			short? FaultProtectionSettingOfProtectiveDevices = null
, 			short? NonConductingLocations = null
, 			short? EarthFreeEquipotentialBonding = null
, 			short? ElectricalSeparationOneEquipment = null
, 			short? ElectricalSeparationManyEquipment = null
, 			short? AdditionalProtectionRCD = null
, 			short? AdditionalProtectionBondingConductors = null
, 			short? PreventionMutualProximity = null
, 			short? PreventionMutualSegregationBands = null
, 			short? PreventionMutualSegregationSafetyCircuits = null
, 			short? IdentificationDocumentation = null
, 			short? IdentificationWarningNotices = null
, 			short? IdentificationLabelling = null
, 			short? IdentificationConductors = null
, 			short? CablesConductorsCurrentCarryingCapacity = null
, 			short? CablesConductorsErectionMethods = null
, 			short? CablesConductorsRoutingPrescribedZones = null
, 			short? CablesConductorsArmourTrunking = null
, 			short? CablesConductorsAdditionalProtectedRCD = null
, 			short? CablesConductorsConnectionConductors = null
, 			short? CablesConductorsFireBarriers = null
, 			short? GeneralSwitchingDevices = null
, 			short? GeneralAccessEquipment = null
, 			short? GeneralParticularProtectiveMeasures = null
, 			short? GeneralSinglePoleDevices = null
, 			short? GeneralConnectionEquipment = null
, 			short? GeneralUndervoltageProtectiveDevices = null
, 			short? GeneralSelectionAppropriateExternalInfluences = null
, 			short? GeneralSelectionAppropriatFunctionalDevices = null
, 			string CertificateId = null
, 			short? CertificateType = null
, 			string RegistrationNumber = null
, 			float? ProposedIntervalToNextVerificationMonths = null
, 			string SupplyProtectiveDeviceStandard = null
, 			float? SupplyProtectiveDeviceBreakingCapacity = null
, 			string EarthElectrodeMeasurementMethod = null
, 			bool? EarthingConductorContinuityCheck = null
, 			float? SupplyConductorCSA = null
, 			ConductorMaterialEnum? SupplyConductorMaterial = null
, 			string CertificateBrandLogo = null
, 			string CertificateBrandLogoType = null
			)
		{
			// Builds criteria from the named fields and loads the matching certificates with their
			// boards.
			return FullFindAll(BS7671Certificate_Mapper.GetCriteria( ID, Guid, JobId, UsedInFebDokProject, FebDokProjectGuid, Client, InstallationAddress, Description, CertificateExtent, InstallationNew, InstallationAddition, InstallationAlteration, ProposedIntervalToNextVerification, Designer1Company, Designer1Person, Designer1Date, Designer2Company, Designer2Person, Designer2Date, ConstructorCompany, ConstructorPerson, ConstructorDate, InspectorCompany, InspectorPerson, InspectorDate, EarthingArrangement, AlternativeSupplySources, LiveConductorArrangement, NominalVoltageLineLine, NominalVoltageLineNeutral, NominalFrequency, ProspectiveFaultCurrent, ExternalLoopImpedance, SupplyProtectiveDeviceType, SupplyProtectiveDeviceNominalCurrent, DistributorsEarthing, InstallationEarthing, MaximumLoadDemand, EarthElectrodeType, EarthElectrodeLocation, EarthElectrodeResistance, EarthingConductorMaterial, EarthingConductorCSA, EquipotentialBondingConductorMaterial, EquipotentialBondingConductorCSA, EquipotentialBondingToWaterService, EquipotentialBondingToGasService, EquipotentialBondingToOilService, EquipotentialBondingToStructuralSteel, EquipotentialBondingToOther, EquipotentialBondingToOtherDetails, MainSwitchType, MainSwitchNumberOfPoles, MainSwitchRatedCurrent, MainSwitchRatedVoltage, MainSwitchFuseRatingSetting, MainSwitchRatedTrippingCurrentRCD, MainSwitchTrippingTimeRCD, MainSwitchLocation, InstallationComments, BasicProtectionSELV, BasicProtectionPELV, BasicProtectionDoubleInsulation, BasicProtectionReinforcedInsulation, BasicProtectionInsulationLiveParts, BasicProtectionBarriersEnclosures, BasicProtectionObstacles, BasicProtectionPlacingOutOfReach, FaultProtectionPrecenseEarthingConductor, FaultProtectionPrecenseCPC, FaultProtectionPrecenseProtectiveBondingConductor, FaultProtectionPrecenseEarthingArrangements, FaultProtectionPresenceAdequateArrangements, FaultProtectionFELV, FaultProtectionSettingOfProtectiveDevices, NonConductingLocations, EarthFreeEquipotentialBonding, ElectricalSeparationOneEquipment, ElectricalSeparationManyEquipment, AdditionalProtectionRCD, AdditionalProtectionBondingConductors, PreventionMutualProximity, PreventionMutualSegregationBands, PreventionMutualSegregationSafetyCircuits, IdentificationDocumentation, IdentificationWarningNotices, IdentificationLabelling, IdentificationConductors, CablesConductorsCurrentCarryingCapacity, CablesConductorsErectionMethods, CablesConductorsRoutingPrescribedZones, CablesConductorsArmourTrunking, CablesConductorsAdditionalProtectedRCD, CablesConductorsConnectionConductors, CablesConductorsFireBarriers, GeneralSwitchingDevices, GeneralAccessEquipment, GeneralParticularProtectiveMeasures, GeneralSinglePoleDevices, GeneralConnectionEquipment, GeneralUndervoltageProtectiveDevices, GeneralSelectionAppropriateExternalInfluences, GeneralSelectionAppropriatFunctionalDevices, CertificateId, CertificateType, RegistrationNumber, ProposedIntervalToNextVerificationMonths, SupplyProtectiveDeviceStandard, SupplyProtectiveDeviceBreakingCapacity, EarthElectrodeMeasurementMethod, EarthingConductorContinuityCheck, SupplyConductorCSA, SupplyConductorMaterial ) );
        }

        /// <summary>
        /// Loads the certificates and all their boards with two queries in total, one for
        /// certificates and one for every board whose CertificateId is in the result. This avoids
        /// one board query per certificate.
        /// </summary>
        public List<IBS7671Certificate> FullFindAll( CriteriaBase<FE_BS7671Certificate> criteria, params SortCriteria<FE_BS7671Certificate>[] sortParameters )
        {
            Dictionary<int, BS7671Certificate> certs = new Dictionary<int, BS7671Certificate>();
            List<int> ids = new List<int>();
            foreach ( BS7671Certificate c in base.FindAll( criteria, 0, null, sortParameters ) )
            {
                // The list is replaced, so each certificate ends up with only the boards loaded
                // here. A certificate without boards gets an empty list, not null.
                c.DistributionBoards = new List<IBS7671CertificateDistributionBoard>();
                // Keyed by ID. Add throws if the base query returns the same ID twice.
                certs.Add( c.ID, c );
                ids.Add( c.ID );
            }


            // With no certificates there are no IDs, so the board query is skipped.
            if ( certs.Count > 0 )
            {
                // Get DistributionBoards.
                foreach ( BS7671CertificateDistributionBoard db in ( (UserReg)RegisterReference ).CertificateDistributionBoards.FullFindAll( CriteriaBase<FE_BS7671CertificateDistributionBoard>.SmartIntRecapOr( FE_BS7671CertificateDistributionBoard.CertificateId, ids ) ) )
                {
                    // The board criteria only match IDs in the dictionary, so this key lookup
                    // finds its certificate.
                    certs[db.CertificateId].DistributionBoards.Add( db );
                }
            }


			List<IBS7671Certificate> complexList = new List<IBS7671Certificate>();
			foreach ( int id in ids )
			{
				complexList.Add( certs[id] );
			}

			return complexList;
		}

        public IBS7671Certificate FullFindByGuid( string guid )
        {
            // Same as FindByGuid, but the match comes with its boards loaded.
            return FullFindAll( CriteriaBase<FE_BS7671Certificate>.Equals( FE_BS7671Certificate.Guid, guid ) ).FirstOrDefault( c => c.Guid == guid );
        }
		#endregion


			#region Lazy FindAll
		public List<IBS7671Certificate> LazyFindAll(
			int? ID = null
, 			string Guid = null
, 			string JobId = null
, 			bool? UsedInFebDokProject = null
, 			string FebDokProjectGuid = null
, 			int? Client = null
, 			int? InstallationAddress = null
, 			string Description = null
, 			string CertificateExtent = null
, 			bool? InstallationNew = null
, 			bool? InstallationAddition = null
, 			bool? InstallationAlteration = null
, 			float? ProposedIntervalToNextVerification = null
, 			int? Designer1Company = null
, 			int? Designer1Person = null
, 			DateTime? Designer1Date = null
, 			int? Designer2Company = null
, 			int? Designer2Person = null
, 			DateTime? Designer2Date = null
, 			int? ConstructorCompany = null
, 			int? ConstructorPerson = null
, 			DateTime? ConstructorDate = null
, 			int? InspectorCompany = null
, 			int? InspectorPerson = null
, 			DateTime? InspectorDate = null
, 			short? EarthingArrangement = null
, 			bool? AlternativeSupplySources = null
, 			short? LiveConductorArrangement = null
, 			float? NominalVoltageLineLine = null
, 			float? NominalVoltageLineNeutral = null
, 			float? NominalFrequency = null
, 			float? ProspectiveFaultCurrent = null
, 			float? ExternalLoopImpedance = null
, 			string SupplyProtectiveDeviceType = null
, 			float? SupplyProtectiveDeviceNominalCurrent = null
, 			bool? DistributorsEarthing = null
, 			bool? InstallationEarthing = null
, 			float? MaximumLoadDemand = null
, 			string EarthElectrodeType = null
, 			string EarthElectrodeLocation = null
, 			float? EarthElectrodeResistance = null
, 			ConductorMaterialEnum? EarthingConductorMaterial = null
, 			float? EarthingConductorCSA = null
, 			ConductorMaterialEnum? EquipotentialBondingConductorMaterial = null
, 			float? EquipotentialBondingConductorCSA = null
, 			bool? EquipotentialBondingToWaterService = null
, 			bool? EquipotentialBondingToGasService = null
, 			bool? EquipotentialBondingToOilService = null
, 			bool? EquipotentialBondingToStructuralSteel = null
, 			bool? EquipotentialBondingToOther = null
, 			string EquipotentialBondingToOtherDetails = null
, 			string MainSwitchType = null
, 			short? MainSwitchNumberOfPoles = null
, 			float? MainSwitchRatedCurrent = null
, 			float? MainSwitchRatedVoltage = null
, 			float? MainSwitchFuseRatingSetting = null
, 			float? MainSwitchRatedTrippingCurrentRCD = null
, 			float? MainSwitchTrippingTimeRCD = null
, 			string MainSwitchLocation = null
, 			string InstallationComments = null
, 			short? BasicProtectionSELV = null
, 			short? BasicProtectionPELV = null
, 			short? BasicProtectionDoubleInsulation = null
, 			short? BasicProtectionReinforcedInsulation = null
, 			short? BasicProtectionInsulationLiveParts = null
, 			short? BasicProtectionBarriersEnclosures = null
, 			short? BasicProtectionObstacles = null
, 			short? BasicProtectionPlacingOutOfReach = null
, 			short? FaultProtectionPrecenseEarthingConductor = null
, 			short? FaultProtectionPrecenseCPC = null
, 			short? FaultProtectionPrecenseProtectiveBondingConductor = null
, 			short? FaultProtectionPrecenseEarthingArrangements = null
, 			short? FaultProtectionPresenceAdequateArrangements = null
, 			short? FaultProtectionFELV = null
, 			short? FaultProtectionSettingOfProtectiveDevices = null
, 			short? NonConductingLocations = null
, 			short? EarthFreeEquipotentialBonding = null
, 			short? ElectricalSeparationOneEquipment = null
, 			short? ElectricalSeparationManyEquipment = null
, 			short? AdditionalProtectionRCD = null
, 			short? AdditionalProtectionBondingConductors = null
, 			short? PreventionMutualProximity = null
, 			short? PreventionMutualSegregationBands = null
, 			short? PreventionMutualSegregationSafetyCircuits = null
, 			short? IdentificationDocumentation = null
, 			short? IdentificationWarningNotices = null
, 			short? IdentificationLabelling = null
, 			short? IdentificationConductors = null
, 			short? CablesConductorsCurrentCarryingCapacity = null
, 			short? CablesConductorsErectionMethods = null
, 			short? CablesConductorsRoutingPrescribedZones = null
, 			short? CablesConductorsArmourTrunking = null
, 			short? CablesConductorsAdditionalProtectedRCD = null
, 			short? CablesConductorsConnectionConductors = null
, 			short? CablesConductorsFireBarriers = null
, 			short? GeneralSwitchingDevices = null
, 			short? GeneralAccessEquipment = null
, 			short? GeneralParticularProtectiveMeasures = null
, 			short? GeneralSinglePoleDevices = null
, 			short? GeneralConnectionEquipment = null
, 			short? GeneralUndervoltageProtectiveDevices = null
, 			short? GeneralSelectionAppropriateExternalInfluences = null
, 			short? GeneralSelectionAppropriatFunctionalDevices = null
, 			string CertificateId = null
, 			short? CertificateType = null
, 			string RegistrationNumber = null
, 			float? ProposedIntervalToNextVerificationMonths = null
, 			string SupplyProtectiveDeviceStandard = null
, 			float? SupplyProtectiveDeviceBreakingCapacity = null
, 			string EarthElectrodeMeasurementMethod = null
, 			bool? EarthingConductorContinuityCheck = null
, 			float? SupplyConductorCSA = null
, 			ConductorMaterialEnum? SupplyConductorMaterial = null
, 			string CertificateBrandLogo = null
, 			string CertificateBrandLogoType = null
			)
		{
			// Builds criteria from the named fields and returns the matching certificates with
			// boards loaded lazily.
			return LazyFindAll(BS7671Certificate_Mapper.GetCriteria( ID, Guid, JobId, UsedInFebDokProject, FebDokProjectGuid, Client, InstallationAddress, Description, CertificateExtent, InstallationNew, InstallationAddition, InstallationAlteration, ProposedIntervalToNextVerification, Designer1Company, Designer1Person, Designer1Date, Designer2Company, Designer2Person, Designer2Date, ConstructorCompany, ConstructorPerson, ConstructorDate, InspectorCompany, InspectorPerson, InspectorDate, EarthingArrangement, AlternativeSupplySources, LiveConductorArrangement, NominalVoltageLineLine, NominalVoltageLineNeutral, NominalFrequency, ProspectiveFaultCurrent, ExternalLoopImpedance, SupplyProtectiveDeviceType, SupplyProtectiveDeviceNominalCurrent, DistributorsEarthing, InstallationEarthing, MaximumLoadDemand, EarthElectrodeType, EarthElectrodeLocation, EarthElectrodeResistance, EarthingConductorMaterial, EarthingConductorCSA, EquipotentialBondingConductorMaterial, EquipotentialBondingConductorCSA, EquipotentialBondingToWaterService, EquipotentialBondingToGasService, EquipotentialBondingToOilService, EquipotentialBondingToStructuralSteel, EquipotentialBondingToOther, EquipotentialBondingToOtherDetails, MainSwitchType, MainSwitchNumberOfPoles, MainSwitchRatedCurrent, MainSwitchRatedVoltage, MainSwitchFuseRatingSetting, MainSwitchRatedTrippingCurrentRCD, MainSwitchTrippingTimeRCD, MainSwitchLocation, InstallationComments, BasicProtectionSELV, BasicProtectionPELV, BasicProtectionDoubleInsulation, BasicProtectionReinforcedInsulation, BasicProtectionInsulationLiveParts, BasicProtectionBarriersEnclosures, BasicProtectionObstacles, BasicProtectionPlacingOutOfReach, FaultProtectionPrecenseEarthingConductor, FaultProtectionPrecenseCPC, FaultProtectionPrecenseProtectiveBondingConductor, FaultProtectionPrecenseEarthingArrangements, FaultProtectionPresenceAdequateArrangements, FaultProtectionFELV, FaultProtectionSettingOfProtectiveDevices, NonConductingLocations, EarthFreeEquipotentialBonding, ElectricalSeparationOneEquipment, ElectricalSeparationManyEquipment, AdditionalProtectionRCD, AdditionalProtectionBondingConductors, PreventionMutualProximity, PreventionMutualSegregationBands, PreventionMutualSegregationSafetyCircuits, IdentificationDocumentation, IdentificationWarningNotices, IdentificationLabelling, IdentificationConductors, CablesConductorsCurrentCarryingCapacity, CablesConductorsErectionMethods, CablesConductorsRoutingPrescribedZones, CablesConductorsArmourTrunking, CablesConductorsAdditionalProtectedRCD, CablesConductorsConnectionConductors, CablesConductorsFireBarriers, GeneralSwitchingDevices, GeneralAccessEquipment, GeneralParticularProtectiveMeasures, GeneralSinglePoleDevices, GeneralConnectionEquipment, GeneralUndervoltageProtectiveDevices, GeneralSelectionAppropriateExternalInfluences, GeneralSelectionAppropriatFunctionalDevices, CertificateId, CertificateType, RegistrationNumber, ProposedIntervalToNextVerificationMonths, SupplyProtectiveDeviceStandard, SupplyProtectiveDeviceBreakingCapacity, EarthElectrodeMeasurementMethod, EarthingConductorContinuityCheck, SupplyConductorCSA, SupplyConductorMaterial ) );
        }

        /// <summary>
        /// Each certificate is returned as a lazy wrapper. Its boards are not loaded by this call.
        /// </summary>
        public List<IBS7671Certificate> LazyFindAll( CriteriaBase<FE_BS7671Certificate> criteria, params SortCriteria<FE_BS7671Certificate>[] sortParameters )
        {
            List<IBS7671Certificate> complexList = new List<IBS7671Certificate>();
            foreach ( BS7671Certificate cert in FindAll( criteria, 0, null, sortParameters ) )
            {
                complexList.Add( MakeCertLazy( cert ) );
            }
            return complexList;
        }

        public IBS7671Certificate LazyFindById( int id )
        {

            // The first positional argument of FindFirst is the ID criterion.
            var cert = FindFirst( id );
            if ( cert == null )
            {
                // A missing ID gives null, not an empty wrapper.
                return null;
            }

            return MakeCertLazy( cert );
        }
		
		public IBS7671Certificate LazyFindByGuid( string guid )
        {

            // Matches on the Guid field through the named argument.
            var cert = FindFirst( Guid: guid );
            if ( cert == null )
            {
                return null;
            }

            return MakeCertLazy( cert );
        }

		/// <summary>
		/// Wraps a certificate so its boards are loaded only when GetDistributionBoards is called.
		/// The delegate captures cert, so the query uses cert.ID as it is at call time.
		/// </summary>
		private BS7671Certificate_Lazy MakeCertLazy( IBS7671Certificate cert )
		{
			var cert_lazy = new BS7671Certificate_Lazy(cert);
			// Set GetDistributionBoards
			cert_lazy.GetDistributionBoards = () => ((UserReg)RegisterReference).CertificateDistributionBoards.LazyFindAll(CertificateId: cert.ID);
			
			return cert_lazy;

		}

		#endregion  // Lazy FindAll		
		
		
        #region SlicedFindAll
        /// <summary>
        /// Returns the same page as the base slice, with each item wrapped lazily so board loading
        /// is deferred.
        /// </summary>
        public override List<IBS7671Certificate> SlicedFindAll(CriteriaBase<FE_BS7671Certificate> crit, int skip = 0, int? take = null, params SortCriteria<FE_BS7671Certificate>[] sortParameters)
        {

            List<IBS7671Certificate> complexList = new List<IBS7671Certificate>();
            foreach (IBS7671Certificate cert in base.SlicedFindAll(crit, skip, take, sortParameters))
            {
                complexList.Add( MakeCertLazy(cert));
            }
            return complexList;
        }

        #endregion  // SlicedFindAll
		


		#region Update/insert multiple certificates recursively with related items
		/// <summary>
		/// Update path: the stored boards, circuits and test instruments of these certificates are
		/// replaced by the boards held on the entities.
		/// </summary>
		public void FullUpdateMultiple( IEnumerable<IBS7671Certificate> entities )
		{
			this.FullUpdateOrInsertMultiple(entities, false);
		}

		/// <summary>
		/// Insert path: certificates are inserted first so their IDs can be copied to the boards.
		/// </summary>
		public void FullInsertMultiple( IEnumerable<IBS7671Certificate> entities )
		{
			this.FullUpdateOrInsertMultiple(entities, true);
		}


		/// <summary>
		/// Saves a batch of certificates and rebuilds their boards, with every step on the same
		/// open connection. Insert adds the certificates. Update writes the certificates, then
		/// deletes their old test instruments, circuits and boards in that order. Both paths then
		/// re-add the boards held on each certificate.
		/// </summary>
		private void FullUpdateOrInsertMultiple(IEnumerable<IBS7671Certificate> entities, bool insert)
		{
			using(IDbConnection conn = this.DbAdapter.GetNewConnection())
			{
				conn.Open();
                // Update/Insert certs
                if ( insert )
                {
                    this.OneConnectionInsertMultiple( conn, entities, true, true );
                }
                else
                {
                    // Update
                    this.OneConnectionUpdateMultiple(conn, entities);
                    // Get all dtb records
                    List<IBS7671CertificateDistributionBoard> dbs = ( ( this.RegisterReference as IUserReg).CertificateDistributionBoards as BS7671CertificateDistributionBoard_Manager ).OneConnectionFindAll(conn, CriteriaBase<FE_BS7671CertificateDistributionBoard>.Or(entities.Select(cert => CriteriaBase<FE_BS7671CertificateDistributionBoard>.Equals(FE_BS7671CertificateDistributionBoard.CertificateGuid, cert.Guid))));
                    // Need to delete related test instruments of certificates before
                    List<int> testInstrumentsIds = new List<int>();
                    foreach ( IBS7671CertificateDistributionBoard db in dbs )
                    {
                        // A slot with an ID of 0 or less is skipped. Only positive IDs go into the
                        // delete list.
                        if ( db.TestInstrument1_ID > 0 )
                        {
                            testInstrumentsIds.Add( db.TestInstrument1_ID );
                        }
                        if ( db.TestInstrument2_ID > 0 )
                        {
                            testInstrumentsIds.Add( db.TestInstrument2_ID );
                        }
                        if ( db.TestInstrument3_ID > 0 )
                        {
                            testInstrumentsIds.Add( db.TestInstrument3_ID );
                        }
                        if ( db.TestInstrument4_ID > 0 )
                        {
                            testInstrumentsIds.Add( db.TestInstrument4_ID );
                        }
                        if ( db.TestInstrument5_ID > 0 )
                        {
                            testInstrumentsIds.Add( db.TestInstrument5_ID );
                        }
                    }
                    ((this.RegisterReference as IUserReg).CertificateTestInstruments as BS7671CertificateTestInstrument_Manager).OneConnectionDeleteAll( conn, CriteriaBase<FE_BS7671CertificateTestInstrument>.Or( testInstrumentsIds.Select( id => CriteriaBase<FE_BS7671CertificateTestInstrument>.Equals( FE_BS7671CertificateTestInstrument.ID, id ) ) ) );
                    // Need to delete related circuits of certificates and test instruments before
                    ((this.RegisterReference as IUserReg).CertificateCircuits as BS7671CertificateCircuit_Manager).OneConnectionDeleteAll( conn, CriteriaBase<FE_BS7671CertificateCircuit>.Or( dbs.Select( db => CriteriaBase<FE_BS7671CertificateCircuit>.Equals( FE_BS7671CertificateCircuit.DBoardID, db.ID ) ) ) );
                    ((this.RegisterReference as IUserReg).CertificateDistributionBoards as BS7671CertificateDistributionBoard_Manager).OneConnectionDeleteAll( conn, CriteriaBase<FE_BS7671CertificateDistributionBoard>.Or( entities.Select( cert => CriteriaBase<FE_BS7671CertificateDistributionBoard>.Equals( FE_BS7671CertificateDistributionBoard.CertificateGuid, cert.Guid ) ) ) );
                }

                // Every board is re-added on both paths, so on update the old rows are replaced
                // rather than edited in place.
                List<IBS7671CertificateDistributionBoard> newDBs =  new List<IBS7671CertificateDistributionBoard>();
				foreach(IBS7671Certificate cert in entities)
				{
					// A certificate whose DistributionBoards is null adds no boards. On update its
					// old boards were already deleted above, so it is left with none.
					if(cert.DistributionBoards != null)
					{
						foreach(IBS7671CertificateDistributionBoard db in cert.DistributionBoards)
						{

							// Update/insert distr board
							db.CertificateId = cert.ID;
							newDBs.Add(db);
						}
					}
				}

                ((this.RegisterReference as IUserReg).CertificateDistributionBoards as BS7671CertificateDistributionBoard_Manager).FullInsertMultiple(conn, newDBs);

            }
		}
		#endregion


        /// <summary>
        /// A single insert generates a Guid by default.
        /// </summary>
        public int Insert(IBS7671Certificate entity, bool autogenerateGuid = true)
        {
            return this.Protected_Insert(entity, autogenerateGuid, true);
        }

        /// <summary>
        /// Unlike Insert, a batch insert keeps the given Guids by default.
        /// </summary>
        public void InsertMultiple(IEnumerable<IBS7671Certificate> entities, bool autogenerateGuid = false)
        {
            this.Protected_InsertMultiple(entities, autogenerateGuid, false);
        }

        /// <summary>
        /// The Guid is left unchanged unless updateGuid is true.
        /// </summary>
        public void Update(IBS7671Certificate entity, bool updateGuid = false)
        {
            this.Protected_Update(entity, updateGuid, true);
        }

        /// <summary>
        /// The Guids are left unchanged unless updateGuid is true.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IBS7671Certificate> entities, bool updateGuid = false)
        {
            this.Protected_UpdateMultiple(entities, updateGuid, false);
        }





		
		
	} // Manager class

} // Namespace
