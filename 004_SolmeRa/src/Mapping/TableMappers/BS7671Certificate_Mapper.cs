/*
 * Moves BS7671 certificate records between a database table and BS7671Certificate objects, on top
 * of the generic MapperBase. MapEntityFromReader builds one object from the current row, and
 * GetPropertyFromReader reads a single column. MapEntityToProperties flattens an
 * IBS7671Certificate into a dictionary keyed by FE_BS7671Certificate members, and
 * GetPropertyMapping pairs those same members with column names. The readers locate each column
 * through PropertyMapping using those keys. GetCriteria builds an AND-ed equality filter over any
 * subset of the fields, and each field is listed by hand in all five methods, so adding a column
 * means editing each of them.
 */
namespace SolmeRa.Mapping.TableMappers
{
	#region using

using System;
using System.Collections.Generic;
using System.Data;

using SolmeRa.DbUtils;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;

using FebUtil.DbInterface;
using FebUtil.Entities;

#endregion

	/// <summary>
	/// Mapper for a single entity: BS7671Certificate is the object built from rows,
	/// IBS7671Certificate is what is read when writing, and FE_BS7671Certificate is the enum whose
	/// members name the fields. The overrides below supply the table name, the column names, the id
	/// field and the conversions in both directions. Three kinds of value are converted rather than
	/// stored as they are: conductor materials are written as enum text and read back through
	/// EnumTranslator, inspection results are written as short and read back as InspectionResult,
	/// and every DateTime is passed through TimeConverter.ToTheSecond before it is written or used
	/// in a filter.
	/// </summary>
	public class BS7671Certificate_Mapper : MapperBase<BS7671Certificate, IBS7671Certificate, FE_BS7671Certificate>
	{
		/// <summary>
		/// Returns the fixed name of the certificates table as a constant literal. Renaming the
		/// table therefore means changing this string, while column names are kept separately in
		/// GetPropertyMapping and can change without touching this method.
		/// </summary>
		protected override string GetTableName()
		{
			return "BS7671Certificates";
		}

		/// <summary>
		/// Builds a query filter from named optional arguments, one per field, so a caller passes
		/// only what it wants to match, for example GetCriteria(Client: 12, InstallationNew: true).
		/// Each non-null argument becomes one equality test, and all tests are joined with AND. A
		/// null argument adds nothing, so this method cannot express "column is null" or any
		/// comparison other than equality. The method is static and reads no mapper state such as
		/// PropertyMapping, so a filter can be built without a mapper instance; the filter carries
		/// enum members, not column names.
		/// </summary>
		public static CriteriaBase<FE_BS7671Certificate> GetCriteria(
			int? ID = null,
			string Guid = null,
			string JobId = null,
			bool? UsedInFebDokProject = null,
			string FebDokProjectGuid = null,
			int? Client = null,
			int? InstallationAddress = null,
			string Description = null,
			string CertificateExtent = null,
			bool? InstallationNew = null,
			bool? InstallationAddition = null,
			bool? InstallationAlteration = null,
			float? ProposedIntervalToNextVerification = null,
			int? Designer1Company = null,
			int? Designer1Person = null,
			DateTime? Designer1Date = null,
			int? Designer2Company = null,
			int? Designer2Person = null,
			DateTime? Designer2Date = null,
			int? ConstructorCompany = null,
			int? ConstructorPerson = null,
			DateTime? ConstructorDate = null,
			int? InspectorCompany = null,
			int? InspectorPerson = null,
			DateTime? InspectorDate = null,
			short? EarthingArrangement = null,
			bool? AlternativeSupplySources = null,
			short? LiveConductorArrangement = null,
			float? NominalVoltageLineLine = null,
			float? NominalVoltageLineNeutral = null,
			float? NominalFrequency = null,
			float? ProspectiveFaultCurrent = null,
			float? ExternalLoopImpedance = null,
			string SupplyProtectiveDeviceType = null,
			float? SupplyProtectiveDeviceNominalCurrent = null,
			bool? DistributorsEarthing = null,
			bool? InstallationEarthing = null,
			float? MaximumLoadDemand = null,
			string EarthElectrodeType = null,
			string EarthElectrodeLocation = null,
			float? EarthElectrodeResistance = null,
			ConductorMaterialEnum? EarthingConductorMaterial = null,
			float? EarthingConductorCSA = null,
			ConductorMaterialEnum? EquipotentialBondingConductorMaterial = null,
			float? EquipotentialBondingConductorCSA = null,
			bool? EquipotentialBondingToWaterService = null,
			bool? EquipotentialBondingToGasService = null,
			bool? EquipotentialBondingToOilService = null,
			bool? EquipotentialBondingToStructuralSteel = null,
			bool? EquipotentialBondingToOther = null,
			string EquipotentialBondingToOtherDetails = null,
			string MainSwitchType = null,
			short? MainSwitchNumberOfPoles = null,
			float? MainSwitchRatedCurrent = null,
			float? MainSwitchRatedVoltage = null,
			float? MainSwitchFuseRatingSetting = null,
			float? MainSwitchRatedTrippingCurrentRCD = null,
			float? MainSwitchTrippingTimeRCD = null,
			string MainSwitchLocation = null,
			string InstallationComments = null,
			short? BasicProtectionSELV = null,
			short? BasicProtectionPELV = null,
			short? BasicProtectionDoubleInsulation = null,
			short? BasicProtectionReinforcedInsulation = null,
			short? BasicProtectionInsulationLiveParts = null,
			short? BasicProtectionBarriersEnclosures = null,
			short? BasicProtectionObstacles = null,
			short? BasicProtectionPlacingOutOfReach = null,
			short? FaultProtectionPrecenseEarthingConductor = null,
			short? FaultProtectionPrecenseCPC = null,
			short? FaultProtectionPrecenseProtectiveBondingConductor = null,
			short? FaultProtectionPrecenseEarthingArrangements = null,
			short? FaultProtectionPresenceAdequateArrangements = null,
			short? FaultProtectionFELV = null,
			short? FaultProtectionSettingOfProtectiveDevices = null,
			short? NonConductingLocations = null,
			short? EarthFreeEquipotentialBonding = null,
			short? ElectricalSeparationOneEquipment = null,
			short? ElectricalSeparationManyEquipment = null,
			short? AdditionalProtectionRCD = null,
			short? AdditionalProtectionBondingConductors = null,
			short? PreventionMutualProximity = null,
			short? PreventionMutualSegregationBands = null,
			short? PreventionMutualSegregationSafetyCircuits = null,
			short? IdentificationDocumentation = null,
			short? IdentificationWarningNotices = null,
			short? IdentificationLabelling = null,
			short? IdentificationConductors = null,
			short? CablesConductorsCurrentCarryingCapacity = null,
			short? CablesConductorsErectionMethods = null,
			short? CablesConductorsRoutingPrescribedZones = null,
			short? CablesConductorsArmourTrunking = null,
			short? CablesConductorsAdditionalProtectedRCD = null,
			short? CablesConductorsConnectionConductors = null,
			short? CablesConductorsFireBarriers = null,
			short? GeneralSwitchingDevices = null,
			short? GeneralAccessEquipment = null,
			short? GeneralParticularProtectiveMeasures = null,
			short? GeneralSinglePoleDevices = null,
			short? GeneralConnectionEquipment = null,
			short? GeneralUndervoltageProtectiveDevices = null,
			short? GeneralSelectionAppropriateExternalInfluences = null,
			short? GeneralSelectionAppropriatFunctionalDevices = null,
			string CertificateId = null,
			short? CertificateType = null,
			string RegistrationNumber = null,
			float? ProposedIntervalToNextVerificationMonths = null,
			string SupplyProtectiveDeviceStandard = null,
			float? SupplyProtectiveDeviceBreakingCapacity = null,
			string EarthElectrodeMeasurementMethod = null,
			bool? EarthingConductorContinuityCheck = null,
			float? SupplyConductorCSA = null,
			ConductorMaterialEnum? SupplyConductorMaterial = null,
			string CertificateBrandLogo = null,
			string CertificateBrandLogoType = null,
			DateTime? LastModified = null
		)
		{
			// Collects one equality criterion per supplied argument, in parameter order. The order
			// does not change which rows qualify, because all entries are combined with AND at the
			// end. It does keep the checks lined up with the parameter list and with the field
			// lists in the other methods, which makes a missing field easier to spot.
			var lstCriteria = new List<CriteriaBase<FE_BS7671Certificate>>();
			// The nullable parameter types are what separate "not supplied" from a real value. ID:
			// 0 is still non-null and produces a test for ID equal to 0, while leaving ID out
			// skips the test entirely. The same holds for every int?, short?, float? and bool?
			// parameter below.
			if (ID != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ID, ID));
			// Guid is compared as the given string, with no parsing or format check in this
			// method. Its column is named Certificate_GUID in GetPropertyMapping rather than Guid.
			// The criterion carries the enum member, not the column text, so the difference in
			// names does not matter here.
			if (Guid != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Guid, Guid));
			// JobId is a plain string filter, compared as passed in; the reader returns it as text
			// through the string group in GetPropertyFromReader, so a value read back can be fed
			// straight into this filter.
			if (JobId != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.JobId, JobId));
			// For bool? filters, false is a real filter value. UsedInFebDokProject: false adds an
			// equality test against false, whereas omitting the argument adds no test, so rows
			// with either value remain possible.
			if (UsedInFebDokProject != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.UsedInFebDokProject, UsedInFebDokProject));
			// FebDokProjectGuid maps to the FebDokProject_GUID column, the second of the three
			// fields whose column name differs from the member name. The string is passed through
			// unchanged, with no trimming or case change.
			if (FebDokProjectGuid != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FebDokProjectGuid, FebDokProjectGuid));
			// Client and InstallationAddress are int values here, the same type GetInt returns for
			// them in both reader methods. A value taken from a loaded certificate can therefore
			// be passed back in as a filter without conversion.
			if (Client != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Client, Client));
			if (InstallationAddress != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InstallationAddress, InstallationAddress));
			// Description and CertificateExtent are matched by full equality only. This method has
			// no partial or pattern match, so a caller searching inside descriptions needs a
			// different criterion than the one built here.
			if (Description != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Description, Description));
			if (CertificateExtent != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CertificateExtent, CertificateExtent));
			// The three installation flags are independent bool? filters. Passing InstallationNew:
			// true and InstallationAlteration: true requires both to be true on the same row,
			// because the tests are joined with AND, not OR.
			if (InstallationNew != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InstallationNew, InstallationNew));
			if (InstallationAddition != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InstallationAddition, InstallationAddition));
			if (InstallationAlteration != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InstallationAlteration, InstallationAlteration));
			// The float filters, starting here, pass the given float straight to Equals with no
			// rounding or tolerance applied in this method. A caller matching a value it read back
			// through GetFloat should pass that same float.
			if (ProposedIntervalToNextVerification != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ProposedIntervalToNextVerification, ProposedIntervalToNextVerification));
			if (Designer1Company != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Designer1Company, Designer1Company));
			if (Designer1Person != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Designer1Person, Designer1Person));
			// Dates are passed through TimeConverter.ToTheSecond before the comparison. This is
			// the same conversion MapEntityToProperties applies when it writes Designer1Date and
			// the other DateTime fields, so the filter value and the stored value go through one
			// conversion. Dropping the call here would compare an unconverted value against a
			// converted stored one.
			if (Designer1Date != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Designer1Date, TimeConverter.ToTheSecond(Designer1Date)));
			if (Designer2Company != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Designer2Company, Designer2Company));
			if (Designer2Person != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Designer2Person, Designer2Person));
			// Same date handling as Designer1Date. The four signature dates and LastModified are
			// the only parameters converted this way; every other argument is used as given.
			if (Designer2Date != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.Designer2Date, TimeConverter.ToTheSecond(Designer2Date)));
			if (ConstructorCompany != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ConstructorCompany, ConstructorCompany));
			if (ConstructorPerson != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ConstructorPerson, ConstructorPerson));
			if (ConstructorDate != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ConstructorDate, TimeConverter.ToTheSecond(ConstructorDate)));
			if (InspectorCompany != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InspectorCompany, InspectorCompany));
			if (InspectorPerson != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InspectorPerson, InspectorPerson));
			if (InspectorDate != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InspectorDate, TimeConverter.ToTheSecond(InspectorDate)));
			// EarthingArrangement and LiveConductorArrangement are short codes. They are read back
			// with GetInt16 and no enum cast, and written without a cast, so callers filter on the
			// raw stored number.
			if (EarthingArrangement != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthingArrangement, EarthingArrangement));
			if (AlternativeSupplySources != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.AlternativeSupplySources, AlternativeSupplySources));
			if (LiveConductorArrangement != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.LiveConductorArrangement, LiveConductorArrangement));
			// The voltage and frequency filters are floats, matching the GetFloat reads and the
			// uncast values written by MapEntityToProperties. All three are separate columns, and
			// none is derived from another in this class.
			if (NominalVoltageLineLine != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.NominalVoltageLineLine, NominalVoltageLineLine));
			if (NominalVoltageLineNeutral != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.NominalVoltageLineNeutral, NominalVoltageLineNeutral));
			if (NominalFrequency != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.NominalFrequency, NominalFrequency));
			if (ProspectiveFaultCurrent != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ProspectiveFaultCurrent, ProspectiveFaultCurrent));
			if (ExternalLoopImpedance != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ExternalLoopImpedance, ExternalLoopImpedance));
			// SupplyProtectiveDeviceType is free text, not a code. It sits in the string group of
			// GetPropertyFromReader, unlike the short-coded arrangement fields above.
			if (SupplyProtectiveDeviceType != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.SupplyProtectiveDeviceType, SupplyProtectiveDeviceType));
			if (SupplyProtectiveDeviceNominalCurrent != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.SupplyProtectiveDeviceNominalCurrent, SupplyProtectiveDeviceNominalCurrent));
			if (DistributorsEarthing != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.DistributorsEarthing, DistributorsEarthing));
			if (InstallationEarthing != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InstallationEarthing, InstallationEarthing));
			if (MaximumLoadDemand != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MaximumLoadDemand, MaximumLoadDemand));
			if (EarthElectrodeType != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthElectrodeType, EarthElectrodeType));
			if (EarthElectrodeLocation != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthElectrodeLocation, EarthElectrodeLocation));
			if (EarthElectrodeResistance != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthElectrodeResistance, EarthElectrodeResistance));
			if (EarthingConductorMaterial != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthingConductorMaterial, EarthingConductorMaterial));
			if (EarthingConductorCSA != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthingConductorCSA, EarthingConductorCSA));
			if (EquipotentialBondingConductorMaterial != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingConductorMaterial, EquipotentialBondingConductorMaterial));
			if (EquipotentialBondingConductorCSA != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingConductorCSA, EquipotentialBondingConductorCSA));
			// The five bonding flags that start here are independent bool? columns. Setting
			// several of them narrows the result, because each adds its own equality test under
			// the final AND.
			if (EquipotentialBondingToWaterService != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingToWaterService, EquipotentialBondingToWaterService));
			if (EquipotentialBondingToGasService != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingToGasService, EquipotentialBondingToGasService));
			if (EquipotentialBondingToOilService != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingToOilService, EquipotentialBondingToOilService));
			if (EquipotentialBondingToStructuralSteel != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingToStructuralSteel, EquipotentialBondingToStructuralSteel));
			if (EquipotentialBondingToOther != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingToOther, EquipotentialBondingToOther));
			// EquipotentialBondingToOtherDetails is the free-text partner of the
			// EquipotentialBondingToOther flag, but this method does not tie them together. Either
			// one can be filtered without the other.
			if (EquipotentialBondingToOtherDetails != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EquipotentialBondingToOtherDetails, EquipotentialBondingToOtherDetails));
			if (MainSwitchType != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchType, MainSwitchType));
			// MainSwitchNumberOfPoles is a short, not an int, which matches the GetInt16 read in
			// both reader methods and the uncast value written by MapEntityToProperties.
			if (MainSwitchNumberOfPoles != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchNumberOfPoles, MainSwitchNumberOfPoles));
			if (MainSwitchRatedCurrent != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchRatedCurrent, MainSwitchRatedCurrent));
			if (MainSwitchRatedVoltage != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchRatedVoltage, MainSwitchRatedVoltage));
			if (MainSwitchFuseRatingSetting != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchFuseRatingSetting, MainSwitchFuseRatingSetting));
			if (MainSwitchRatedTrippingCurrentRCD != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchRatedTrippingCurrentRCD, MainSwitchRatedTrippingCurrentRCD));
			if (MainSwitchTrippingTimeRCD != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchTrippingTimeRCD, MainSwitchTrippingTimeRCD));
			if (MainSwitchLocation != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.MainSwitchLocation, MainSwitchLocation));
			if (InstallationComments != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.InstallationComments, InstallationComments));
			// From here down to GeneralSelectionAppropriatFunctionalDevices the parameters are
			// short rather than InspectionResult, matching the (short) cast used when these fields
			// are written. A caller holding an InspectionResult must cast it, for example
			// (short)result, to filter on it.
			if (BasicProtectionSELV != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionSELV, BasicProtectionSELV));
			if (BasicProtectionPELV != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionPELV, BasicProtectionPELV));
			if (BasicProtectionDoubleInsulation != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionDoubleInsulation, BasicProtectionDoubleInsulation));
			if (BasicProtectionReinforcedInsulation != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionReinforcedInsulation, BasicProtectionReinforcedInsulation));
			if (BasicProtectionInsulationLiveParts != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionInsulationLiveParts, BasicProtectionInsulationLiveParts));
			if (BasicProtectionBarriersEnclosures != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionBarriersEnclosures, BasicProtectionBarriersEnclosures));
			if (BasicProtectionObstacles != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionObstacles, BasicProtectionObstacles));
			if (BasicProtectionPlacingOutOfReach != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.BasicProtectionPlacingOutOfReach, BasicProtectionPlacingOutOfReach));
			// The FaultProtection fields follow the same short-code rule as the BasicProtection
			// ones. Their member names are used identically as parameter, enum member and column
			// name, so they must be spelled the same way in every list in this class.
			if (FaultProtectionPrecenseEarthingConductor != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FaultProtectionPrecenseEarthingConductor, FaultProtectionPrecenseEarthingConductor));
			if (FaultProtectionPrecenseCPC != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FaultProtectionPrecenseCPC, FaultProtectionPrecenseCPC));
			if (FaultProtectionPrecenseProtectiveBondingConductor != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FaultProtectionPrecenseProtectiveBondingConductor, FaultProtectionPrecenseProtectiveBondingConductor));
			if (FaultProtectionPrecenseEarthingArrangements != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FaultProtectionPrecenseEarthingArrangements, FaultProtectionPrecenseEarthingArrangements));
			if (FaultProtectionPresenceAdequateArrangements != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FaultProtectionPresenceAdequateArrangements, FaultProtectionPresenceAdequateArrangements));
			if (FaultProtectionFELV != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FaultProtectionFELV, FaultProtectionFELV));
			if (FaultProtectionSettingOfProtectiveDevices != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.FaultProtectionSettingOfProtectiveDevices, FaultProtectionSettingOfProtectiveDevices));
			if (NonConductingLocations != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.NonConductingLocations, NonConductingLocations));
			if (EarthFreeEquipotentialBonding != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthFreeEquipotentialBonding, EarthFreeEquipotentialBonding));
			if (ElectricalSeparationOneEquipment != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ElectricalSeparationOneEquipment, ElectricalSeparationOneEquipment));
			if (ElectricalSeparationManyEquipment != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ElectricalSeparationManyEquipment, ElectricalSeparationManyEquipment));
			// AdditionalProtectionRCD and AdditionalProtectionBondingConductors are inspection
			// codes like the fields above them. Each gets its own test, so filtering on one leaves
			// the other unconstrained.
			if (AdditionalProtectionRCD != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.AdditionalProtectionRCD, AdditionalProtectionRCD));
			if (AdditionalProtectionBondingConductors != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.AdditionalProtectionBondingConductors, AdditionalProtectionBondingConductors));
			if (PreventionMutualProximity != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.PreventionMutualProximity, PreventionMutualProximity));
			if (PreventionMutualSegregationBands != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.PreventionMutualSegregationBands, PreventionMutualSegregationBands));
			if (PreventionMutualSegregationSafetyCircuits != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.PreventionMutualSegregationSafetyCircuits, PreventionMutualSegregationSafetyCircuits));
			// The four Identification fields are short inspection codes, written with a (short)
			// cast and read back as InspectionResult in both reader methods.
			if (IdentificationDocumentation != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.IdentificationDocumentation, IdentificationDocumentation));
			if (IdentificationWarningNotices != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.IdentificationWarningNotices, IdentificationWarningNotices));
			if (IdentificationLabelling != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.IdentificationLabelling, IdentificationLabelling));
			if (IdentificationConductors != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.IdentificationConductors, IdentificationConductors));
			// The seven CablesConductors fields continue the inspection-code group. As with all of
			// them, the number passed here is compared against the stored short, not against an
			// enum name.
			if (CablesConductorsCurrentCarryingCapacity != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CablesConductorsCurrentCarryingCapacity, CablesConductorsCurrentCarryingCapacity));
			if (CablesConductorsErectionMethods != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CablesConductorsErectionMethods, CablesConductorsErectionMethods));
			if (CablesConductorsRoutingPrescribedZones != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CablesConductorsRoutingPrescribedZones, CablesConductorsRoutingPrescribedZones));
			if (CablesConductorsArmourTrunking != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CablesConductorsArmourTrunking, CablesConductorsArmourTrunking));
			if (CablesConductorsAdditionalProtectedRCD != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CablesConductorsAdditionalProtectedRCD, CablesConductorsAdditionalProtectedRCD));
			if (CablesConductorsConnectionConductors != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CablesConductorsConnectionConductors, CablesConductorsConnectionConductors));
			if (CablesConductorsFireBarriers != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CablesConductorsFireBarriers, CablesConductorsFireBarriers));
			// The General fields close the inspection-code group. The last of them,
			// GeneralSelectionAppropriatFunctionalDevices, is the final short parameter that maps
			// to an InspectionResult on read.
			if (GeneralSwitchingDevices != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralSwitchingDevices, GeneralSwitchingDevices));
			if (GeneralAccessEquipment != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralAccessEquipment, GeneralAccessEquipment));
			if (GeneralParticularProtectiveMeasures != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralParticularProtectiveMeasures, GeneralParticularProtectiveMeasures));
			if (GeneralSinglePoleDevices != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralSinglePoleDevices, GeneralSinglePoleDevices));
			if (GeneralConnectionEquipment != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralConnectionEquipment, GeneralConnectionEquipment));
			if (GeneralUndervoltageProtectiveDevices != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralUndervoltageProtectiveDevices, GeneralUndervoltageProtectiveDevices));
			if (GeneralSelectionAppropriateExternalInfluences != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralSelectionAppropriateExternalInfluences, GeneralSelectionAppropriateExternalInfluences));
			if (GeneralSelectionAppropriatFunctionalDevices != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.GeneralSelectionAppropriatFunctionalDevices, GeneralSelectionAppropriatFunctionalDevices));
			// CertificateId is a string field separate from the numeric ID key and from Guid.
			// Filtering on it adds a text equality test; it does not look up by primary key.
			if (CertificateId != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CertificateId, CertificateId));
			// CertificateType is a short code with no enum cast on read, unlike the inspection
			// fields, so its numbers are compared exactly as stored.
			if (CertificateType != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CertificateType, CertificateType));
			if (RegistrationNumber != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.RegistrationNumber, RegistrationNumber));
			// ProposedIntervalToNextVerificationMonths is a separate float column from
			// ProposedIntervalToNextVerification. Each has its own filter, and neither is computed
			// from the other anywhere in this class.
			if (ProposedIntervalToNextVerificationMonths != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.ProposedIntervalToNextVerificationMonths, ProposedIntervalToNextVerificationMonths));
			if (SupplyProtectiveDeviceStandard != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.SupplyProtectiveDeviceStandard, SupplyProtectiveDeviceStandard));
			// SupplyProtectiveDeviceBreakingCapacity is a float, while
			// SupplyProtectiveDeviceStandard just above it is text. Each follows the type group
			// its reader case uses.
			if (SupplyProtectiveDeviceBreakingCapacity != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.SupplyProtectiveDeviceBreakingCapacity, SupplyProtectiveDeviceBreakingCapacity));
			// EarthElectrodeMeasurementMethod is stored as text, so it is matched by string
			// equality rather than as a code.
			if (EarthElectrodeMeasurementMethod != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthElectrodeMeasurementMethod, EarthElectrodeMeasurementMethod));
			if (EarthingConductorContinuityCheck != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.EarthingConductorContinuityCheck, EarthingConductorContinuityCheck));
			if (SupplyConductorCSA != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.SupplyConductorCSA, SupplyConductorCSA));
			if (SupplyConductorMaterial != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.SupplyConductorMaterial, SupplyConductorMaterial));
			// CertificateBrandLogo and CertificateBrandLogoType are both plain strings to this
			// mapper. Whatever the logo text encodes, it is compared and stored as given, with no
			// decoding here.
			if (CertificateBrandLogo != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CertificateBrandLogo, CertificateBrandLogo));
			if (CertificateBrandLogoType != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.CertificateBrandLogoType, CertificateBrandLogoType));
			// LastModified is converted with ToTheSecond like the signature dates. In
			// GetPropertyMapping it maps to the ModifiedDate column, the third field whose column
			// name differs from its member name.
			if (LastModified != null)
	lstCriteria.Add(CriteriaBase<FE_BS7671Certificate>.Equals(FE_BS7671Certificate.LastModified, TimeConverter.ToTheSecond(LastModified)));

			// Combines every collected test with AND. With Client: 12 and InstallationNew: true
			// the list holds two Equals criteria, and the result requires both. With no arguments
			// the array is empty, and what an empty AND means is left to CriteriaBase.
			return CriteriaBase<FE_BS7671Certificate>.And(lstCriteria.ToArray());
		}



		/// <summary>
		/// Turns the current row of reader into a BS7671Certificate. The caller supplies
		/// createInstanceFromId, so this method decides how to read the id but not how instances
		/// are made, and it then assigns every stored field on that instance from the row. Each
		/// column is located through PropertyMapping and read by the DataReaderReader helper that
		/// fits the field's type, with conversions for conductor materials and inspection results.
		/// The reader is not advanced here, so the caller has to position it on a row first.
		/// </summary>
		public override
		BS7671Certificate MapEntityFromReader(IDataReader reader, Func<int, BS7671Certificate> createInstanceFromId)
		{
			// ID is read first because the factory needs it to produce the instance that the rest
			// of the statement fills. What follows is a chain of plain assignments, one per field,
			// in the same order as the GetCriteria parameters. The line breaks fall in the middle
			// of assignments, so each line holds the value for the property named at the end of
			// the previous line. Signature dates use GetNullableDateTime, the material fields go
			// through String2DefaultConductorMaterial, and the inspection fields cast the GetInt16
			// result to InspectionResult.
			var instance = createInstanceFromId(DataReaderReader.GetInt(reader,PropertyMapping[FE_BS7671Certificate.ID])); instance.Guid =
				DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.Guid]); instance.JobId =
					DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.JobId]); instance.UsedInFebDokProject =
						DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.UsedInFebDokProject]); instance.FebDokProjectGuid =
							DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.FebDokProjectGuid]); instance.Client =
								DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.Client]); instance.InstallationAddress =
									DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.InstallationAddress]); instance.Description =
										DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.Description]); instance.CertificateExtent =
											DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.CertificateExtent]); instance.InstallationNew =
												DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.InstallationNew]); instance.InstallationAddition =
													DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.InstallationAddition]); instance.InstallationAlteration =
														DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.InstallationAlteration]); instance.ProposedIntervalToNextVerification =
															DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.ProposedIntervalToNextVerification]); instance.Designer1Company =
																DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.Designer1Company]); instance.Designer1Person =
																	DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.Designer1Person]); instance.Designer1Date =
																		DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_BS7671Certificate.Designer1Date]); instance.Designer2Company =
																			DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.Designer2Company]); instance.Designer2Person =
																				DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.Designer2Person]); instance.Designer2Date =
																					DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_BS7671Certificate.Designer2Date]); instance.ConstructorCompany =
																						DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.ConstructorCompany]); instance.ConstructorPerson =
																							DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.ConstructorPerson]); instance.ConstructorDate =
																								DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_BS7671Certificate.ConstructorDate]); instance.InspectorCompany =
																									DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.InspectorCompany]); instance.InspectorPerson =
																										DataReaderReader.GetInt(reader, PropertyMapping[FE_BS7671Certificate.InspectorPerson]); instance.InspectorDate =
																											DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_BS7671Certificate.InspectorDate]); instance.EarthingArrangement =
																												DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.EarthingArrangement]); instance.AlternativeSupplySources =
																													DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.AlternativeSupplySources]); instance.LiveConductorArrangement =
																														DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.LiveConductorArrangement]); instance.NominalVoltageLineLine =
																															DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.NominalVoltageLineLine]); instance.NominalVoltageLineNeutral =
																																DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.NominalVoltageLineNeutral]); instance.NominalFrequency =
																																	DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.NominalFrequency]); instance.ProspectiveFaultCurrent =
																																		DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.ProspectiveFaultCurrent]); instance.ExternalLoopImpedance =
																																			DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.ExternalLoopImpedance]); instance.SupplyProtectiveDeviceType =
																																				DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.SupplyProtectiveDeviceType]); instance.SupplyProtectiveDeviceNominalCurrent =
																																					DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.SupplyProtectiveDeviceNominalCurrent]); instance.DistributorsEarthing =
																																						DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.DistributorsEarthing]); instance.InstallationEarthing =
																																							DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.InstallationEarthing]); instance.MaximumLoadDemand =
																																								DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.MaximumLoadDemand]); instance.EarthElectrodeType =
																																									DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.EarthElectrodeType]); instance.EarthElectrodeLocation =
																																										DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.EarthElectrodeLocation]); instance.EarthElectrodeResistance =
																																											DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.EarthElectrodeResistance]); instance.EarthingConductorMaterial =
																																												EnumTranslator.String2DefaultConductorMaterial(DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.EarthingConductorMaterial])); instance.EarthingConductorCSA =
																																													DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.EarthingConductorCSA]); instance.EquipotentialBondingConductorMaterial =
																																														EnumTranslator.String2DefaultConductorMaterial(DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingConductorMaterial])); instance.EquipotentialBondingConductorCSA =
																																															DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingConductorCSA]); instance.EquipotentialBondingToWaterService =
																																																DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingToWaterService]); instance.EquipotentialBondingToGasService =
																																																	DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingToGasService]); instance.EquipotentialBondingToOilService =
																																																		DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingToOilService]); instance.EquipotentialBondingToStructuralSteel =
																																																			DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingToStructuralSteel]); instance.EquipotentialBondingToOther =
																																																				DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingToOther]); instance.EquipotentialBondingToOtherDetails =
																																																					DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.EquipotentialBondingToOtherDetails]); instance.MainSwitchType =
																																																						DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchType]); instance.MainSwitchNumberOfPoles =
																																																							DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchNumberOfPoles]); instance.MainSwitchRatedCurrent =
																																																								DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchRatedCurrent]); instance.MainSwitchRatedVoltage =
																																																									DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchRatedVoltage]); instance.MainSwitchFuseRatingSetting =
																																																										DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchFuseRatingSetting]); instance.MainSwitchRatedTrippingCurrentRCD =
																																																											DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchRatedTrippingCurrentRCD]); instance.MainSwitchTrippingTimeRCD =
																																																												DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchTrippingTimeRCD]); instance.MainSwitchLocation =
																																																													DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.MainSwitchLocation]); instance.InstallationComments =
																																																														DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.InstallationComments]); instance.BasicProtectionSELV =
																																																															(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionSELV]); instance.BasicProtectionPELV =
																																																																(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionPELV]); instance.BasicProtectionDoubleInsulation =
																																																																	(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionDoubleInsulation]); instance.BasicProtectionReinforcedInsulation =
																																																																		(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionReinforcedInsulation]); instance.BasicProtectionInsulationLiveParts =
																																																																			(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionInsulationLiveParts]); instance.BasicProtectionBarriersEnclosures =
																																																																				(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionBarriersEnclosures]); instance.BasicProtectionObstacles =
																																																																					(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionObstacles]); instance.BasicProtectionPlacingOutOfReach =
																																																																						(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.BasicProtectionPlacingOutOfReach]); instance.FaultProtectionPrecenseEarthingConductor =
																																																																							(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.FaultProtectionPrecenseEarthingConductor]); instance.FaultProtectionPrecenseCPC =
																																																																								(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.FaultProtectionPrecenseCPC]); instance.FaultProtectionPrecenseProtectiveBondingConductor =
																																																																									(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.FaultProtectionPrecenseProtectiveBondingConductor]); instance.FaultProtectionPrecenseEarthingArrangements =
																																																																										(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.FaultProtectionPrecenseEarthingArrangements]); instance.FaultProtectionPresenceAdequateArrangements =
																																																																											(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.FaultProtectionPresenceAdequateArrangements]); instance.FaultProtectionFELV =
																																																																												(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.FaultProtectionFELV]); instance.FaultProtectionSettingOfProtectiveDevices =
																																																																													(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.FaultProtectionSettingOfProtectiveDevices]); instance.NonConductingLocations =
																																																																														(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.NonConductingLocations]); instance.EarthFreeEquipotentialBonding =
																																																																															(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.EarthFreeEquipotentialBonding]); instance.ElectricalSeparationOneEquipment =
																																																																																(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.ElectricalSeparationOneEquipment]); instance.ElectricalSeparationManyEquipment =
																																																																																	(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.ElectricalSeparationManyEquipment]); instance.AdditionalProtectionRCD =
																																																																																		(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.AdditionalProtectionRCD]); instance.AdditionalProtectionBondingConductors =
																																																																																			(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.AdditionalProtectionBondingConductors]); instance.PreventionMutualProximity =
																																																																																				(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.PreventionMutualProximity]); instance.PreventionMutualSegregationBands =
																																																																																					(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.PreventionMutualSegregationBands]); instance.PreventionMutualSegregationSafetyCircuits =
																																																																																						(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.PreventionMutualSegregationSafetyCircuits]); instance.IdentificationDocumentation =
																																																																																							(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.IdentificationDocumentation]); instance.IdentificationWarningNotices =
																																																																																								(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.IdentificationWarningNotices]); instance.IdentificationLabelling =
																																																																																									(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.IdentificationLabelling]); instance.IdentificationConductors =
																																																																																										(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.IdentificationConductors]); instance.CablesConductorsCurrentCarryingCapacity =
																																																																																											(InspectionResult)
																																																																																												DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CablesConductorsCurrentCarryingCapacity]); instance.CablesConductorsErectionMethods =
																																																																																													(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CablesConductorsErectionMethods]); instance.CablesConductorsRoutingPrescribedZones =
																																																																																														(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CablesConductorsRoutingPrescribedZones]); instance.CablesConductorsArmourTrunking =
																																																																																															(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CablesConductorsArmourTrunking]); instance.CablesConductorsAdditionalProtectedRCD =
																																																																																																(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CablesConductorsAdditionalProtectedRCD]); instance.CablesConductorsConnectionConductors =
																																																																																																	(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CablesConductorsConnectionConductors]); instance.CablesConductorsFireBarriers =
																																																																																																		(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CablesConductorsFireBarriers]); instance.GeneralSwitchingDevices =
																																																																																																			(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralSwitchingDevices]); instance.GeneralAccessEquipment =
																																																																																																				(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralAccessEquipment]); instance.GeneralParticularProtectiveMeasures =
																																																																																																					(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralParticularProtectiveMeasures]); instance.GeneralSinglePoleDevices =
																																																																																																						(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralSinglePoleDevices]); instance.GeneralConnectionEquipment =
																																																																																																							(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralConnectionEquipment]); instance.GeneralUndervoltageProtectiveDevices =
																																																																																																								(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralUndervoltageProtectiveDevices]); instance.GeneralSelectionAppropriateExternalInfluences =
																																																																																																									(InspectionResult)
																																																																																																										DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralSelectionAppropriateExternalInfluences]); instance.GeneralSelectionAppropriatFunctionalDevices =
																																																																																																											(InspectionResult)DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.GeneralSelectionAppropriatFunctionalDevices]); instance.CertificateId =
																																																																																																												DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.CertificateId]); instance.CertificateType =
																																																																																																													DataReaderReader.GetInt16(reader, PropertyMapping[FE_BS7671Certificate.CertificateType]); instance.RegistrationNumber =
																																																																																																														DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.RegistrationNumber]); instance.ProposedIntervalToNextVerificationMonths
																																																																																																															=
																																																																																																																DataReaderReader.GetFloat(reader,PropertyMapping[FE_BS7671Certificate.ProposedIntervalToNextVerificationMonths]);
			// From here the remaining fields are assigned as separate statements. They work
			// exactly like the chained assignments above, in the same parameter order.
			instance.SupplyProtectiveDeviceStandard =
				DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.SupplyProtectiveDeviceStandard]);
			// SupplyProtectiveDeviceBreakingCapacity is read with GetFloat, the same helper its
			// case uses in GetPropertyFromReader, so both read paths yield the same type.
			instance.SupplyProtectiveDeviceBreakingCapacity =
				DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.SupplyProtectiveDeviceBreakingCapacity]);
			instance.EarthElectrodeMeasurementMethod =
				DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.EarthElectrodeMeasurementMethod]);
			// EarthingConductorContinuityCheck is a bool read with GetBool, matching its place in
			// the bool group of GetPropertyFromReader.
			instance.EarthingConductorContinuityCheck =
				DataReaderReader.GetBool(reader, PropertyMapping[FE_BS7671Certificate.EarthingConductorContinuityCheck]);
			// SupplyConductorMaterial is read as text and translated back to the enum, the reverse
			// of the ToString used in MapEntityToProperties. The last steps read LastModified with
			// GetDateTime, which is not the nullable reader used for the four signature dates.
			// They also set DistributionBoards to null, since no mapped column holds board data,
			// so an instance returned here has no boards attached.
			instance.SupplyConductorCSA =
				DataReaderReader.GetFloat(reader, PropertyMapping[FE_BS7671Certificate.SupplyConductorCSA]); instance.SupplyConductorMaterial =
					EnumTranslator.String2DefaultConductorMaterial(DataReaderReader.GetString(reader,
						PropertyMapping[FE_BS7671Certificate.SupplyConductorMaterial])); instance.CertificateBrandLogo =
							DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.CertificateBrandLogo]); instance.CertificateBrandLogoType =
								DataReaderReader.GetString(reader, PropertyMapping[FE_BS7671Certificate.CertificateBrandLogoType]); instance.LastModified =
									DataReaderReader.GetDateTime(reader, PropertyMapping[FE_BS7671Certificate.LastModified]); instance.DistributionBoards = null;
			// Returns the same object the factory produced, now filled. No field values are
			// validated here, so a stored inspection code outside the InspectionResult members
			// passes through the enum casts unchanged.
			return instance;
		}



		/// <summary>
		/// Reads one field from the current row and returns it boxed, in the same type
		/// MapEntityFromReader assigns for that field: string, bool, int, short, float, nullable or
		/// plain DateTime, InspectionResult, or the conductor material enum. This lets a caller
		/// fetch a single column without building a whole certificate. Like the full reader, it
		/// does not advance reader.
		/// </summary>
		public override object GetPropertyFromReader(FE_BS7671Certificate prop, IDataReader reader)
		{
			// The column alias is looked up before the switch for every prop. Whatever
			// PropertyMapping does for a member it does not contain therefore happens here, before
			// the default case can be reached.
			var alias = PropertyMapping[prop];
			// Cases are grouped by storage type, not in the order of the other lists. A new field
			// must go into the group whose reader matches its column type; putting it in the wrong
			// group would read it with the wrong helper and return the wrong type.
			switch (prop)
			{
				// Eighteen text columns are returned as read. They include both GUID fields, which
				// are kept as strings rather than parsed, and the free-text partner of the
				// EquipotentialBondingToOther flag.
				case
					FE_BS7671Certificate.Description:
				case
					FE_BS7671Certificate.Guid:
				case
					FE_BS7671Certificate.JobId:
				case
					FE_BS7671Certificate.CertificateId:
				case
					FE_BS7671Certificate.RegistrationNumber:
				case
					FE_BS7671Certificate.CertificateExtent:
				case
					FE_BS7671Certificate.EarthElectrodeMeasurementMethod:
				case
					FE_BS7671Certificate.EarthElectrodeType:
				case
					FE_BS7671Certificate.EarthElectrodeLocation:
				case
					FE_BS7671Certificate.SupplyProtectiveDeviceStandard:
				case
					FE_BS7671Certificate.SupplyProtectiveDeviceType:
				case
					FE_BS7671Certificate.EquipotentialBondingToOtherDetails:
				case
					FE_BS7671Certificate.MainSwitchType:
				case
					FE_BS7671Certificate.FebDokProjectGuid:
				case
					FE_BS7671Certificate.MainSwitchLocation:
				case
					FE_BS7671Certificate.InstallationComments:
				case
					FE_BS7671Certificate.CertificateBrandLogo:
				case
					FE_BS7671Certificate.CertificateBrandLogoType:
					return DataReaderReader.GetString(reader, alias);
				// The three conductor material fields are stored as the enum's ToString text. They
				// are read as strings and passed through
				// EnumTranslator.String2DefaultConductorMaterial to get the enum back, the same
				// path MapEntityFromReader takes for them.
				case FE_BS7671Certificate.EarthingConductorMaterial:
				case FE_BS7671Certificate.EquipotentialBondingConductorMaterial:
				case FE_BS7671Certificate.SupplyConductorMaterial:
					return EnumTranslator.String2DefaultConductorMaterial(DataReaderReader.GetString(reader, alias));
				// Thirteen bool columns are read with GetBool. These are the same fields that take
				// bool? arguments in GetCriteria, including UsedInFebDokProject, the three
				// installation flags and the five bonding flags.
				case
					FE_BS7671Certificate.AlternativeSupplySources:
				case
					FE_BS7671Certificate.DistributorsEarthing:
				case
					FE_BS7671Certificate.EarthingConductorContinuityCheck:
				case
					FE_BS7671Certificate.EquipotentialBondingToGasService:
				case
					FE_BS7671Certificate.EquipotentialBondingToOilService:
				case
					FE_BS7671Certificate.EquipotentialBondingToOther:
				case
					FE_BS7671Certificate.EquipotentialBondingToStructuralSteel:
				case
					FE_BS7671Certificate.EquipotentialBondingToWaterService:
				case
					FE_BS7671Certificate.InstallationAddition:
				case
					FE_BS7671Certificate.InstallationAlteration:
				case
					FE_BS7671Certificate.InstallationEarthing:
				case
					FE_BS7671Certificate.UsedInFebDokProject:
				case
					FE_BS7671Certificate.InstallationNew:
					return DataReaderReader.GetBool(reader, alias);
				// Eleven int columns: the ID key, Client, InstallationAddress, and the Company and
				// Person fields of Designer1, Designer2, Constructor and Inspector. ID is read
				// with the same GetInt here as when MapEntityFromReader passes it to the factory.
				case
					FE_BS7671Certificate.Client:
				case
					FE_BS7671Certificate.InstallationAddress:
				case
					FE_BS7671Certificate.ConstructorCompany:
				case
					FE_BS7671Certificate.ConstructorPerson:
				case
					FE_BS7671Certificate.Designer1Company:
				case
					FE_BS7671Certificate.Designer1Person:
				case
					FE_BS7671Certificate.Designer2Company:
				case
					FE_BS7671Certificate.Designer2Person:
				case
					FE_BS7671Certificate.InspectorCompany:
				case
					FE_BS7671Certificate.ID:
				case
					FE_BS7671Certificate.InspectorPerson:
					return DataReaderReader.GetInt(reader, alias);
				// Four short columns are returned as plain short values with no enum cast.
				// MapEntityToProperties writes them without a cast too, so the stored number is
				// the property value itself.
				case
					FE_BS7671Certificate.EarthingArrangement:
				case
					FE_BS7671Certificate.LiveConductorArrangement:
				case
					FE_BS7671Certificate.MainSwitchNumberOfPoles:
				case
					FE_BS7671Certificate.CertificateType:
					return DataReaderReader.GetInt16(reader, alias);
				// Forty-three inspection fields are stored as short and returned as
				// InspectionResult. A C# cast from a number to an enum does not check that the
				// number is a defined member, so a stored code outside the members comes back as
				// an undefined InspectionResult value rather than an error. MapEntityToProperties
				// writes these fields with (short), which keeps the round trip symmetric.
				case
					FE_BS7671Certificate.BasicProtectionBarriersEnclosures:
				case
					FE_BS7671Certificate.BasicProtectionDoubleInsulation:
				case
					FE_BS7671Certificate.BasicProtectionInsulationLiveParts:
				case
					FE_BS7671Certificate.BasicProtectionObstacles:
				case
					FE_BS7671Certificate.BasicProtectionPELV:
				case
					FE_BS7671Certificate.BasicProtectionPlacingOutOfReach:
				case
					FE_BS7671Certificate.BasicProtectionReinforcedInsulation:
				case
					FE_BS7671Certificate.BasicProtectionSELV:
				case
					FE_BS7671Certificate.CablesConductorsAdditionalProtectedRCD:
				case
					FE_BS7671Certificate.CablesConductorsArmourTrunking:
				case
					FE_BS7671Certificate.CablesConductorsConnectionConductors:
				case
					FE_BS7671Certificate.CablesConductorsCurrentCarryingCapacity:
				case
					FE_BS7671Certificate.CablesConductorsErectionMethods:
				case
					FE_BS7671Certificate.CablesConductorsFireBarriers:
				case
					FE_BS7671Certificate.CablesConductorsRoutingPrescribedZones:
				case
					FE_BS7671Certificate.ElectricalSeparationManyEquipment:
				case
					FE_BS7671Certificate.ElectricalSeparationOneEquipment:
				case
					FE_BS7671Certificate.EarthFreeEquipotentialBonding:
				case
					FE_BS7671Certificate.FaultProtectionFELV:
				case
					FE_BS7671Certificate.FaultProtectionPrecenseCPC:
				case
					FE_BS7671Certificate.FaultProtectionPrecenseEarthingArrangements:
				case
					FE_BS7671Certificate.FaultProtectionPrecenseEarthingConductor:
				case
					FE_BS7671Certificate.FaultProtectionPrecenseProtectiveBondingConductor:
				case
					FE_BS7671Certificate.FaultProtectionPresenceAdequateArrangements:
				case
					FE_BS7671Certificate.FaultProtectionSettingOfProtectiveDevices:
				case
					FE_BS7671Certificate.GeneralAccessEquipment:
				case
					FE_BS7671Certificate.GeneralConnectionEquipment:
				case
					FE_BS7671Certificate.GeneralParticularProtectiveMeasures:
				case
					FE_BS7671Certificate.GeneralSelectionAppropriateExternalInfluences:
				case
					FE_BS7671Certificate.GeneralSelectionAppropriatFunctionalDevices:
				case
					FE_BS7671Certificate.GeneralSinglePoleDevices:
				case
					FE_BS7671Certificate.GeneralSwitchingDevices:
				case
					FE_BS7671Certificate.GeneralUndervoltageProtectiveDevices:
				case
					FE_BS7671Certificate.IdentificationConductors:
				case
					FE_BS7671Certificate.IdentificationDocumentation:
				case
					FE_BS7671Certificate.IdentificationLabelling:
				case
					FE_BS7671Certificate.IdentificationWarningNotices:
				case
					FE_BS7671Certificate.NonConductingLocations:
				case
					FE_BS7671Certificate.PreventionMutualProximity:
				case
					FE_BS7671Certificate.PreventionMutualSegregationBands:
				case
					FE_BS7671Certificate.AdditionalProtectionBondingConductors:
				case
					FE_BS7671Certificate.AdditionalProtectionRCD:
				case
					FE_BS7671Certificate.PreventionMutualSegregationSafetyCircuits:
					return
						(InspectionResult)DataReaderReader.GetInt16(reader, alias);
				// Nineteen float columns, covering the measurement, rating and CSA fields and the
				// two verification intervals. These match the float? parameters of GetCriteria one
				// for one.
				case
					FE_BS7671Certificate.ExternalLoopImpedance:
				case
					FE_BS7671Certificate.MainSwitchFuseRatingSetting:
				case
					FE_BS7671Certificate.MainSwitchRatedCurrent:
				case
					FE_BS7671Certificate.MainSwitchRatedTrippingCurrentRCD:
				case
					FE_BS7671Certificate.MainSwitchRatedVoltage:
				case
					FE_BS7671Certificate.MainSwitchTrippingTimeRCD:
				case
					FE_BS7671Certificate.MaximumLoadDemand:
				case
					FE_BS7671Certificate.NominalFrequency:
				case
					FE_BS7671Certificate.NominalVoltageLineLine:
				case
					FE_BS7671Certificate.NominalVoltageLineNeutral:
				case
					FE_BS7671Certificate.ProposedIntervalToNextVerification:
				case
					FE_BS7671Certificate.ProposedIntervalToNextVerificationMonths:
				case
					FE_BS7671Certificate.ProspectiveFaultCurrent:
				case
					FE_BS7671Certificate.SupplyProtectiveDeviceBreakingCapacity:
				case
					FE_BS7671Certificate.SupplyProtectiveDeviceNominalCurrent:
				case
					FE_BS7671Certificate.EarthElectrodeResistance:
				case
					FE_BS7671Certificate.EarthingConductorCSA:
				case
					FE_BS7671Certificate.EquipotentialBondingConductorCSA:
				case
					FE_BS7671Certificate.SupplyConductorCSA:
					return DataReaderReader.GetFloat(reader, alias);
				// The four signature dates use the nullable date reader, as MapEntityFromReader
				// does for them. They are the only DateTime fields read this way.
				case
					FE_BS7671Certificate.ConstructorDate:
				case
					FE_BS7671Certificate.Designer1Date:
				case
					FE_BS7671Certificate.Designer2Date:
				case
					FE_BS7671Certificate.InspectorDate:
					return DataReaderReader.GetNullableDateTime(reader, alias);
				// LastModified is the only field read with GetDateTime. Its column is
				// ModifiedDate, not LastModified, as set in GetPropertyMapping.
				case
					FE_BS7671Certificate.LastModified:
					return DataReaderReader.GetDateTime(reader, alias);
				// Any FE_BS7671Certificate member not listed above ends here with an
				// ArgumentOutOfRangeException naming the prop parameter. Every field GetCriteria
				// accepts has a case, so reaching this means a member outside that set.
				default:
					throw new ArgumentOutOfRangeException("prop");
			}
		}



		/// <summary>
		/// Flattens an entity into a dictionary from field to value for writing. Its keys are the
		/// same members GetPropertyMapping pairs with columns. Three conversions happen on the way:
		/// the five DateTime fields go through TimeConverter.ToTheSecond, the three conductor
		/// materials become their enum names via ToString, and the forty-three inspection results
		/// become short. Every other field is stored as the property's own value, boxed.
		/// </summary>
		protected override Dictionary<FE_BS7671Certificate, object> MapEntityToProperties(IBS7671Certificate entity)
		{
			// A collection initializer calls Add for each pair, so listing a member twice would
			// throw ArgumentException when the dictionary is built; each member appears once. ID
			// is included as well, so the dictionary covers the key along with the data fields.
			return new Dictionary<FE_BS7671Certificate, object>
	    {
			{ FE_BS7671Certificate.ID, entity.ID},
			{ FE_BS7671Certificate.Guid, entity.Guid},
			{ FE_BS7671Certificate.JobId, entity.JobId},
			{ FE_BS7671Certificate.UsedInFebDokProject, entity.UsedInFebDokProject},
			{ FE_BS7671Certificate.FebDokProjectGuid, entity.FebDokProjectGuid},
			{ FE_BS7671Certificate.Client, entity.Client},
			{ FE_BS7671Certificate.InstallationAddress, entity.InstallationAddress},
			{ FE_BS7671Certificate.Description, entity.Description},
			{ FE_BS7671Certificate.CertificateExtent, entity.CertificateExtent},
			{ FE_BS7671Certificate.InstallationNew, entity.InstallationNew},
			{ FE_BS7671Certificate.InstallationAddition, entity.InstallationAddition},
			{ FE_BS7671Certificate.InstallationAlteration, entity.InstallationAlteration},
			{ FE_BS7671Certificate.ProposedIntervalToNextVerification, entity.ProposedIntervalToNextVerification},
			{ FE_BS7671Certificate.Designer1Company, entity.Designer1Company},
			{ FE_BS7671Certificate.Designer1Person, entity.Designer1Person},
			{ FE_BS7671Certificate.Designer1Date, TimeConverter.ToTheSecond(entity.Designer1Date)},
			{ FE_BS7671Certificate.Designer2Company, entity.Designer2Company},
			{ FE_BS7671Certificate.Designer2Person, entity.Designer2Person},
			{ FE_BS7671Certificate.Designer2Date, TimeConverter.ToTheSecond(entity.Designer2Date)},
			{ FE_BS7671Certificate.ConstructorCompany, entity.ConstructorCompany},
			{ FE_BS7671Certificate.ConstructorPerson, entity.ConstructorPerson},
			{ FE_BS7671Certificate.ConstructorDate, TimeConverter.ToTheSecond(entity.ConstructorDate)},
			{ FE_BS7671Certificate.InspectorCompany, entity.InspectorCompany},
			{ FE_BS7671Certificate.InspectorPerson, entity.InspectorPerson},
			{ FE_BS7671Certificate.InspectorDate, TimeConverter.ToTheSecond(entity.InspectorDate)},
			{ FE_BS7671Certificate.EarthingArrangement, entity.EarthingArrangement},
			{ FE_BS7671Certificate.AlternativeSupplySources, entity.AlternativeSupplySources},
			{ FE_BS7671Certificate.LiveConductorArrangement, entity.LiveConductorArrangement},
			{ FE_BS7671Certificate.NominalVoltageLineLine, entity.NominalVoltageLineLine},
			{ FE_BS7671Certificate.NominalVoltageLineNeutral, entity.NominalVoltageLineNeutral},
			{ FE_BS7671Certificate.NominalFrequency, entity.NominalFrequency},
			{ FE_BS7671Certificate.ProspectiveFaultCurrent, entity.ProspectiveFaultCurrent},
			{ FE_BS7671Certificate.ExternalLoopImpedance, entity.ExternalLoopImpedance},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceType, entity.SupplyProtectiveDeviceType},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceNominalCurrent, entity.SupplyProtectiveDeviceNominalCurrent},
			{ FE_BS7671Certificate.DistributorsEarthing, entity.DistributorsEarthing},
			{ FE_BS7671Certificate.InstallationEarthing, entity.InstallationEarthing},
			{ FE_BS7671Certificate.MaximumLoadDemand, entity.MaximumLoadDemand},
			{ FE_BS7671Certificate.EarthElectrodeType, entity.EarthElectrodeType},
			{ FE_BS7671Certificate.EarthElectrodeLocation, entity.EarthElectrodeLocation},
			{ FE_BS7671Certificate.EarthElectrodeResistance, entity.EarthElectrodeResistance},
			{ FE_BS7671Certificate.EarthingConductorMaterial, entity.EarthingConductorMaterial.ToString()},
			{ FE_BS7671Certificate.EarthingConductorCSA, entity.EarthingConductorCSA},
			{ FE_BS7671Certificate.EquipotentialBondingConductorMaterial, entity.EquipotentialBondingConductorMaterial.ToString()},
			{ FE_BS7671Certificate.EquipotentialBondingConductorCSA, entity.EquipotentialBondingConductorCSA},
			{ FE_BS7671Certificate.EquipotentialBondingToWaterService, entity.EquipotentialBondingToWaterService},
			{ FE_BS7671Certificate.EquipotentialBondingToGasService, entity.EquipotentialBondingToGasService},
			{ FE_BS7671Certificate.EquipotentialBondingToOilService, entity.EquipotentialBondingToOilService},
			{ FE_BS7671Certificate.EquipotentialBondingToStructuralSteel, entity.EquipotentialBondingToStructuralSteel},
			{ FE_BS7671Certificate.EquipotentialBondingToOther, entity.EquipotentialBondingToOther},
			{ FE_BS7671Certificate.EquipotentialBondingToOtherDetails, entity.EquipotentialBondingToOtherDetails},
			{ FE_BS7671Certificate.MainSwitchType, entity.MainSwitchType},
			{ FE_BS7671Certificate.MainSwitchNumberOfPoles, entity.MainSwitchNumberOfPoles},
			{ FE_BS7671Certificate.MainSwitchRatedCurrent, entity.MainSwitchRatedCurrent},
			{ FE_BS7671Certificate.MainSwitchRatedVoltage, entity.MainSwitchRatedVoltage},
			{ FE_BS7671Certificate.MainSwitchFuseRatingSetting, entity.MainSwitchFuseRatingSetting},
			{ FE_BS7671Certificate.MainSwitchRatedTrippingCurrentRCD, entity.MainSwitchRatedTrippingCurrentRCD},
			{ FE_BS7671Certificate.MainSwitchTrippingTimeRCD, entity.MainSwitchTrippingTimeRCD},
			{ FE_BS7671Certificate.MainSwitchLocation, entity.MainSwitchLocation},
			{ FE_BS7671Certificate.InstallationComments, entity.InstallationComments},
			{ FE_BS7671Certificate.BasicProtectionSELV, (short)entity.BasicProtectionSELV},
			{ FE_BS7671Certificate.BasicProtectionPELV, (short)entity.BasicProtectionPELV},
			{ FE_BS7671Certificate.BasicProtectionDoubleInsulation, (short)entity.BasicProtectionDoubleInsulation},
			{ FE_BS7671Certificate.BasicProtectionReinforcedInsulation, (short)entity.BasicProtectionReinforcedInsulation},
			{ FE_BS7671Certificate.BasicProtectionInsulationLiveParts, (short)entity.BasicProtectionInsulationLiveParts},
			{ FE_BS7671Certificate.BasicProtectionBarriersEnclosures, (short)entity.BasicProtectionBarriersEnclosures},
			{ FE_BS7671Certificate.BasicProtectionObstacles, (short)entity.BasicProtectionObstacles},
			{ FE_BS7671Certificate.BasicProtectionPlacingOutOfReach, (short)entity.BasicProtectionPlacingOutOfReach},
			{ FE_BS7671Certificate.FaultProtectionPrecenseEarthingConductor, (short)entity.FaultProtectionPrecenseEarthingConductor},
			{ FE_BS7671Certificate.FaultProtectionPrecenseCPC, (short)entity.FaultProtectionPrecenseCPC},
			{ FE_BS7671Certificate.FaultProtectionPrecenseProtectiveBondingConductor, (short)entity.FaultProtectionPrecenseProtectiveBondingConductor},
			{ FE_BS7671Certificate.FaultProtectionPrecenseEarthingArrangements, (short)entity.FaultProtectionPrecenseEarthingArrangements},
			{ FE_BS7671Certificate.FaultProtectionPresenceAdequateArrangements, (short)entity.FaultProtectionPresenceAdequateArrangements},
			{ FE_BS7671Certificate.FaultProtectionFELV, (short)entity.FaultProtectionFELV},
			{ FE_BS7671Certificate.FaultProtectionSettingOfProtectiveDevices, (short)entity.FaultProtectionSettingOfProtectiveDevices},
			{ FE_BS7671Certificate.NonConductingLocations, (short)entity.NonConductingLocations},
			{ FE_BS7671Certificate.EarthFreeEquipotentialBonding, (short)entity.EarthFreeEquipotentialBonding},
			{ FE_BS7671Certificate.ElectricalSeparationOneEquipment, (short)entity.ElectricalSeparationOneEquipment},
			{ FE_BS7671Certificate.ElectricalSeparationManyEquipment, (short)entity.ElectricalSeparationManyEquipment},
			{ FE_BS7671Certificate.AdditionalProtectionRCD, (short)entity.AdditionalProtectionRCD},
			{ FE_BS7671Certificate.AdditionalProtectionBondingConductors, (short)entity.AdditionalProtectionBondingConductors},
			{ FE_BS7671Certificate.PreventionMutualProximity, (short)entity.PreventionMutualProximity},
			{ FE_BS7671Certificate.PreventionMutualSegregationBands, (short)entity.PreventionMutualSegregationBands},
			{ FE_BS7671Certificate.PreventionMutualSegregationSafetyCircuits, (short)entity.PreventionMutualSegregationSafetyCircuits},
			{ FE_BS7671Certificate.IdentificationDocumentation, (short)entity.IdentificationDocumentation},
			{ FE_BS7671Certificate.IdentificationWarningNotices, (short)entity.IdentificationWarningNotices},
			{ FE_BS7671Certificate.IdentificationLabelling, (short)entity.IdentificationLabelling},
			{ FE_BS7671Certificate.IdentificationConductors, (short)entity.IdentificationConductors},
			{ FE_BS7671Certificate.CablesConductorsCurrentCarryingCapacity, (short)entity.CablesConductorsCurrentCarryingCapacity},
			{ FE_BS7671Certificate.CablesConductorsErectionMethods, (short)entity.CablesConductorsErectionMethods},
			{ FE_BS7671Certificate.CablesConductorsRoutingPrescribedZones, (short)entity.CablesConductorsRoutingPrescribedZones},
			{ FE_BS7671Certificate.CablesConductorsArmourTrunking, (short)entity.CablesConductorsArmourTrunking},
			{ FE_BS7671Certificate.CablesConductorsAdditionalProtectedRCD, (short)entity.CablesConductorsAdditionalProtectedRCD},
			{ FE_BS7671Certificate.CablesConductorsConnectionConductors, (short)entity.CablesConductorsConnectionConductors},
			{ FE_BS7671Certificate.CablesConductorsFireBarriers, (short)entity.CablesConductorsFireBarriers},
			{ FE_BS7671Certificate.GeneralSwitchingDevices, (short)entity.GeneralSwitchingDevices},
			{ FE_BS7671Certificate.GeneralAccessEquipment, (short)entity.GeneralAccessEquipment},
			{ FE_BS7671Certificate.GeneralParticularProtectiveMeasures, (short)entity.GeneralParticularProtectiveMeasures},
			{ FE_BS7671Certificate.GeneralSinglePoleDevices, (short)entity.GeneralSinglePoleDevices},
			{ FE_BS7671Certificate.GeneralConnectionEquipment, (short)entity.GeneralConnectionEquipment},
			{ FE_BS7671Certificate.GeneralUndervoltageProtectiveDevices, (short)entity.GeneralUndervoltageProtectiveDevices},
			{ FE_BS7671Certificate.GeneralSelectionAppropriateExternalInfluences, (short)entity.GeneralSelectionAppropriateExternalInfluences},
			{ FE_BS7671Certificate.GeneralSelectionAppropriatFunctionalDevices, (short)entity.GeneralSelectionAppropriatFunctionalDevices},
			{ FE_BS7671Certificate.CertificateId, entity.CertificateId},
			{ FE_BS7671Certificate.CertificateType, entity.CertificateType},
			{ FE_BS7671Certificate.RegistrationNumber, entity.RegistrationNumber},
			{ FE_BS7671Certificate.ProposedIntervalToNextVerificationMonths, entity.ProposedIntervalToNextVerificationMonths},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceStandard, entity.SupplyProtectiveDeviceStandard},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceBreakingCapacity, entity.SupplyProtectiveDeviceBreakingCapacity},
			{ FE_BS7671Certificate.EarthElectrodeMeasurementMethod, entity.EarthElectrodeMeasurementMethod},
			{ FE_BS7671Certificate.EarthingConductorContinuityCheck, entity.EarthingConductorContinuityCheck},
			{ FE_BS7671Certificate.SupplyConductorCSA, entity.SupplyConductorCSA},
			{ FE_BS7671Certificate.SupplyConductorMaterial, entity.SupplyConductorMaterial.ToString()},
			{ FE_BS7671Certificate.CertificateBrandLogo, entity.CertificateBrandLogo},
			{ FE_BS7671Certificate.CertificateBrandLogoType, entity.CertificateBrandLogoType},
			{ FE_BS7671Certificate.LastModified, TimeConverter.ToTheSecond(entity.LastModified)}
	    };
		}



		/// <summary>
		/// Pairs each field with the name of its column. Most column names equal the member names,
		/// but three differ: Guid maps to Certificate_GUID, FebDokProjectGuid to
		/// FebDokProject_GUID, and LastModified to ModifiedDate. The reading methods look columns
		/// up through PropertyMapping with these same keys, so a wrong name here shows up only at
		/// run time, not at compile time.
		/// </summary>
		protected override Dictionary<FE_BS7671Certificate, string> GetPropertyMapping()
		{
			// Like MapEntityToProperties, this is built with a collection initializer, so each key
			// may appear only once. The key set is the same as the one written there, so every
			// value that method produces has a column name here.
			return new Dictionary<FE_BS7671Certificate, string>
	    {
			{ FE_BS7671Certificate.ID, "ID"},
			{ FE_BS7671Certificate.Guid, "Certificate_GUID"},
			{ FE_BS7671Certificate.JobId, "JobId"},
			{ FE_BS7671Certificate.UsedInFebDokProject, "UsedInFebDokProject"},
			{ FE_BS7671Certificate.FebDokProjectGuid, "FebDokProject_GUID"},
			{ FE_BS7671Certificate.Client, "Client"},
			{ FE_BS7671Certificate.InstallationAddress, "InstallationAddress"},
			{ FE_BS7671Certificate.Description, "Description"},
			{ FE_BS7671Certificate.CertificateExtent, "CertificateExtent"},
			{ FE_BS7671Certificate.InstallationNew, "InstallationNew"},
			{ FE_BS7671Certificate.InstallationAddition, "InstallationAddition"},
			{ FE_BS7671Certificate.InstallationAlteration, "InstallationAlteration"},
			{ FE_BS7671Certificate.ProposedIntervalToNextVerification, "ProposedIntervalToNextVerification"},
			{ FE_BS7671Certificate.Designer1Company, "Designer1Company"},
			{ FE_BS7671Certificate.Designer1Person, "Designer1Person"},
			{ FE_BS7671Certificate.Designer1Date, "Designer1Date"},
			{ FE_BS7671Certificate.Designer2Company, "Designer2Company"},
			{ FE_BS7671Certificate.Designer2Person, "Designer2Person"},
			{ FE_BS7671Certificate.Designer2Date, "Designer2Date"},
			{ FE_BS7671Certificate.ConstructorCompany, "ConstructorCompany"},
			{ FE_BS7671Certificate.ConstructorPerson, "ConstructorPerson"},
			{ FE_BS7671Certificate.ConstructorDate, "ConstructorDate"},
			{ FE_BS7671Certificate.InspectorCompany, "InspectorCompany"},
			{ FE_BS7671Certificate.InspectorPerson, "InspectorPerson"},
			{ FE_BS7671Certificate.InspectorDate, "InspectorDate"},
			{ FE_BS7671Certificate.EarthingArrangement, "EarthingArrangement"},
			{ FE_BS7671Certificate.AlternativeSupplySources, "AlternativeSupplySources"},
			{ FE_BS7671Certificate.LiveConductorArrangement, "LiveConductorArrangement"},
			{ FE_BS7671Certificate.NominalVoltageLineLine, "NominalVoltageLineLine"},
			{ FE_BS7671Certificate.NominalVoltageLineNeutral, "NominalVoltageLineNeutral"},
			{ FE_BS7671Certificate.NominalFrequency, "NominalFrequency"},
			{ FE_BS7671Certificate.ProspectiveFaultCurrent, "ProspectiveFaultCurrent"},
			{ FE_BS7671Certificate.ExternalLoopImpedance, "ExternalLoopImpedance"},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceType, "SupplyProtectiveDeviceType"},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceNominalCurrent, "SupplyProtectiveDeviceNominalCurrent"},
			{ FE_BS7671Certificate.DistributorsEarthing, "DistributorsEarthing"},
			{ FE_BS7671Certificate.InstallationEarthing, "InstallationEarthing"},
			{ FE_BS7671Certificate.MaximumLoadDemand, "MaximumLoadDemand"},
			{ FE_BS7671Certificate.EarthElectrodeType, "EarthElectrodeType"},
			{ FE_BS7671Certificate.EarthElectrodeLocation, "EarthElectrodeLocation"},
			{ FE_BS7671Certificate.EarthElectrodeResistance, "EarthElectrodeResistance"},
			{ FE_BS7671Certificate.EarthingConductorMaterial, "EarthingConductorMaterial"},
			{ FE_BS7671Certificate.EarthingConductorCSA, "EarthingConductorCSA"},
			{ FE_BS7671Certificate.EquipotentialBondingConductorMaterial, "EquipotentialBondingConductorMaterial"},
			{ FE_BS7671Certificate.EquipotentialBondingConductorCSA, "EquipotentialBondingConductorCSA"},
			{ FE_BS7671Certificate.EquipotentialBondingToWaterService, "EquipotentialBondingToWaterService"},
			{ FE_BS7671Certificate.EquipotentialBondingToGasService, "EquipotentialBondingToGasService"},
			{ FE_BS7671Certificate.EquipotentialBondingToOilService, "EquipotentialBondingToOilService"},
			{ FE_BS7671Certificate.EquipotentialBondingToStructuralSteel, "EquipotentialBondingToStructuralSteel"},
			{ FE_BS7671Certificate.EquipotentialBondingToOther, "EquipotentialBondingToOther"},
			{ FE_BS7671Certificate.EquipotentialBondingToOtherDetails, "EquipotentialBondingToOtherDetails"},
			{ FE_BS7671Certificate.MainSwitchType, "MainSwitchType"},
			{ FE_BS7671Certificate.MainSwitchNumberOfPoles, "MainSwitchNumberOfPoles"},
			{ FE_BS7671Certificate.MainSwitchRatedCurrent, "MainSwitchRatedCurrent"},
			{ FE_BS7671Certificate.MainSwitchRatedVoltage, "MainSwitchRatedVoltage"},
			{ FE_BS7671Certificate.MainSwitchFuseRatingSetting, "MainSwitchFuseRatingSetting"},
			{ FE_BS7671Certificate.MainSwitchRatedTrippingCurrentRCD, "MainSwitchRatedTrippingCurrentRCD"},
			{ FE_BS7671Certificate.MainSwitchTrippingTimeRCD, "MainSwitchTrippingTimeRCD"},
			{ FE_BS7671Certificate.MainSwitchLocation, "MainSwitchLocation"},
			{ FE_BS7671Certificate.InstallationComments, "InstallationComments"},
			{ FE_BS7671Certificate.BasicProtectionSELV, "BasicProtectionSELV"},
			{ FE_BS7671Certificate.BasicProtectionPELV, "BasicProtectionPELV"},
			{ FE_BS7671Certificate.BasicProtectionDoubleInsulation, "BasicProtectionDoubleInsulation"},
			{ FE_BS7671Certificate.BasicProtectionReinforcedInsulation, "BasicProtectionReinforcedInsulation"},
			{ FE_BS7671Certificate.BasicProtectionInsulationLiveParts, "BasicProtectionInsulationLiveParts"},
			{ FE_BS7671Certificate.BasicProtectionBarriersEnclosures, "BasicProtectionBarriersEnclosures"},
			{ FE_BS7671Certificate.BasicProtectionObstacles, "BasicProtectionObstacles"},
			{ FE_BS7671Certificate.BasicProtectionPlacingOutOfReach, "BasicProtectionPlacingOutOfReach"},
			{ FE_BS7671Certificate.FaultProtectionPrecenseEarthingConductor, "FaultProtectionPrecenseEarthingConductor"},
			{ FE_BS7671Certificate.FaultProtectionPrecenseCPC, "FaultProtectionPrecenseCPC"},
			{ FE_BS7671Certificate.FaultProtectionPrecenseProtectiveBondingConductor, "FaultProtectionPrecenseProtectiveBondingConductor"},
			{ FE_BS7671Certificate.FaultProtectionPrecenseEarthingArrangements, "FaultProtectionPrecenseEarthingArrangements"},
			{ FE_BS7671Certificate.FaultProtectionPresenceAdequateArrangements, "FaultProtectionPresenceAdequateArrangements"},
			{ FE_BS7671Certificate.FaultProtectionFELV, "FaultProtectionFELV"},
			{ FE_BS7671Certificate.FaultProtectionSettingOfProtectiveDevices, "FaultProtectionSettingOfProtectiveDevices"},
			{ FE_BS7671Certificate.NonConductingLocations, "NonConductingLocations"},
			{ FE_BS7671Certificate.EarthFreeEquipotentialBonding, "EarthFreeEquipotentialBonding"},
			{ FE_BS7671Certificate.ElectricalSeparationOneEquipment, "ElectricalSeparationOneEquipment"},
			{ FE_BS7671Certificate.ElectricalSeparationManyEquipment, "ElectricalSeparationManyEquipment"},
			{ FE_BS7671Certificate.AdditionalProtectionRCD, "AdditionalProtectionRCD"},
			{ FE_BS7671Certificate.AdditionalProtectionBondingConductors, "AdditionalProtectionBondingConductors"},
			{ FE_BS7671Certificate.PreventionMutualProximity, "PreventionMutualProximity"},
			{ FE_BS7671Certificate.PreventionMutualSegregationBands, "PreventionMutualSegregationBands"},
			{ FE_BS7671Certificate.PreventionMutualSegregationSafetyCircuits, "PreventionMutualSegregationSafetyCircuits"},
			{ FE_BS7671Certificate.IdentificationDocumentation, "IdentificationDocumentation"},
			{ FE_BS7671Certificate.IdentificationWarningNotices, "IdentificationWarningNotices"},
			{ FE_BS7671Certificate.IdentificationLabelling, "IdentificationLabelling"},
			{ FE_BS7671Certificate.IdentificationConductors, "IdentificationConductors"},
			{ FE_BS7671Certificate.CablesConductorsCurrentCarryingCapacity, "CablesConductorsCurrentCarryingCapacity"},
			{ FE_BS7671Certificate.CablesConductorsErectionMethods, "CablesConductorsErectionMethods"},
			{ FE_BS7671Certificate.CablesConductorsRoutingPrescribedZones, "CablesConductorsRoutingPrescribedZones"},
			{ FE_BS7671Certificate.CablesConductorsArmourTrunking, "CablesConductorsArmourTrunking"},
			{ FE_BS7671Certificate.CablesConductorsAdditionalProtectedRCD, "CablesConductorsAdditionalProtectedRCD"},
			{ FE_BS7671Certificate.CablesConductorsConnectionConductors, "CablesConductorsConnectionConductors"},
			{ FE_BS7671Certificate.CablesConductorsFireBarriers, "CablesConductorsFireBarriers"},
			{ FE_BS7671Certificate.GeneralSwitchingDevices, "GeneralSwitchingDevices"},
			{ FE_BS7671Certificate.GeneralAccessEquipment, "GeneralAccessEquipment"},
			{ FE_BS7671Certificate.GeneralParticularProtectiveMeasures, "GeneralParticularProtectiveMeasures"},
			{ FE_BS7671Certificate.GeneralSinglePoleDevices, "GeneralSinglePoleDevices"},
			{ FE_BS7671Certificate.GeneralConnectionEquipment, "GeneralConnectionEquipment"},
			{ FE_BS7671Certificate.GeneralUndervoltageProtectiveDevices, "GeneralUndervoltageProtectiveDevices"},
			{ FE_BS7671Certificate.GeneralSelectionAppropriateExternalInfluences, "GeneralSelectionAppropriateExternalInfluences"},
			{ FE_BS7671Certificate.GeneralSelectionAppropriatFunctionalDevices, "GeneralSelectionAppropriatFunctionalDevices"},
			{ FE_BS7671Certificate.CertificateId, "CertificateId"},
			{ FE_BS7671Certificate.CertificateType, "CertificateType"},
			{ FE_BS7671Certificate.RegistrationNumber, "RegistrationNumber"},
			{ FE_BS7671Certificate.ProposedIntervalToNextVerificationMonths, "ProposedIntervalToNextVerificationMonths"},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceStandard, "SupplyProtectiveDeviceStandard"},
			{ FE_BS7671Certificate.SupplyProtectiveDeviceBreakingCapacity, "SupplyProtectiveDeviceBreakingCapacity"},
			{ FE_BS7671Certificate.EarthElectrodeMeasurementMethod, "EarthElectrodeMeasurementMethod"},
			{ FE_BS7671Certificate.EarthingConductorContinuityCheck, "EarthingConductorContinuityCheck"},
			{ FE_BS7671Certificate.SupplyConductorCSA, "SupplyConductorCSA"},
			{ FE_BS7671Certificate.SupplyConductorMaterial, "SupplyConductorMaterial"},
			{ FE_BS7671Certificate.CertificateBrandLogo, "CertificateBrandLogo"},
			{ FE_BS7671Certificate.CertificateBrandLogoType, "CertificateBrandLogoType"},
			{ FE_BS7671Certificate.LastModified, "ModifiedDate"}
	    };
		}



		/// <summary>
		/// Names the key field. It returns ID, the member MapEntityFromReader reads first to call
		/// the instance factory and the one that maps to the ID column.
		/// </summary>
		public override FE_BS7671Certificate GetIdProperty()
		{
			return FE_BS7671Certificate.ID;
		}
	}
}
