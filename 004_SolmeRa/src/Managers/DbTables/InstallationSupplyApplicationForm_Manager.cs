/*
 * Queries and stores installation supply application forms through a generic manager base, in
 * three read shapes: plain rows, lazy objects given a delegate that fetches their part
 * installations, and full graphs with part installations, addresses and contact persons attached.
 * Every parameter-list finder turns its optional arguments into a criteria object with the
 * mapper's GetCriteria and hands it to the matching criteria overload. The full readers batch
 * related lookups into one call per related manager and then join the results in memory through
 * dictionaries keyed by ID. The full writers run in a fixed order, addresses and contacts first,
 * then forms, then part installations, because each step needs IDs produced by the step before.
 * All cross-table work goes through RegisterReference cast to IUserReg.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolmeRa.GenericMapping.DbTables;
using System.Linq;
using System.Collections.Generic;
using System;

namespace SolmeRa.Managers.DbTables
{
	/// <summary>
	/// Binds the generic manager base to the form entity, its interface and the
	/// FE_InstallationSupplyApplicationForm field type used to build criteria; the criteria-based
	/// FindAll and FindFirst called throughout are inherited from that base.
	/// </summary>
	public class InstallationSupplyApplicationForm_Manager : ManagerBase<InstallationSupplyApplicationForm, IInstallationSupplyApplicationForm, FE_InstallationSupplyApplicationForm>, IInstallationSupplyApplicationForm_Manager
	{
		/// <summary>
		/// Adds no setup of its own. The lazy and full methods later cast RegisterReference to
		/// IUserReg with as, so if the register does not implement that interface they fail with a
		/// NullReferenceException when they use the cast result.
		/// </summary>
		public InstallationSupplyApplicationForm_Manager(IDbAdapter adapter, CommonRegTables registerReference)
			: base(adapter, registerReference)
		{
		
		}

		/// <summary>
		/// Hands the base a new InstallationSupplyApplicationForm_Mapper; the same mapper type also
		/// supplies the static GetCriteria that every parameter-list finder below depends on.
		/// </summary>
		protected override MapperBase<InstallationSupplyApplicationForm, IInstallationSupplyApplicationForm, FE_InstallationSupplyApplicationForm> CreateMapper()
		{
			return new InstallationSupplyApplicationForm_Mapper();
		}

		/// <summary>
		/// Called with named arguments, e.g. FindAll(Utility: 3, IsafFinished: false); all values,
		/// set or null, go to GetCriteria, which decides how each one shapes the filter. This
		/// method loads no related data of its own.
		/// </summary>
		public List<IInstallationSupplyApplicationForm> FindAll(
			int? ID = null, string GUID = null, int? IsafHandledElectronicly = null, DateTime? ModifiedDate = null, string IsafLicenseNumber = null, string InstallationName = null, string InstallationNumber = null, string ReferenceNumber = null, string NetStation = null, string MeterId = null, int? Installer = null, int? InstallerContactPerson = null, string InstallerEmailIsaf = null, int? Utility = null, int? UtilityContactPerson = null, string UtilityEmailIsaf = null, string UtilityApplicationStatus = null, string UtilityInstallerId = null, string UtilityAreaId = null, bool? ApplicationForUtility = null, bool? ApplicationForInspectorate = null, bool? IsafProtectiveDeviceModification = null, bool? IsafInstallationApplicationModification = null, bool? IsafTemporaryInstallation = null, bool? IsafNewPartInstallation = null, bool? IsafNewInstallation = null, bool? IsafMeteringWork = null, int? ApplicationBranchFeederKind = null, string ApplicationBranchFeederType = null, int? ApplicationBranchFeederNoOfParallelCables = null, int? ApplicationBranchFeederNoOfLiveConductors = null, float? ApplicationBranchFeederCsa = null, ConductorMaterialEnum? ApplicationBranchFeederConductorMaterial = null, int? ApplicationBranchFeederLaying = null, float? ApplicationBranchFeederLengthInHouse = null, int? ApplicationOcpdKindExisting = null, int? ApplicationOcpdNoOfLiveConductorsExisting = null, float? ApplicationOcpdRatedCurrentExisting = null, int? ApplicationOcpdKindToBe = null, int? ApplicationOcpdNoOfLiveConductorsToBe = null, float? ApplicationOcpdRatedCurrentToBe = null, int? ApplicationNoOfPartInstallations = null, bool? ApplicationEquipmentStartCurrents = null, string ApplicationComments = null, bool? ApplicationSharedContract = null, string ApplicationSharedContractComments = null, bool? ApplicationSpecialConditions = null, string ApplicationSpecialConditionsComments = null, DateTime? ApplicationSentDate = null, string ApplicationSentVersion = null, string ApplicationSentVersionOld = null, string ApplicationSentSignature = null, DateTime? UtilityApplicationRecievedDate = null, int? UtilityReplyNetSystem = null, int? UtilityReplyVoltageLevel = null, bool? UtilityReplyTransformerSupply = null, int? UtilityReplyAq = null, int? UtilityReplyBranchFeederKind = null, string UtilityReplyBranchFeederType = null, int? UtilityReplyBranchFeederNoOfParallelCables = null, int? UtilityReplyBranchFeederNoOfLiveConductors = null, float? UtilityReplyBranchFeederCsa = null, ConductorMaterialEnum? UtilityReplyBranchFeederConductorMaterial = null, int? UtilityReplyBranchFeederLaying = null, int? UtilityReplyBranchFeederConnection = null, string UtilityReplyBranchFeederConnectionId = null, int? UtilityReplyScpdLocation = null, int? UtilityReplyScpdNoOfLiveConductors = null, float? UtilityReplyScpdRatedCurrent = null, int? UtilityReplyProtectiveEarthingConnection = null, int? UtilityReplyShortCircuitProtection = null, float? UtilityReplyIk3pMax = null, float? UtilityReplyIk3pMaxCosphi = null, float? UtilityReplyIk2pMin = null, float? UtilityReplyIk2pMinCosphi = null, float? UtilityReplyIk1pMax = null, float? UtilityReplyIk1pMaxCosphi = null, float? UtilityReplyIk1pMin = null, float? UtilityReplyIk1pMinCosphi = null, float? UtilityReplyIj1pMax = null, float? UtilityReplyIj1pMaxCosphi = null, float? UtilityReplyIj1pMin = null, float? UtilityReplyIj1pMinCosphi = null, float? UtilityReplyLeakageCurrentIT = null, float? UtilityReplyEarthingResistanceTT = null, string UtilityReplyComments = null, int? UtilityReplyApplicationAccepted = null, DateTime? UtilityReplySentDate = null, string UtilityReplySentVersion = null, string UtilityReplySentVersionOld = null, string UtilityReplySignature = null, string ApplicationForConnectionSentSignature = null, bool? IsafFinished = null)
		{
			// The six parameter-list finders share this exact argument list and pass it
			// positionally, so adding, removing or reordering a column means editing all six
			// signatures and calls together to keep them in step with GetCriteria.
			return base.FindAll(InstallationSupplyApplicationForm_Mapper.GetCriteria(ID, GUID, IsafHandledElectronicly, ModifiedDate, IsafLicenseNumber, InstallationName, InstallationNumber, ReferenceNumber, NetStation, MeterId, Installer, InstallerContactPerson, InstallerEmailIsaf, Utility, UtilityContactPerson, UtilityEmailIsaf, UtilityApplicationStatus, UtilityInstallerId, UtilityAreaId, ApplicationForUtility, ApplicationForInspectorate, IsafProtectiveDeviceModification, IsafInstallationApplicationModification, IsafTemporaryInstallation, IsafNewPartInstallation, IsafNewInstallation, IsafMeteringWork, ApplicationBranchFeederKind, ApplicationBranchFeederType, ApplicationBranchFeederNoOfParallelCables, ApplicationBranchFeederNoOfLiveConductors, ApplicationBranchFeederCsa, ApplicationBranchFeederConductorMaterial, ApplicationBranchFeederLaying, ApplicationBranchFeederLengthInHouse, ApplicationOcpdKindExisting, ApplicationOcpdNoOfLiveConductorsExisting, ApplicationOcpdRatedCurrentExisting, ApplicationOcpdKindToBe, ApplicationOcpdNoOfLiveConductorsToBe, ApplicationOcpdRatedCurrentToBe, ApplicationNoOfPartInstallations, ApplicationEquipmentStartCurrents, ApplicationComments, ApplicationSharedContract, ApplicationSharedContractComments, ApplicationSpecialConditions, ApplicationSpecialConditionsComments, ApplicationSentDate, ApplicationSentVersion, ApplicationSentVersionOld, ApplicationSentSignature, UtilityApplicationRecievedDate, UtilityReplyNetSystem, UtilityReplyVoltageLevel, UtilityReplyTransformerSupply, UtilityReplyAq, UtilityReplyBranchFeederKind, UtilityReplyBranchFeederType, UtilityReplyBranchFeederNoOfParallelCables, UtilityReplyBranchFeederNoOfLiveConductors, UtilityReplyBranchFeederCsa, UtilityReplyBranchFeederConductorMaterial, UtilityReplyBranchFeederLaying, UtilityReplyBranchFeederConnection, UtilityReplyBranchFeederConnectionId, UtilityReplyScpdLocation, UtilityReplyScpdNoOfLiveConductors, UtilityReplyScpdRatedCurrent, UtilityReplyProtectiveEarthingConnection, UtilityReplyShortCircuitProtection, UtilityReplyIk3pMax, UtilityReplyIk3pMaxCosphi, UtilityReplyIk2pMin, UtilityReplyIk2pMinCosphi, UtilityReplyIk1pMax, UtilityReplyIk1pMaxCosphi, UtilityReplyIk1pMin, UtilityReplyIk1pMinCosphi, UtilityReplyIj1pMax, UtilityReplyIj1pMaxCosphi, UtilityReplyIj1pMin, UtilityReplyIj1pMinCosphi, UtilityReplyLeakageCurrentIT, UtilityReplyEarthingResistanceTT, UtilityReplyComments, UtilityReplyApplicationAccepted, UtilityReplySentDate, UtilityReplySentVersion, UtilityReplySentVersionOld, UtilityReplySignature, ApplicationForConnectionSentSignature, IsafFinished));
		}

		/// <summary>
		/// Takes the same arguments as FindAll and returns one form from the inherited FindFirst;
		/// LazyFindFirst and FullFindFirst both treat a null from that method as no match, so
		/// callers here should expect null as well.
		/// </summary>
		public IInstallationSupplyApplicationForm FindFirst(
			int? ID = null, string GUID = null, int? IsafHandledElectronicly = null, DateTime? ModifiedDate = null, string IsafLicenseNumber = null, string InstallationName = null, string InstallationNumber = null, string ReferenceNumber = null, string NetStation = null, string MeterId = null, int? Installer = null, int? InstallerContactPerson = null, string InstallerEmailIsaf = null, int? Utility = null, int? UtilityContactPerson = null, string UtilityEmailIsaf = null, string UtilityApplicationStatus = null, string UtilityInstallerId = null, string UtilityAreaId = null, bool? ApplicationForUtility = null, bool? ApplicationForInspectorate = null, bool? IsafProtectiveDeviceModification = null, bool? IsafInstallationApplicationModification = null, bool? IsafTemporaryInstallation = null, bool? IsafNewPartInstallation = null, bool? IsafNewInstallation = null, bool? IsafMeteringWork = null, int? ApplicationBranchFeederKind = null, string ApplicationBranchFeederType = null, int? ApplicationBranchFeederNoOfParallelCables = null, int? ApplicationBranchFeederNoOfLiveConductors = null, float? ApplicationBranchFeederCsa = null, ConductorMaterialEnum? ApplicationBranchFeederConductorMaterial = null, int? ApplicationBranchFeederLaying = null, float? ApplicationBranchFeederLengthInHouse = null, int? ApplicationOcpdKindExisting = null, int? ApplicationOcpdNoOfLiveConductorsExisting = null, float? ApplicationOcpdRatedCurrentExisting = null, int? ApplicationOcpdKindToBe = null, int? ApplicationOcpdNoOfLiveConductorsToBe = null, float? ApplicationOcpdRatedCurrentToBe = null, int? ApplicationNoOfPartInstallations = null, bool? ApplicationEquipmentStartCurrents = null, string ApplicationComments = null, bool? ApplicationSharedContract = null, string ApplicationSharedContractComments = null, bool? ApplicationSpecialConditions = null, string ApplicationSpecialConditionsComments = null, DateTime? ApplicationSentDate = null, string ApplicationSentVersion = null, string ApplicationSentVersionOld = null, string ApplicationSentSignature = null, DateTime? UtilityApplicationRecievedDate = null, int? UtilityReplyNetSystem = null, int? UtilityReplyVoltageLevel = null, bool? UtilityReplyTransformerSupply = null, int? UtilityReplyAq = null, int? UtilityReplyBranchFeederKind = null, string UtilityReplyBranchFeederType = null, int? UtilityReplyBranchFeederNoOfParallelCables = null, int? UtilityReplyBranchFeederNoOfLiveConductors = null, float? UtilityReplyBranchFeederCsa = null, ConductorMaterialEnum? UtilityReplyBranchFeederConductorMaterial = null, int? UtilityReplyBranchFeederLaying = null, int? UtilityReplyBranchFeederConnection = null, string UtilityReplyBranchFeederConnectionId = null, int? UtilityReplyScpdLocation = null, int? UtilityReplyScpdNoOfLiveConductors = null, float? UtilityReplyScpdRatedCurrent = null, int? UtilityReplyProtectiveEarthingConnection = null, int? UtilityReplyShortCircuitProtection = null, float? UtilityReplyIk3pMax = null, float? UtilityReplyIk3pMaxCosphi = null, float? UtilityReplyIk2pMin = null, float? UtilityReplyIk2pMinCosphi = null, float? UtilityReplyIk1pMax = null, float? UtilityReplyIk1pMaxCosphi = null, float? UtilityReplyIk1pMin = null, float? UtilityReplyIk1pMinCosphi = null, float? UtilityReplyIj1pMax = null, float? UtilityReplyIj1pMaxCosphi = null, float? UtilityReplyIj1pMin = null, float? UtilityReplyIj1pMinCosphi = null, float? UtilityReplyLeakageCurrentIT = null, float? UtilityReplyEarthingResistanceTT = null, string UtilityReplyComments = null, int? UtilityReplyApplicationAccepted = null, DateTime? UtilityReplySentDate = null, string UtilityReplySentVersion = null, string UtilityReplySentVersionOld = null, string UtilityReplySignature = null, string ApplicationForConnectionSentSignature = null, bool? IsafFinished = null)
		{
			return base.FindFirst(InstallationSupplyApplicationForm_Mapper.GetCriteria(ID, GUID, IsafHandledElectronicly, ModifiedDate, IsafLicenseNumber, InstallationName, InstallationNumber, ReferenceNumber, NetStation, MeterId, Installer, InstallerContactPerson, InstallerEmailIsaf, Utility, UtilityContactPerson, UtilityEmailIsaf, UtilityApplicationStatus, UtilityInstallerId, UtilityAreaId, ApplicationForUtility, ApplicationForInspectorate, IsafProtectiveDeviceModification, IsafInstallationApplicationModification, IsafTemporaryInstallation, IsafNewPartInstallation, IsafNewInstallation, IsafMeteringWork, ApplicationBranchFeederKind, ApplicationBranchFeederType, ApplicationBranchFeederNoOfParallelCables, ApplicationBranchFeederNoOfLiveConductors, ApplicationBranchFeederCsa, ApplicationBranchFeederConductorMaterial, ApplicationBranchFeederLaying, ApplicationBranchFeederLengthInHouse, ApplicationOcpdKindExisting, ApplicationOcpdNoOfLiveConductorsExisting, ApplicationOcpdRatedCurrentExisting, ApplicationOcpdKindToBe, ApplicationOcpdNoOfLiveConductorsToBe, ApplicationOcpdRatedCurrentToBe, ApplicationNoOfPartInstallations, ApplicationEquipmentStartCurrents, ApplicationComments, ApplicationSharedContract, ApplicationSharedContractComments, ApplicationSpecialConditions, ApplicationSpecialConditionsComments, ApplicationSentDate, ApplicationSentVersion, ApplicationSentVersionOld, ApplicationSentSignature, UtilityApplicationRecievedDate, UtilityReplyNetSystem, UtilityReplyVoltageLevel, UtilityReplyTransformerSupply, UtilityReplyAq, UtilityReplyBranchFeederKind, UtilityReplyBranchFeederType, UtilityReplyBranchFeederNoOfParallelCables, UtilityReplyBranchFeederNoOfLiveConductors, UtilityReplyBranchFeederCsa, UtilityReplyBranchFeederConductorMaterial, UtilityReplyBranchFeederLaying, UtilityReplyBranchFeederConnection, UtilityReplyBranchFeederConnectionId, UtilityReplyScpdLocation, UtilityReplyScpdNoOfLiveConductors, UtilityReplyScpdRatedCurrent, UtilityReplyProtectiveEarthingConnection, UtilityReplyShortCircuitProtection, UtilityReplyIk3pMax, UtilityReplyIk3pMaxCosphi, UtilityReplyIk2pMin, UtilityReplyIk2pMinCosphi, UtilityReplyIk1pMax, UtilityReplyIk1pMaxCosphi, UtilityReplyIk1pMin, UtilityReplyIk1pMinCosphi, UtilityReplyIj1pMax, UtilityReplyIj1pMaxCosphi, UtilityReplyIj1pMin, UtilityReplyIj1pMinCosphi, UtilityReplyLeakageCurrentIT, UtilityReplyEarthingResistanceTT, UtilityReplyComments, UtilityReplyApplicationAccepted, UtilityReplySentDate, UtilityReplySentVersion, UtilityReplySentVersionOld, UtilityReplySignature, ApplicationForConnectionSentSignature, IsafFinished));
		}

		/// <summary>
		/// Looks a form up by its Guid with a plain read, so the result carries no part
		/// installations, addresses or contacts loaded by this class; null when nothing matches.
		/// </summary>
		public IInstallationSupplyApplicationForm FindByGuid(string guid)
		{
			// The CriteriaBase argument cannot bind to the int? first parameter of the overload
			// above, so this reaches the inherited criteria FindAll. The in-memory FirstOrDefault
			// then re-checks with C# string equality, which is ordinal and case-sensitive, so only
			// a row whose Guid equals the argument exactly is returned.
			return FindAll(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
		}

		/// <summary>
		/// Both autogenerateGuid and autoTimestamp default to true here, unlike InsertMultiple
		/// below where both default to false; the int returned is whatever Protected_Insert
		/// produces.
		/// </summary>
		public int Insert(IInstallationSupplyApplicationForm entity, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
		}

		/// <summary>
		/// Defaults to updateGuid false and autoTimestamp true, while UpdateMultiple below defaults
		/// both to false, so switching between single and batch updates changes the flags sent
		/// unless they are passed explicitly.
		/// </summary>
		public void Update(IInstallationSupplyApplicationForm entity, bool updateGuid = false, bool autoTimestamp = true)
		{
			Protected_Update(entity, updateGuid, autoTimestamp);
		}

		/// <summary>
		/// Same filter arguments as FindAll, but each result is passed through MakeLazy, which
		/// attaches a delegate that fetches that form's part installations.
		/// </summary>
		public List<IInstallationSupplyApplicationForm> LazyFindAll(
			int? ID = null, string GUID = null, int? IsafHandledElectronicly = null, DateTime? ModifiedDate = null, string IsafLicenseNumber = null, string InstallationName = null, string InstallationNumber = null, string ReferenceNumber = null, string NetStation = null, string MeterId = null, int? Installer = null, int? InstallerContactPerson = null, string InstallerEmailIsaf = null, int? Utility = null, int? UtilityContactPerson = null, string UtilityEmailIsaf = null, string UtilityApplicationStatus = null, string UtilityInstallerId = null, string UtilityAreaId = null, bool? ApplicationForUtility = null, bool? ApplicationForInspectorate = null, bool? IsafProtectiveDeviceModification = null, bool? IsafInstallationApplicationModification = null, bool? IsafTemporaryInstallation = null, bool? IsafNewPartInstallation = null, bool? IsafNewInstallation = null, bool? IsafMeteringWork = null, int? ApplicationBranchFeederKind = null, string ApplicationBranchFeederType = null, int? ApplicationBranchFeederNoOfParallelCables = null, int? ApplicationBranchFeederNoOfLiveConductors = null, float? ApplicationBranchFeederCsa = null, ConductorMaterialEnum? ApplicationBranchFeederConductorMaterial = null, int? ApplicationBranchFeederLaying = null, float? ApplicationBranchFeederLengthInHouse = null, int? ApplicationOcpdKindExisting = null, int? ApplicationOcpdNoOfLiveConductorsExisting = null, float? ApplicationOcpdRatedCurrentExisting = null, int? ApplicationOcpdKindToBe = null, int? ApplicationOcpdNoOfLiveConductorsToBe = null, float? ApplicationOcpdRatedCurrentToBe = null, int? ApplicationNoOfPartInstallations = null, bool? ApplicationEquipmentStartCurrents = null, string ApplicationComments = null, bool? ApplicationSharedContract = null, string ApplicationSharedContractComments = null, bool? ApplicationSpecialConditions = null, string ApplicationSpecialConditionsComments = null, DateTime? ApplicationSentDate = null, string ApplicationSentVersion = null, string ApplicationSentVersionOld = null, string ApplicationSentSignature = null, DateTime? UtilityApplicationRecievedDate = null, int? UtilityReplyNetSystem = null, int? UtilityReplyVoltageLevel = null, bool? UtilityReplyTransformerSupply = null, int? UtilityReplyAq = null, int? UtilityReplyBranchFeederKind = null, string UtilityReplyBranchFeederType = null, int? UtilityReplyBranchFeederNoOfParallelCables = null, int? UtilityReplyBranchFeederNoOfLiveConductors = null, float? UtilityReplyBranchFeederCsa = null, ConductorMaterialEnum? UtilityReplyBranchFeederConductorMaterial = null, int? UtilityReplyBranchFeederLaying = null, int? UtilityReplyBranchFeederConnection = null, string UtilityReplyBranchFeederConnectionId = null, int? UtilityReplyScpdLocation = null, int? UtilityReplyScpdNoOfLiveConductors = null, float? UtilityReplyScpdRatedCurrent = null, int? UtilityReplyProtectiveEarthingConnection = null, int? UtilityReplyShortCircuitProtection = null, float? UtilityReplyIk3pMax = null, float? UtilityReplyIk3pMaxCosphi = null, float? UtilityReplyIk2pMin = null, float? UtilityReplyIk2pMinCosphi = null, float? UtilityReplyIk1pMax = null, float? UtilityReplyIk1pMaxCosphi = null, float? UtilityReplyIk1pMin = null, float? UtilityReplyIk1pMinCosphi = null, float? UtilityReplyIj1pMax = null, float? UtilityReplyIj1pMaxCosphi = null, float? UtilityReplyIj1pMin = null, float? UtilityReplyIj1pMinCosphi = null, float? UtilityReplyLeakageCurrentIT = null, float? UtilityReplyEarthingResistanceTT = null, string UtilityReplyComments = null, int? UtilityReplyApplicationAccepted = null, DateTime? UtilityReplySentDate = null, string UtilityReplySentVersion = null, string UtilityReplySentVersionOld = null, string UtilityReplySignature = null, string ApplicationForConnectionSentSignature = null, bool? IsafFinished = null)
		{
			// Goes to the criteria overload below rather than straight to base.FindAll, so the
			// wrapping logic lives in one place.
			return LazyFindAll(InstallationSupplyApplicationForm_Mapper.GetCriteria(ID, GUID, IsafHandledElectronicly, ModifiedDate, IsafLicenseNumber, InstallationName, InstallationNumber, ReferenceNumber, NetStation, MeterId, Installer, InstallerContactPerson, InstallerEmailIsaf, Utility, UtilityContactPerson, UtilityEmailIsaf, UtilityApplicationStatus, UtilityInstallerId, UtilityAreaId, ApplicationForUtility, ApplicationForInspectorate, IsafProtectiveDeviceModification, IsafInstallationApplicationModification, IsafTemporaryInstallation, IsafNewPartInstallation, IsafNewInstallation, IsafMeteringWork, ApplicationBranchFeederKind, ApplicationBranchFeederType, ApplicationBranchFeederNoOfParallelCables, ApplicationBranchFeederNoOfLiveConductors, ApplicationBranchFeederCsa, ApplicationBranchFeederConductorMaterial, ApplicationBranchFeederLaying, ApplicationBranchFeederLengthInHouse, ApplicationOcpdKindExisting, ApplicationOcpdNoOfLiveConductorsExisting, ApplicationOcpdRatedCurrentExisting, ApplicationOcpdKindToBe, ApplicationOcpdNoOfLiveConductorsToBe, ApplicationOcpdRatedCurrentToBe, ApplicationNoOfPartInstallations, ApplicationEquipmentStartCurrents, ApplicationComments, ApplicationSharedContract, ApplicationSharedContractComments, ApplicationSpecialConditions, ApplicationSpecialConditionsComments, ApplicationSentDate, ApplicationSentVersion, ApplicationSentVersionOld, ApplicationSentSignature, UtilityApplicationRecievedDate, UtilityReplyNetSystem, UtilityReplyVoltageLevel, UtilityReplyTransformerSupply, UtilityReplyAq, UtilityReplyBranchFeederKind, UtilityReplyBranchFeederType, UtilityReplyBranchFeederNoOfParallelCables, UtilityReplyBranchFeederNoOfLiveConductors, UtilityReplyBranchFeederCsa, UtilityReplyBranchFeederConductorMaterial, UtilityReplyBranchFeederLaying, UtilityReplyBranchFeederConnection, UtilityReplyBranchFeederConnectionId, UtilityReplyScpdLocation, UtilityReplyScpdNoOfLiveConductors, UtilityReplyScpdRatedCurrent, UtilityReplyProtectiveEarthingConnection, UtilityReplyShortCircuitProtection, UtilityReplyIk3pMax, UtilityReplyIk3pMaxCosphi, UtilityReplyIk2pMin, UtilityReplyIk2pMinCosphi, UtilityReplyIk1pMax, UtilityReplyIk1pMaxCosphi, UtilityReplyIk1pMin, UtilityReplyIk1pMinCosphi, UtilityReplyIj1pMax, UtilityReplyIj1pMaxCosphi, UtilityReplyIj1pMin, UtilityReplyIj1pMinCosphi, UtilityReplyLeakageCurrentIT, UtilityReplyEarthingResistanceTT, UtilityReplyComments, UtilityReplyApplicationAccepted, UtilityReplySentDate, UtilityReplySentVersion, UtilityReplySentVersionOld, UtilityReplySignature, ApplicationForConnectionSentSignature, IsafFinished));
		}

		/// <summary>
		/// Single-result counterpart of LazyFindAll; a null from the query stays null because
		/// MakeLazy passes it through unchanged.
		/// </summary>
		public IInstallationSupplyApplicationForm LazyFindFirst(
			int? ID = null, string GUID = null, int? IsafHandledElectronicly = null, DateTime? ModifiedDate = null, string IsafLicenseNumber = null, string InstallationName = null, string InstallationNumber = null, string ReferenceNumber = null, string NetStation = null, string MeterId = null, int? Installer = null, int? InstallerContactPerson = null, string InstallerEmailIsaf = null, int? Utility = null, int? UtilityContactPerson = null, string UtilityEmailIsaf = null, string UtilityApplicationStatus = null, string UtilityInstallerId = null, string UtilityAreaId = null, bool? ApplicationForUtility = null, bool? ApplicationForInspectorate = null, bool? IsafProtectiveDeviceModification = null, bool? IsafInstallationApplicationModification = null, bool? IsafTemporaryInstallation = null, bool? IsafNewPartInstallation = null, bool? IsafNewInstallation = null, bool? IsafMeteringWork = null, int? ApplicationBranchFeederKind = null, string ApplicationBranchFeederType = null, int? ApplicationBranchFeederNoOfParallelCables = null, int? ApplicationBranchFeederNoOfLiveConductors = null, float? ApplicationBranchFeederCsa = null, ConductorMaterialEnum? ApplicationBranchFeederConductorMaterial = null, int? ApplicationBranchFeederLaying = null, float? ApplicationBranchFeederLengthInHouse = null, int? ApplicationOcpdKindExisting = null, int? ApplicationOcpdNoOfLiveConductorsExisting = null, float? ApplicationOcpdRatedCurrentExisting = null, int? ApplicationOcpdKindToBe = null, int? ApplicationOcpdNoOfLiveConductorsToBe = null, float? ApplicationOcpdRatedCurrentToBe = null, int? ApplicationNoOfPartInstallations = null, bool? ApplicationEquipmentStartCurrents = null, string ApplicationComments = null, bool? ApplicationSharedContract = null, string ApplicationSharedContractComments = null, bool? ApplicationSpecialConditions = null, string ApplicationSpecialConditionsComments = null, DateTime? ApplicationSentDate = null, string ApplicationSentVersion = null, string ApplicationSentVersionOld = null, string ApplicationSentSignature = null, DateTime? UtilityApplicationRecievedDate = null, int? UtilityReplyNetSystem = null, int? UtilityReplyVoltageLevel = null, bool? UtilityReplyTransformerSupply = null, int? UtilityReplyAq = null, int? UtilityReplyBranchFeederKind = null, string UtilityReplyBranchFeederType = null, int? UtilityReplyBranchFeederNoOfParallelCables = null, int? UtilityReplyBranchFeederNoOfLiveConductors = null, float? UtilityReplyBranchFeederCsa = null, ConductorMaterialEnum? UtilityReplyBranchFeederConductorMaterial = null, int? UtilityReplyBranchFeederLaying = null, int? UtilityReplyBranchFeederConnection = null, string UtilityReplyBranchFeederConnectionId = null, int? UtilityReplyScpdLocation = null, int? UtilityReplyScpdNoOfLiveConductors = null, float? UtilityReplyScpdRatedCurrent = null, int? UtilityReplyProtectiveEarthingConnection = null, int? UtilityReplyShortCircuitProtection = null, float? UtilityReplyIk3pMax = null, float? UtilityReplyIk3pMaxCosphi = null, float? UtilityReplyIk2pMin = null, float? UtilityReplyIk2pMinCosphi = null, float? UtilityReplyIk1pMax = null, float? UtilityReplyIk1pMaxCosphi = null, float? UtilityReplyIk1pMin = null, float? UtilityReplyIk1pMinCosphi = null, float? UtilityReplyIj1pMax = null, float? UtilityReplyIj1pMaxCosphi = null, float? UtilityReplyIj1pMin = null, float? UtilityReplyIj1pMinCosphi = null, float? UtilityReplyLeakageCurrentIT = null, float? UtilityReplyEarthingResistanceTT = null, string UtilityReplyComments = null, int? UtilityReplyApplicationAccepted = null, DateTime? UtilityReplySentDate = null, string UtilityReplySentVersion = null, string UtilityReplySentVersionOld = null, string UtilityReplySignature = null, string ApplicationForConnectionSentSignature = null, bool? IsafFinished = null)
		{
			return LazyFindFirst(InstallationSupplyApplicationForm_Mapper.GetCriteria(ID, GUID, IsafHandledElectronicly, ModifiedDate, IsafLicenseNumber, InstallationName, InstallationNumber, ReferenceNumber, NetStation, MeterId, Installer, InstallerContactPerson, InstallerEmailIsaf, Utility, UtilityContactPerson, UtilityEmailIsaf, UtilityApplicationStatus, UtilityInstallerId, UtilityAreaId, ApplicationForUtility, ApplicationForInspectorate, IsafProtectiveDeviceModification, IsafInstallationApplicationModification, IsafTemporaryInstallation, IsafNewPartInstallation, IsafNewInstallation, IsafMeteringWork, ApplicationBranchFeederKind, ApplicationBranchFeederType, ApplicationBranchFeederNoOfParallelCables, ApplicationBranchFeederNoOfLiveConductors, ApplicationBranchFeederCsa, ApplicationBranchFeederConductorMaterial, ApplicationBranchFeederLaying, ApplicationBranchFeederLengthInHouse, ApplicationOcpdKindExisting, ApplicationOcpdNoOfLiveConductorsExisting, ApplicationOcpdRatedCurrentExisting, ApplicationOcpdKindToBe, ApplicationOcpdNoOfLiveConductorsToBe, ApplicationOcpdRatedCurrentToBe, ApplicationNoOfPartInstallations, ApplicationEquipmentStartCurrents, ApplicationComments, ApplicationSharedContract, ApplicationSharedContractComments, ApplicationSpecialConditions, ApplicationSpecialConditionsComments, ApplicationSentDate, ApplicationSentVersion, ApplicationSentVersionOld, ApplicationSentSignature, UtilityApplicationRecievedDate, UtilityReplyNetSystem, UtilityReplyVoltageLevel, UtilityReplyTransformerSupply, UtilityReplyAq, UtilityReplyBranchFeederKind, UtilityReplyBranchFeederType, UtilityReplyBranchFeederNoOfParallelCables, UtilityReplyBranchFeederNoOfLiveConductors, UtilityReplyBranchFeederCsa, UtilityReplyBranchFeederConductorMaterial, UtilityReplyBranchFeederLaying, UtilityReplyBranchFeederConnection, UtilityReplyBranchFeederConnectionId, UtilityReplyScpdLocation, UtilityReplyScpdNoOfLiveConductors, UtilityReplyScpdRatedCurrent, UtilityReplyProtectiveEarthingConnection, UtilityReplyShortCircuitProtection, UtilityReplyIk3pMax, UtilityReplyIk3pMaxCosphi, UtilityReplyIk2pMin, UtilityReplyIk2pMinCosphi, UtilityReplyIk1pMax, UtilityReplyIk1pMaxCosphi, UtilityReplyIk1pMin, UtilityReplyIk1pMinCosphi, UtilityReplyIj1pMax, UtilityReplyIj1pMaxCosphi, UtilityReplyIj1pMin, UtilityReplyIj1pMinCosphi, UtilityReplyLeakageCurrentIT, UtilityReplyEarthingResistanceTT, UtilityReplyComments, UtilityReplyApplicationAccepted, UtilityReplySentDate, UtilityReplySentVersion, UtilityReplySentVersionOld, UtilityReplySignature, ApplicationForConnectionSentSignature, IsafFinished));
		}

		/// <summary>
		/// Runs the query once and wraps each returned form; the list keeps the query's order with
		/// one wrapper per row, and is empty, not null, when nothing matches.
		/// </summary>
		public List<IInstallationSupplyApplicationForm> LazyFindAll(CriteriaBase<FE_InstallationSupplyApplicationForm> criteria)
		{
			var res = new List<IInstallationSupplyApplicationForm>();
			// base.FindAll is named explicitly and reaches the inherited criteria overload, not
			// the parameter-list FindAll of this class.
			foreach (var c in base.FindAll(criteria)) res.Add(MakeLazy(c));
			return res;
		}

		public IInstallationSupplyApplicationForm LazyFindFirst(CriteriaBase<FE_InstallationSupplyApplicationForm> criteria)
		{
			// No null check is needed here because MakeLazy returns null for null input, so a miss
			// yields null rather than an empty wrapper.
			return MakeLazy(base.FindFirst(criteria));
		}

		/// <summary>
		/// Returns null for null input; otherwise builds a new
		/// InstallationSupplyApplicationForm_Lazy around the given form and gives it a
		/// GetPartInstallations delegate.
		/// </summary>
		IInstallationSupplyApplicationForm MakeLazy(IInstallationSupplyApplicationForm input)
		{
			if (input == null)
				return null;
			// An empty part installation list is replaced with null before wrapping, so the
			// wrapper receives null rather than an empty list for such a form; a non-empty list is
			// left in place and a null one stays null.
			if (input.PartInstallations != null && input.PartInstallations.Count == 0)
				input.PartInstallations = null;
			// The delegate captures input and reads input.ID only when it is invoked, then queries
			// the part installation manager with a one-element ID array. Nothing here caches the
			// result; each invocation issues that query again unless the wrapper keeps it.
			return new FebUtil.Entities.LazyLoading.InstallationSupplyApplicationForm_Lazy(input)
			{
				GetPartInstallations = () => (RegisterReference as IUserReg).InstallationSupplyApplicationFormPartInstallations.FindByIsafIds(new int[] { input.ID }),
			};
		}
		#region full objects
		//***************************************************************************
		public List<IInstallationSupplyApplicationForm> FullFindAll(
			int? ID = null, string GUID = null, int? IsafHandledElectronicly = null, DateTime? ModifiedDate = null, string IsafLicenseNumber = null, string InstallationName = null, string InstallationNumber = null, string ReferenceNumber = null, string NetStation = null, string MeterId = null, int? Installer = null, int? InstallerContactPerson = null, string InstallerEmailIsaf = null, int? Utility = null, int? UtilityContactPerson = null, string UtilityEmailIsaf = null, string UtilityApplicationStatus = null, string UtilityInstallerId = null, string UtilityAreaId = null, bool? ApplicationForUtility = null, bool? ApplicationForInspectorate = null, bool? IsafProtectiveDeviceModification = null, bool? IsafInstallationApplicationModification = null, bool? IsafTemporaryInstallation = null, bool? IsafNewPartInstallation = null, bool? IsafNewInstallation = null, bool? IsafMeteringWork = null, int? ApplicationBranchFeederKind = null, string ApplicationBranchFeederType = null, int? ApplicationBranchFeederNoOfParallelCables = null, int? ApplicationBranchFeederNoOfLiveConductors = null, float? ApplicationBranchFeederCsa = null, ConductorMaterialEnum? ApplicationBranchFeederConductorMaterial = null, int? ApplicationBranchFeederLaying = null, float? ApplicationBranchFeederLengthInHouse = null, int? ApplicationOcpdKindExisting = null, int? ApplicationOcpdNoOfLiveConductorsExisting = null, float? ApplicationOcpdRatedCurrentExisting = null, int? ApplicationOcpdKindToBe = null, int? ApplicationOcpdNoOfLiveConductorsToBe = null, float? ApplicationOcpdRatedCurrentToBe = null, int? ApplicationNoOfPartInstallations = null, bool? ApplicationEquipmentStartCurrents = null, string ApplicationComments = null, bool? ApplicationSharedContract = null, string ApplicationSharedContractComments = null, bool? ApplicationSpecialConditions = null, string ApplicationSpecialConditionsComments = null, DateTime? ApplicationSentDate = null, string ApplicationSentVersion = null, string ApplicationSentVersionOld = null, string ApplicationSentSignature = null, DateTime? UtilityApplicationRecievedDate = null, int? UtilityReplyNetSystem = null, int? UtilityReplyVoltageLevel = null, bool? UtilityReplyTransformerSupply = null, int? UtilityReplyAq = null, int? UtilityReplyBranchFeederKind = null, string UtilityReplyBranchFeederType = null, int? UtilityReplyBranchFeederNoOfParallelCables = null, int? UtilityReplyBranchFeederNoOfLiveConductors = null, float? UtilityReplyBranchFeederCsa = null, ConductorMaterialEnum? UtilityReplyBranchFeederConductorMaterial = null, int? UtilityReplyBranchFeederLaying = null, int? UtilityReplyBranchFeederConnection = null, string UtilityReplyBranchFeederConnectionId = null, int? UtilityReplyScpdLocation = null, int? UtilityReplyScpdNoOfLiveConductors = null, float? UtilityReplyScpdRatedCurrent = null, int? UtilityReplyProtectiveEarthingConnection = null, int? UtilityReplyShortCircuitProtection = null, float? UtilityReplyIk3pMax = null, float? UtilityReplyIk3pMaxCosphi = null, float? UtilityReplyIk2pMin = null, float? UtilityReplyIk2pMinCosphi = null, float? UtilityReplyIk1pMax = null, float? UtilityReplyIk1pMaxCosphi = null, float? UtilityReplyIk1pMin = null, float? UtilityReplyIk1pMinCosphi = null, float? UtilityReplyIj1pMax = null, float? UtilityReplyIj1pMaxCosphi = null, float? UtilityReplyIj1pMin = null, float? UtilityReplyIj1pMinCosphi = null, float? UtilityReplyLeakageCurrentIT = null, float? UtilityReplyEarthingResistanceTT = null, string UtilityReplyComments = null, int? UtilityReplyApplicationAccepted = null, DateTime? UtilityReplySentDate = null, string UtilityReplySentVersion = null, string UtilityReplySentVersionOld = null, string UtilityReplySignature = null, string ApplicationForConnectionSentSignature = null, bool? IsafFinished = null)
		{
			// Parameter-list form of the full read: builds criteria with GetCriteria and lets the
			// criteria overload below attach part installations, addresses and contacts to every
			// matching form.
			return FullFindAll(InstallationSupplyApplicationForm_Mapper.GetCriteria(ID, GUID, IsafHandledElectronicly, ModifiedDate, IsafLicenseNumber, InstallationName, InstallationNumber, ReferenceNumber, NetStation, MeterId, Installer, InstallerContactPerson, InstallerEmailIsaf, Utility, UtilityContactPerson, UtilityEmailIsaf, UtilityApplicationStatus, UtilityInstallerId, UtilityAreaId, ApplicationForUtility, ApplicationForInspectorate, IsafProtectiveDeviceModification, IsafInstallationApplicationModification, IsafTemporaryInstallation, IsafNewPartInstallation, IsafNewInstallation, IsafMeteringWork, ApplicationBranchFeederKind, ApplicationBranchFeederType, ApplicationBranchFeederNoOfParallelCables, ApplicationBranchFeederNoOfLiveConductors, ApplicationBranchFeederCsa, ApplicationBranchFeederConductorMaterial, ApplicationBranchFeederLaying, ApplicationBranchFeederLengthInHouse, ApplicationOcpdKindExisting, ApplicationOcpdNoOfLiveConductorsExisting, ApplicationOcpdRatedCurrentExisting, ApplicationOcpdKindToBe, ApplicationOcpdNoOfLiveConductorsToBe, ApplicationOcpdRatedCurrentToBe, ApplicationNoOfPartInstallations, ApplicationEquipmentStartCurrents, ApplicationComments, ApplicationSharedContract, ApplicationSharedContractComments, ApplicationSpecialConditions, ApplicationSpecialConditionsComments, ApplicationSentDate, ApplicationSentVersion, ApplicationSentVersionOld, ApplicationSentSignature, UtilityApplicationRecievedDate, UtilityReplyNetSystem, UtilityReplyVoltageLevel, UtilityReplyTransformerSupply, UtilityReplyAq, UtilityReplyBranchFeederKind, UtilityReplyBranchFeederType, UtilityReplyBranchFeederNoOfParallelCables, UtilityReplyBranchFeederNoOfLiveConductors, UtilityReplyBranchFeederCsa, UtilityReplyBranchFeederConductorMaterial, UtilityReplyBranchFeederLaying, UtilityReplyBranchFeederConnection, UtilityReplyBranchFeederConnectionId, UtilityReplyScpdLocation, UtilityReplyScpdNoOfLiveConductors, UtilityReplyScpdRatedCurrent, UtilityReplyProtectiveEarthingConnection, UtilityReplyShortCircuitProtection, UtilityReplyIk3pMax, UtilityReplyIk3pMaxCosphi, UtilityReplyIk2pMin, UtilityReplyIk2pMinCosphi, UtilityReplyIk1pMax, UtilityReplyIk1pMaxCosphi, UtilityReplyIk1pMin, UtilityReplyIk1pMinCosphi, UtilityReplyIj1pMax, UtilityReplyIj1pMaxCosphi, UtilityReplyIj1pMin, UtilityReplyIj1pMinCosphi, UtilityReplyLeakageCurrentIT, UtilityReplyEarthingResistanceTT, UtilityReplyComments, UtilityReplyApplicationAccepted, UtilityReplySentDate, UtilityReplySentVersion, UtilityReplySentVersionOld, UtilityReplySignature, ApplicationForConnectionSentSignature, IsafFinished));
		}

		/// <summary>
		/// Parameter-list form of the single full read; returns one form with its related objects
		/// attached, or null when nothing matches.
		/// </summary>
		public IInstallationSupplyApplicationForm FullFindFirst(
			int? ID = null, string GUID = null, int? IsafHandledElectronicly = null, DateTime? ModifiedDate = null, string IsafLicenseNumber = null, string InstallationName = null, string InstallationNumber = null, string ReferenceNumber = null, string NetStation = null, string MeterId = null, int? Installer = null, int? InstallerContactPerson = null, string InstallerEmailIsaf = null, int? Utility = null, int? UtilityContactPerson = null, string UtilityEmailIsaf = null, string UtilityApplicationStatus = null, string UtilityInstallerId = null, string UtilityAreaId = null, bool? ApplicationForUtility = null, bool? ApplicationForInspectorate = null, bool? IsafProtectiveDeviceModification = null, bool? IsafInstallationApplicationModification = null, bool? IsafTemporaryInstallation = null, bool? IsafNewPartInstallation = null, bool? IsafNewInstallation = null, bool? IsafMeteringWork = null, int? ApplicationBranchFeederKind = null, string ApplicationBranchFeederType = null, int? ApplicationBranchFeederNoOfParallelCables = null, int? ApplicationBranchFeederNoOfLiveConductors = null, float? ApplicationBranchFeederCsa = null, ConductorMaterialEnum? ApplicationBranchFeederConductorMaterial = null, int? ApplicationBranchFeederLaying = null, float? ApplicationBranchFeederLengthInHouse = null, int? ApplicationOcpdKindExisting = null, int? ApplicationOcpdNoOfLiveConductorsExisting = null, float? ApplicationOcpdRatedCurrentExisting = null, int? ApplicationOcpdKindToBe = null, int? ApplicationOcpdNoOfLiveConductorsToBe = null, float? ApplicationOcpdRatedCurrentToBe = null, int? ApplicationNoOfPartInstallations = null, bool? ApplicationEquipmentStartCurrents = null, string ApplicationComments = null, bool? ApplicationSharedContract = null, string ApplicationSharedContractComments = null, bool? ApplicationSpecialConditions = null, string ApplicationSpecialConditionsComments = null, DateTime? ApplicationSentDate = null, string ApplicationSentVersion = null, string ApplicationSentVersionOld = null, string ApplicationSentSignature = null, DateTime? UtilityApplicationRecievedDate = null, int? UtilityReplyNetSystem = null, int? UtilityReplyVoltageLevel = null, bool? UtilityReplyTransformerSupply = null, int? UtilityReplyAq = null, int? UtilityReplyBranchFeederKind = null, string UtilityReplyBranchFeederType = null, int? UtilityReplyBranchFeederNoOfParallelCables = null, int? UtilityReplyBranchFeederNoOfLiveConductors = null, float? UtilityReplyBranchFeederCsa = null, ConductorMaterialEnum? UtilityReplyBranchFeederConductorMaterial = null, int? UtilityReplyBranchFeederLaying = null, int? UtilityReplyBranchFeederConnection = null, string UtilityReplyBranchFeederConnectionId = null, int? UtilityReplyScpdLocation = null, int? UtilityReplyScpdNoOfLiveConductors = null, float? UtilityReplyScpdRatedCurrent = null, int? UtilityReplyProtectiveEarthingConnection = null, int? UtilityReplyShortCircuitProtection = null, float? UtilityReplyIk3pMax = null, float? UtilityReplyIk3pMaxCosphi = null, float? UtilityReplyIk2pMin = null, float? UtilityReplyIk2pMinCosphi = null, float? UtilityReplyIk1pMax = null, float? UtilityReplyIk1pMaxCosphi = null, float? UtilityReplyIk1pMin = null, float? UtilityReplyIk1pMinCosphi = null, float? UtilityReplyIj1pMax = null, float? UtilityReplyIj1pMaxCosphi = null, float? UtilityReplyIj1pMin = null, float? UtilityReplyIj1pMinCosphi = null, float? UtilityReplyLeakageCurrentIT = null, float? UtilityReplyEarthingResistanceTT = null, string UtilityReplyComments = null, int? UtilityReplyApplicationAccepted = null, DateTime? UtilityReplySentDate = null, string UtilityReplySentVersion = null, string UtilityReplySentVersionOld = null, string UtilityReplySignature = null, string ApplicationForConnectionSentSignature = null, bool? IsafFinished = null)
		{
			// Resolves to the criteria overload below because the argument is a CriteriaBase, not
			// a column value.
			return FullFindFirst(InstallationSupplyApplicationForm_Mapper.GetCriteria(ID, GUID, IsafHandledElectronicly, ModifiedDate, IsafLicenseNumber, InstallationName, InstallationNumber, ReferenceNumber, NetStation, MeterId, Installer, InstallerContactPerson, InstallerEmailIsaf, Utility, UtilityContactPerson, UtilityEmailIsaf, UtilityApplicationStatus, UtilityInstallerId, UtilityAreaId, ApplicationForUtility, ApplicationForInspectorate, IsafProtectiveDeviceModification, IsafInstallationApplicationModification, IsafTemporaryInstallation, IsafNewPartInstallation, IsafNewInstallation, IsafMeteringWork, ApplicationBranchFeederKind, ApplicationBranchFeederType, ApplicationBranchFeederNoOfParallelCables, ApplicationBranchFeederNoOfLiveConductors, ApplicationBranchFeederCsa, ApplicationBranchFeederConductorMaterial, ApplicationBranchFeederLaying, ApplicationBranchFeederLengthInHouse, ApplicationOcpdKindExisting, ApplicationOcpdNoOfLiveConductorsExisting, ApplicationOcpdRatedCurrentExisting, ApplicationOcpdKindToBe, ApplicationOcpdNoOfLiveConductorsToBe, ApplicationOcpdRatedCurrentToBe, ApplicationNoOfPartInstallations, ApplicationEquipmentStartCurrents, ApplicationComments, ApplicationSharedContract, ApplicationSharedContractComments, ApplicationSpecialConditions, ApplicationSpecialConditionsComments, ApplicationSentDate, ApplicationSentVersion, ApplicationSentVersionOld, ApplicationSentSignature, UtilityApplicationRecievedDate, UtilityReplyNetSystem, UtilityReplyVoltageLevel, UtilityReplyTransformerSupply, UtilityReplyAq, UtilityReplyBranchFeederKind, UtilityReplyBranchFeederType, UtilityReplyBranchFeederNoOfParallelCables, UtilityReplyBranchFeederNoOfLiveConductors, UtilityReplyBranchFeederCsa, UtilityReplyBranchFeederConductorMaterial, UtilityReplyBranchFeederLaying, UtilityReplyBranchFeederConnection, UtilityReplyBranchFeederConnectionId, UtilityReplyScpdLocation, UtilityReplyScpdNoOfLiveConductors, UtilityReplyScpdRatedCurrent, UtilityReplyProtectiveEarthingConnection, UtilityReplyShortCircuitProtection, UtilityReplyIk3pMax, UtilityReplyIk3pMaxCosphi, UtilityReplyIk2pMin, UtilityReplyIk2pMinCosphi, UtilityReplyIk1pMax, UtilityReplyIk1pMaxCosphi, UtilityReplyIk1pMin, UtilityReplyIk1pMinCosphi, UtilityReplyIj1pMax, UtilityReplyIj1pMaxCosphi, UtilityReplyIj1pMin, UtilityReplyIj1pMinCosphi, UtilityReplyLeakageCurrentIT, UtilityReplyEarthingResistanceTT, UtilityReplyComments, UtilityReplyApplicationAccepted, UtilityReplySentDate, UtilityReplySentVersion, UtilityReplySentVersionOld, UtilityReplySignature, ApplicationForConnectionSentSignature, IsafFinished));
		}

		/// <summary>
		/// Loads the matching forms and then fetches related rows in batches rather than per form:
		/// one part installation call for all form IDs, one address call and one contact call for
		/// all referenced IDs. The results are joined in memory through dictionaries keyed by ID,
		/// so the number of manager calls stays at four however many forms match.
		/// </summary>
		public List<IInstallationSupplyApplicationForm> FullFindAll(CriteriaBase<FE_InstallationSupplyApplicationForm> criteria)
		{
			// ToDictionary needs unique form IDs and throws ArgumentException on a duplicate; the
			// dictionary also lets each part installation find its parent by IsafId below.
			var isafs = FindAll(criteria).ToDictionary(f => f.ID);
			//partinstallations
			foreach (var pi in (RegisterReference as IUserReg).InstallationSupplyApplicationFormPartInstallations.FindByIsafIds(isafs.Keys.ToArray()))
			{
				// Appends to each parent's existing list, so every form's PartInstallations must
				// already be a non-null list after FindAll, and a returned part installation whose
				// IsafId is not a key here throws KeyNotFoundException. Entries already in a list
				// stay, with the fetched ones added after them.
				isafs[pi.IsafId].PartInstallations.Add(pi);
			}

			// Address and contact IDs are gathered as plain lists with duplicates and zeros
			// allowed; both are filtered only when the criteria are built below.
			var addrIds = new List<int>();
			var contactIds = new List<int>();
			foreach (var isaf in isafs.Values)
			{
				//m-to-1 addresses
				addrIds.Add(isaf.InstallerAddressId);
				// Each form contributes two address IDs and two contact IDs, and each of its part
				// installations two more of each; e.g. two forms with one part installation each
				// give eight address IDs before filtering.
				addrIds.Add(isaf.UtilityAddressId);
				//m-to-1 contacts
				contactIds.Add(isaf.InstallerContactId);
				contactIds.Add(isaf.UtilityContactId);
				foreach (var pi in isaf.PartInstallations)
				{
					//part installations m-to-1 addresses
					addrIds.Add(pi.OwnerAddressId);
					addrIds.Add(pi.UtilityCustomerAddressId);
					//part installations m-to-1 contacts
					contactIds.Add(pi.OwnerContactId);
					contactIds.Add(pi.UtilityCustomerContactId);
				}
			}
			// Zero IDs are dropped before building one Or of ID equalities, so 0 acts as no
			// reference; a repeated ID stays in the Or as a repeated term but yields one
			// dictionary entry as long as the query returns each address once. Example: address
			// IDs [5, 0, 5, 7] give three Equals terms and a dictionary with keys 5 and 7.
			var addresses = (RegisterReference as IUserReg).Addresses.FindAll(
				CriteriaBase<FE_Address>.Or(addrIds.Where(id => id != 0).Select(id => CriteriaBase<FE_Address>.Equals(FE_Address.ID,id)))
				).ToDictionary(a => a.ID);
			// Contacts follow the same zero filter and Or pattern against the contact person
			// manager, and ToDictionary again expects each ID to come back once.
			var contacts = (RegisterReference as IUserReg).ContactPersons.FindAll(
				CriteriaBase<FE_ContactPerson>.Or(contactIds.Where(id => id != 0).Select(id => CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.ID, id)))
				).ToDictionary(a => a.ID);

			// Second pass assigns the objects: a missing key, including every 0, yields null, and
			// forms or part installations that refer to the same ID receive the same instance from
			// the dictionary, so editing a shared address through one form changes it for the
			// others in the returned list.
			foreach (var isaf in isafs.Values)
			{
				isaf.InstallerAddress = addresses.ContainsKey(isaf.InstallerAddressId) ? addresses[isaf.InstallerAddressId] : null;
				isaf.UtilityAddress = addresses.ContainsKey(isaf.UtilityAddressId) ? addresses[isaf.UtilityAddressId] : null;
				isaf.InstallerContact = contacts.ContainsKey(isaf.InstallerContactId) ? contacts[isaf.InstallerContactId] : null;
				isaf.UtilityContact = contacts.ContainsKey(isaf.UtilityContactId) ? contacts[isaf.UtilityContactId] : null;
				foreach (var pi in isaf.PartInstallations)
				{
					// Part installation references resolve against the same two dictionaries as
					// the form's own, since their IDs went into the same lists above.
					pi.OwnerAddress = addresses.ContainsKey(pi.OwnerAddressId) ? addresses[pi.OwnerAddressId] : null;
					pi.UtilityCustomerAddress = addresses.ContainsKey(pi.UtilityCustomerAddressId) ? addresses[pi.UtilityCustomerAddressId] : null;
					pi.OwnerContact = contacts.ContainsKey(pi.OwnerContactId) ? contacts[pi.OwnerContactId] : null;
					pi.UtilityCustomerContact = contacts.ContainsKey(pi.UtilityCustomerContactId) ? contacts[pi.UtilityCustomerContactId] : null;
				}
			}
			// The order comes from Dictionary enumeration, which is not specified, so the returned
			// list need not follow the query's ordering.
			return isafs.Values.ToList();
		}

		/// <summary>
		/// Single-form version of the full read that queries directly instead of batching:
		/// FindFirst for the form and FindAll(IsafId:) for its part installations, then the same
		/// address and contact resolution as FullFindAll.
		/// </summary>
		public IInstallationSupplyApplicationForm FullFindFirst(CriteriaBase<FE_InstallationSupplyApplicationForm> criteria)
		{
			var isaf = FindFirst(criteria);
			// A miss ends the method before any related query is issued.
			if (isaf == null)
				return null;
			//partinstallations
			isaf.PartInstallations = (RegisterReference as IUserReg).InstallationSupplyApplicationFormPartInstallations.FindAll(IsafId: isaf.ID);
			//m-to-1 addresses
			var addrIds = new List<int>() { isaf.InstallerAddressId, isaf.UtilityAddressId };
			// Unlike FullFindAll, the part installation list was just replaced, not appended to,
			// by the named-argument FindAll above. The ID lists start with the form's two
			// references and grow by two per part installation.
			var contactIds = new List<int>() { isaf.InstallerContactId, isaf.UtilityContactId };
			foreach (var pi in isaf.PartInstallations)
			{
				addrIds.Add(pi.OwnerAddressId);
				addrIds.Add(pi.UtilityCustomerAddressId);
				contactIds.Add(pi.OwnerContactId);
				contactIds.Add(pi.UtilityCustomerContactId);
			}
			// Same zero filter and Or criterion as in FullFindAll, so references with ID 0 resolve
			// to null below.
			var addresses = (RegisterReference as IUserReg).Addresses.FindAll(
				CriteriaBase<FE_Address>.Or(addrIds.Where(id => id != 0).Select(id => CriteriaBase<FE_Address>.Equals(FE_Address.ID, id)))
				).ToDictionary(a => a.ID);
			var contacts = (RegisterReference as IUserReg).ContactPersons.FindAll(
				CriteriaBase<FE_ContactPerson>.Or(contactIds.Where(id => id != 0).Select(id => CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.ID, id)))
				).ToDictionary(a => a.ID);

			// Each reference is assigned unconditionally, so a reference whose ID is 0 or has no
			// stored row ends up null, replacing any object the form held before the call.
			isaf.InstallerAddress = addresses.ContainsKey(isaf.InstallerAddressId) ? addresses[isaf.InstallerAddressId] : null;
			isaf.UtilityAddress = addresses.ContainsKey(isaf.UtilityAddressId) ? addresses[isaf.UtilityAddressId] : null;
			isaf.InstallerContact = contacts.ContainsKey(isaf.InstallerContactId) ? contacts[isaf.InstallerContactId] : null;
			isaf.UtilityContact = contacts.ContainsKey(isaf.UtilityContactId) ? contacts[isaf.UtilityContactId] : null;
			foreach (var pi in isaf.PartInstallations)
			{
				// Part installation references are resolved from the same dictionaries, so a part
				// installation and its form that share an address ID receive the same object.
				pi.OwnerAddress = addresses.ContainsKey(pi.OwnerAddressId) ? addresses[pi.OwnerAddressId] : null;
				pi.UtilityCustomerAddress = addresses.ContainsKey(pi.UtilityCustomerAddressId) ? addresses[pi.UtilityCustomerAddressId] : null;
				pi.OwnerContact = contacts.ContainsKey(pi.OwnerContactId) ? contacts[pi.OwnerContactId] : null;
				pi.UtilityCustomerContact = contacts.ContainsKey(pi.UtilityCustomerContactId) ? contacts[pi.UtilityCustomerContactId] : null;
			}
			return isaf;
		}

		public IInstallationSupplyApplicationForm FullFindByGuid(string guid)
		{
			// Runs the full batch read with a Guid criterion and keeps the first result whose Guid
			// equals the argument exactly, using ordinal comparison; related data is loaded for
			// every row the query returns even though only one is kept.
			return FullFindAll(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
		}
		//***************************************************************************
		public void FullUpdateMultiple(IEnumerable<IInstallationSupplyApplicationForm> entities)
		{
			// Updates the given forms: their addresses and contacts are inserted or updated by
			// comparing LastModified with the stored rows, the forms are updated, and their part
			// installations are deleted and inserted again.
			FullUpdateOrInsertMultiple(entities, insert: false);
		}

		public void FullInsertMultiple(IEnumerable<IInstallationSupplyApplicationForm> entities)
		{
			// Inserts new forms: only addresses and contacts with ID 0 are inserted, ones that
			// already have an ID are referenced but not written, then the forms and their part
			// installations are inserted.
			FullUpdateOrInsertMultiple(entities, insert: true);
		}

		/// <summary>
		/// Steps run in a fixed order because each consumes IDs from the one before: related
		/// addresses and contacts are written, their IDs are copied into the forms' foreign key
		/// fields, the forms are written, then part installations get the forms' IDs as IsafId.
		/// entities is enumerated several times and IDs set in one pass are read in the next, so it
		/// needs to be a materialised collection that yields the same objects each time.
		/// </summary>
		void FullUpdateOrInsertMultiple(IEnumerable<IInstallationSupplyApplicationForm> entities, bool insert)
		{
			// The opened connection is passed only to the form insert or update and the part
			// installation insert; the address, contact and delete calls go through their managers
			// without it. The using block disposes it at the end.
			using (var conn = DbAdapter.GetNewConnection())
			{
				conn.Open();

				//adreses & contacts
				//insert list, if object != null and guid is new to the list
				var addresses = new List<IAddress>();
				// Both lists are deduplicated by Guid, so two distinct objects with the same Guid
				// are written once, from the first one met: per form the installer address,
				// utility address, installer contact and utility contact, then those of its part
				// installations.
				var contacts = new List<IContactPerson>();
				foreach (var isaf in entities)
				{
					// A reference is queued only when non-null, not IsEmpty and its Guid is not
					// yet listed, and AddDistinctAddressToList is reached only after that check
					// passes. An empty object is skipped here, yet its ID is still copied into the
					// form in the later ID pass.
					if (isaf.InstallerAddress != null && !isaf.InstallerAddress.IsEmpty && addresses.Count(a=>a.Guid==isaf.InstallerAddress.Guid)==0)
					{
						AddDistinctAddressToList(addresses, isaf.InstallerAddress);
					}
					if (isaf.UtilityAddress != null && !isaf.UtilityAddress.IsEmpty && addresses.Count(a => a.Guid == isaf.UtilityAddress.Guid) == 0)
					{
						AddDistinctAddressToList(addresses, isaf.UtilityAddress);
					}
					// Contacts are queued by the same three conditions as addresses, into their
					// own list.
					if (isaf.InstallerContact != null && !isaf.InstallerContact.IsEmpty && contacts.Count(a => a.Guid == isaf.InstallerContact.Guid) == 0)
					{
						AddDistinctContactPersonToList(contacts, isaf.InstallerContact);
					}
					if (isaf.UtilityContact != null && !isaf.UtilityContact.IsEmpty && contacts.Count(a => a.Guid == isaf.UtilityContact.Guid) == 0)
					{
						AddDistinctContactPersonToList(contacts, isaf.UtilityContact);
					}

					// PartInstallations may be null on incoming forms, so it is checked here,
					// unlike in the full readers which iterate it without a check.
					if (isaf.PartInstallations != null)
					{
						foreach (var pi in isaf.PartInstallations)
						{
							// Part installation references go into the same two lists as the
							// forms' references, so an address used by both a form and one of its
							// part installations is written once.
							if (pi.OwnerAddress != null && !pi.OwnerAddress.IsEmpty && addresses.Count(a => a.Guid == pi.OwnerAddress.Guid) == 0)
							{
								AddDistinctAddressToList(addresses, pi.OwnerAddress);
							}
							if (pi.UtilityCustomerAddress != null && !pi.UtilityCustomerAddress.IsEmpty && addresses.Count(a => a.Guid == pi.UtilityCustomerAddress.Guid) == 0)
							{
								AddDistinctAddressToList(addresses, pi.UtilityCustomerAddress);
							}
							if (pi.OwnerContact != null && !pi.OwnerContact.IsEmpty && contacts.Count(a => a.Guid == pi.OwnerContact.Guid) == 0)
							{
								AddDistinctContactPersonToList(contacts, pi.OwnerContact);
							}
							if (pi.UtilityCustomerContact != null && !pi.UtilityCustomerContact.IsEmpty && contacts.Count(a => a.Guid == pi.UtilityCustomerContact.Guid) == 0)
							{
								AddDistinctContactPersonToList(contacts, pi.UtilityCustomerContact);
							}
						}
					}
				}

				// reg serves every related-manager call below; the part installation manager is
				// later cast further, to its concrete type, to reach DeleteAll and
				// OneConnectionInsertMultiple.
				var reg = RegisterReference as IUserReg;
				if (insert)
				{
					// In insert mode only objects with ID 0 are inserted, with autogenerateGuid
					// and autoTimestamp both false; objects that already carry a nonzero ID are
					// neither inserted nor updated. The ID pass below copies .ID from these same
					// objects, so new IDs reach the forms only if InsertMultiple assigns them onto
					// the objects.
					reg.Addresses.InsertMultiple(addresses.Where(a => a.ID == 0), autogenerateGuid: false, autoTimestamp: false);
					reg.ContactPersons.InsertMultiple(contacts.Where(p => p.ID == 0), autogenerateGuid: false, autoTimestamp: false);
				}
				else
				{
					// Update mode fetches the stored copy of every listed ID in one IsIn query,
					// which also includes 0 for objects not yet stored.
					var dbAddresses = reg.Addresses.FindAll(CriteriaBase<FE_Address>.IsIn(FE_Address.ID, addresses.Select(a => a.ID)))
						.ToDictionary(a=>a.ID);
					var insertAddress = new List<IAddress>();
					var updateAddress = new List<IAddress>();
					foreach (var a in addresses)
					{
						// An object whose ID has no stored row is inserted; when the stored row's
						// LastModified is later than the object's, the stored row wins and the
						// object is skipped without any error; otherwise, with an equal or older
						// stored value, the object is updated. Example: stored T and object T
						// gives an update; stored T and an object earlier than T gives a skip.
						if (!dbAddresses.ContainsKey(a.ID))
						{
							insertAddress.Add(a);
						}
						else if (!(dbAddresses[a.ID].LastModified > a.LastModified))
						{
							updateAddress.Add(a);
						}
					}

					// Contacts are fetched with one IsIn query and sorted into insert, update or
					// skip by the same three-way rule as addresses.
					var dbContacts = reg.ContactPersons.FindAll(CriteriaBase<FE_ContactPerson>.IsIn(FE_ContactPerson.ID, contacts.Select(a => a.ID)))
						.ToDictionary(a => a.ID);
					var insertContact = new List<IContactPerson>();
					var updateContact = new List<IContactPerson>();
					foreach (var a in contacts)
					{
						if (!dbContacts.ContainsKey(a.ID))
						{
							insertContact.Add(a);
						}
						else if (!(dbContacts[a.ID].LastModified > a.LastModified))
						{
							updateContact.Add(a);
						}
					}

					// Each batch call is made only when its list is non-empty, and all of them
					// pass autogenerateGuid or updateGuid false together with autoTimestamp false.
					if (insertAddress.Count>0)
						reg.Addresses.InsertMultiple(insertAddress, autogenerateGuid: false, autoTimestamp: false);
					if (updateAddress.Count > 0)
						reg.Addresses.UpdateMultiple(updateAddress, updateGuid: false, autoTimestamp: false);
					if (insertContact.Count > 0)
						reg.ContactPersons.InsertMultiple(insertContact, autogenerateGuid: false, autoTimestamp: false);
					if (updateContact.Count > 0)
						reg.ContactPersons.UpdateMultiple(updateContact, updateGuid: false, autoTimestamp: false);
				}

				// Copies each related object's ID into the matching foreign key field. A null
				// reference leaves the existing ID field untouched, so setting InstallerAddress to
				// null alone does not clear InstallerAddressId.
				foreach (var isaf in entities)
				{
					if (isaf.InstallerAddress != null)
						isaf.InstallerAddressId = isaf.InstallerAddress.ID;
					if (isaf.UtilityAddress != null)
						isaf.UtilityAddressId = isaf.UtilityAddress.ID;
					if (isaf.InstallerContact != null)
						isaf.InstallerContactId = isaf.InstallerContact.ID;
					if (isaf.UtilityContact != null)
						isaf.UtilityContactId = isaf.UtilityContact.ID;
					if (isaf.PartInstallations != null)
					{
						foreach (var pi in isaf.PartInstallations)
						{
							// Part installation foreign keys are copied the same way, from the
							// objects written above, before the part installations themselves are
							// written.
							if (pi.OwnerContact != null)
								pi.OwnerContactId = pi.OwnerContact.ID;
							if (pi.UtilityCustomerContact != null)
								pi.UtilityCustomerContactId = pi.UtilityCustomerContact.ID;
							if (pi.OwnerAddress != null)
								pi.OwnerAddressId = pi.OwnerAddress.ID;
							if (pi.UtilityCustomerAddress != null)
								pi.UtilityCustomerAddressId = pi.UtilityCustomerAddress.ID;
						}
					}
				}
				// Forms are inserted on the shared connection with both flags true, unlike the
				// related addresses and contacts, which were written with both flags false.
				if (insert)
					OneConnectionInsertMultiple(conn, entities, autogenerateGuid: true, autoTimestamp: true);
				else
				{
					// Update mode writes the forms with both flags false and then deletes every
					// stored part installation whose IsafId is among the given forms' IDs. The
					// loop below inserts the in-memory lists again, so a form whose
					// PartInstallations is null or empty ends with none stored.
					OneConnectionUpdateMultiple(conn, entities, false, false);
					((RegisterReference as IUserReg).InstallationSupplyApplicationFormPartInstallations as InstallationSupplyApplicationFormPartInstallations_Manager)
						.DeleteAll(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.IsIn(FE_InstallationSupplyApplicationFormPartInstallation.IsafId,
							entities.Select(f => f.ID))
						);
				}

				//part installations
				var partInstallations = new List<IInstallationSupplyApplicationFormPartInstallation>();
				foreach (var isaf in entities)
				{
					if (isaf.PartInstallations!=null)
						foreach (var pi in isaf.PartInstallations)
						{
							// IsafId is set after the form write, so in insert mode it takes the
							// ID the insert produced, provided OneConnectionInsertMultiple places
							// that ID on the form objects.
							pi.IsafId = isaf.ID;
							// All part installations of all forms are gathered for one insert call
							// on the shared connection with both flags true; in update mode they
							// go in as new rows after the deletion above, never as updates.
							partInstallations.Add(pi);
						}
				}
				((RegisterReference as IUserReg).InstallationSupplyApplicationFormPartInstallations as InstallationSupplyApplicationFormPartInstallations_Manager)
					.OneConnectionInsertMultiple(conn, partInstallations, autogenerateGuid: true, autoTimestamp: true);


			}
		}
		#endregion

		/// <summary>
		/// Batch insert through the base with both flags defaulting to false, unlike Insert; this
		/// method writes no related objects or part installations itself.
		/// </summary>
		public void InsertMultiple(IEnumerable<IInstallationSupplyApplicationForm> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
		{
			Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
		}

		/// <summary>
		/// Batch update through the base with both flags defaulting to false, unlike Update's
		/// autoTimestamp true; like InsertMultiple it writes nothing for related objects or part
		/// installations itself.
		/// </summary>
		public void UpdateMultiple(IEnumerable<IInstallationSupplyApplicationForm> entities, bool updateGuid = false, bool autoTimestamp = false)
		{
			Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
		}
	}
}
