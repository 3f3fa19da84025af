/*
 * Provides database access to part-installation rows keyed to an IsafId, on top of ManagerBase,
 * with InstallationSupplyApplicationFormPartInstallations_Mapper supplied through CreateMapper.
 * Insert and Update forward to the base Protected_Insert and Protected_Update with their Guid
 * flags fixed to true, leaving only autoTimestamp to the caller. FindAll and FindFirst build
 * criteria from 58 optional filters, each null by default, through the mapper's static
 * GetCriteria. FindByIsafIds builds one criterion on the IsafId column from a set of ids. The
 * class declares no fields of its own.
 */
using SolmeRa;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolmeRa.Managers.DbTables
{
	/// <summary>
	/// Table Manager for base IInstallationSupplyApplicationFormPartInstallation.<br/>
	/// This manager use <see cref="InstallationSupplyApplicationFormPartInstallations_Mapper"/> for the mapping operations.<br/>
	/// This manager has <br/>
	///  - 1 <see cref="IManager.IBasicManager"/> methods for elementary operation  DeleteAll,SelectCount and Select<br/>
	///  - 2 public method on criteria.  CountByCriteria and SelectByCriteria<br/>
	/// </summary>
	public class InstallationSupplyApplicationFormPartInstallations_Manager : ManagerBase<InstallationSupplyApplicationFormPartInstallation, IInstallationSupplyApplicationFormPartInstallation, FE_InstallationSupplyApplicationFormPartInstallation>, IInstallationSupplyApplicationFormPartInstallation_Manager
	{
		#region constructor

		/// <summary>
		/// Passes the adapter and CommonRegTables reference to ManagerBase unchanged.
		/// </summary>
		public InstallationSupplyApplicationFormPartInstallations_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference) { }

		#endregion

		#region Mapper
		/// <summary>
		/// Gives ManagerBase a new mapper; the static GetCriteria used by the find methods comes
		/// from the same mapper class.
		/// </summary>
		protected override MapperBase<InstallationSupplyApplicationFormPartInstallation, IInstallationSupplyApplicationFormPartInstallation, FE_InstallationSupplyApplicationFormPartInstallation> CreateMapper()
		{
			return new InstallationSupplyApplicationFormPartInstallations_Mapper();
		}
		#endregion

		/// <summary>
		/// Always asks Protected_Insert to generate a Guid, so callers cannot turn Guid generation
		/// off here, unlike FebdokInstallation_Manager.Insert, which exposes autogenerateGuid.
		/// </summary>
		public int Insert(IInstallationSupplyApplicationFormPartInstallation entity, bool autoTimestamp = true)
		{
			// Named arguments keep the two bool flags from being swapped, since a positional swap
			// would compile.
			return Protected_Insert(entity, autogenerateGuid: true, autoTimestamp: autoTimestamp);
		}

		/// <summary>
		/// updateGuid is fixed to true for every update, whereas FebdokInstallation_Manager.Update
		/// defaults it to false; only autoTimestamp, defaulting to true, is left to the caller.
		/// </summary>
		public void Update(IInstallationSupplyApplicationFormPartInstallation entity, bool autoTimestamp = true)
		{
			Protected_Update(entity, updateGuid: true, autoTimestamp: autoTimestamp);
		}

		#region Find All

		/// <summary>
		/// Returns the rows the base FindAll yields for criteria built from the filters. Callers
		/// usually name only the filters they need. For example, FindAll(IsafId: 7) passes 7 as the
		/// second GetCriteria argument and null for the other 57; what those nulls mean for the
		/// query is decided in GetCriteria.
		/// </summary>
		public List<IInstallationSupplyApplicationFormPartInstallation> FindAll(
			int? ID = null,
			int? IsafId = null,
			string PartInstallationId = null,
			string PartInstallationFebDokId = null,
			DateTime? ModifiedDate = null,
			string PartInstallationName = null,
			string PartInstallationApplication = null,
			int? PartInstallationOwner = null,
			int? PartInstallationOwnerContactPerson = null,
			string PartInstalationAddressPostalCode = null,
			string PartInstallationAddressMunicipalityNumber = null,
			string PartInstallationAddressStreetNumber = null,
			string PartInstallationAddressStreetName = null,
			string PartInstallationAddressHouseNumber = null,
			string PartInstallationAddressCadastralUnitNumber = null,
			string PartInstallationAddressPropertyUnitNumber = null,
			string PartInstallationAddressLeaseholdSectionUnitNumber = null,
			string PartInstallationAddressStaircaseNumber = null,
			string PartInstallationAddressFloorNumber = null,
			string PartInstallationAddressApartmentNumber = null,
			string PartInstallationAddressSsbNumber = null,
			int? UtilityCustomer = null,
			int? UtilityCustomerOwner = null,
			int? PartInstallationOlpdKindExisting = null,
			int? PartInstallationOlpdNoOfLiveConductorsExisting = null,
			float? PartInstallationOlpdRatedCurrentExisting = null,
			int? PartInstallationOlpdKindeToBe = null,
			int? PartInstallationOlpdNoOfLiveConductorsToBe = null,
			float? PartInstallationOlpdRatedCurrentToBe = null,
			float? PartInstallationExpectedPowerDemand = null,
			float? PartInstallationExpectedEnergyDemand = null,
			string PartInstallationApplicationMeterId = null,
			string PartInstallationApplicationMeterLocation = null,
			DateTime? PartInstallationExpectedWorkClosingDate = null,
			DateTime? PartInstallationExpectedConnectingDate = null,
			string PartInstallationApplicationComments = null,
			string PartInstallationUtilityReplyComments = null,
			string PartInstallationMeterId = null,
			string PartInstallationMeterLocation = null,
			bool? PartInstallationMeterIntegratedWithOtherMeter = null,
			string PartInstallationMeterIntegratedWithMeterId = null,
			bool? PartInstallationMeterNew = null,
			bool? PartInstallationMeterMounted = null,
			bool? PartInstallationMeterSealBroken = null,
			bool? PartInstallationMeterTestConnected = null,
			bool? PartInstallationMeterDemounted = null,
			bool? PartInstallationMeterCurrentTransformerModified = null,
			float? PartInstallationMeterCurrentTransformerFrom = null,
			float? PartInstallationMeterCurrentTransformerTo = null,
			int? PartInstallationMeterReconstruction = null,
			int? PartInstallationBranchFeederWork = null,
			string PartInstallationConnectionComments = null,
			DateTime? PartInstallationWantedConnectingDate = null,
			string PartInstallationConnectingAgreedWith = null,
			DateTime? PartInstallationConnectionApplicationSentDate = null,
			string PartInstallationConnectionApplicationSentSignature = null,
			string PartInstallationConnectionFinishedVersion = null,
			string PartInstallationConnectionFinishedVersionOld = null
		)
		{
			// The 58 arguments are positional, and long runs share one type: the address strings,
			// the meter bools, the float ratings. A misplaced argument still compiles but filters
			// the wrong column. This list must follow GetCriteria's parameter order and stay
			// identical to the copy in FindFirst.
			return base.FindAll(InstallationSupplyApplicationFormPartInstallations_Mapper.GetCriteria(
				ID,
				IsafId,
				PartInstallationId,
				PartInstallationFebDokId,
				ModifiedDate,
				PartInstallationName,
				PartInstallationApplication,
				PartInstallationOwner,
				PartInstallationOwnerContactPerson,
				PartInstalationAddressPostalCode,
				PartInstallationAddressMunicipalityNumber,
				PartInstallationAddressStreetNumber,
				PartInstallationAddressStreetName,
				PartInstallationAddressHouseNumber,
				PartInstallationAddressCadastralUnitNumber,
				PartInstallationAddressPropertyUnitNumber,
				PartInstallationAddressLeaseholdSectionUnitNumber,
				PartInstallationAddressStaircaseNumber,
				PartInstallationAddressFloorNumber,
				PartInstallationAddressApartmentNumber,
				PartInstallationAddressSsbNumber,
				UtilityCustomer,
				UtilityCustomerOwner,
				PartInstallationOlpdKindExisting,
				PartInstallationOlpdNoOfLiveConductorsExisting,
				PartInstallationOlpdRatedCurrentExisting,
				PartInstallationOlpdKindeToBe,
				PartInstallationOlpdNoOfLiveConductorsToBe,
				PartInstallationOlpdRatedCurrentToBe,
				PartInstallationExpectedPowerDemand,
				PartInstallationExpectedEnergyDemand,
				PartInstallationApplicationMeterId,
				PartInstallationApplicationMeterLocation,
				PartInstallationExpectedWorkClosingDate,
				PartInstallationExpectedConnectingDate,
				PartInstallationApplicationComments,
				PartInstallationUtilityReplyComments,
				PartInstallationMeterId,
				PartInstallationMeterLocation,
				PartInstallationMeterIntegratedWithOtherMeter,
				PartInstallationMeterIntegratedWithMeterId,
				PartInstallationMeterNew,
				PartInstallationMeterMounted,
				PartInstallationMeterSealBroken,
				PartInstallationMeterTestConnected,
				PartInstallationMeterDemounted,
				PartInstallationMeterCurrentTransformerModified,
				PartInstallationMeterCurrentTransformerFrom,
				PartInstallationMeterCurrentTransformerTo,
				PartInstallationMeterReconstruction,
				PartInstallationBranchFeederWork,
				PartInstallationConnectionComments,
				PartInstallationWantedConnectingDate,
				PartInstallationConnectingAgreedWith,
				PartInstallationConnectionApplicationSentDate,
				PartInstallationConnectionApplicationSentSignature,
				PartInstallationConnectionFinishedVersion,
				PartInstallationConnectionFinishedVersionOld
			));
		}

		#endregion

		#region Find First

		/// <summary>
		/// Takes the same filters as FindAll and returns the single result of the base FindFirst;
		/// what comes back when nothing matches is decided by the base method.
		/// </summary>
		public IInstallationSupplyApplicationFormPartInstallation FindFirst(
			int? ID = null,
			int? IsafId = null,
			string PartInstallationId = null,
			string PartInstallationFebDokId = null,
			DateTime? ModifiedDate = null,
			string PartInstallationName = null,
			string PartInstallationApplication = null,
			int? PartInstallationOwner = null,
			int? PartInstallationOwnerContactPerson = null,
			string PartInstalationAddressPostalCode = null,
			string PartInstallationAddressMunicipalityNumber = null,
			string PartInstallationAddressStreetNumber = null,
			string PartInstallationAddressStreetName = null,
			string PartInstallationAddressHouseNumber = null,
			string PartInstallationAddressCadastralUnitNumber = null,
			string PartInstallationAddressPropertyUnitNumber = null,
			string PartInstallationAddressLeaseholdSectionUnitNumber = null,
			string PartInstallationAddressStaircaseNumber = null,
			string PartInstallationAddressFloorNumber = null,
			string PartInstallationAddressApartmentNumber = null,
			string PartInstallationAddressSsbNumber = null,
			int? UtilityCustomer = null,
			int? UtilityCustomerOwner = null,
			int? PartInstallationOlpdKindExisting = null,
			int? PartInstallationOlpdNoOfLiveConductorsExisting = null,
			float? PartInstallationOlpdRatedCurrentExisting = null,
			int? PartInstallationOlpdKindeToBe = null,
			int? PartInstallationOlpdNoOfLiveConductorsToBe = null,
			float? PartInstallationOlpdRatedCurrentToBe = null,
			float? PartInstallationExpectedPowerDemand = null,
			float? PartInstallationExpectedEnergyDemand = null,
			string PartInstallationApplicationMeterId = null,
			string PartInstallationApplicationMeterLocation = null,
			DateTime? PartInstallationExpectedWorkClosingDate = null,
			DateTime? PartInstallationExpectedConnectingDate = null,
			string PartInstallationApplicationComments = null,
			string PartInstallationUtilityReplyComments = null,
			string PartInstallationMeterId = null,
			string PartInstallationMeterLocation = null,
			bool? PartInstallationMeterIntegratedWithOtherMeter = null,
			string PartInstallationMeterIntegratedWithMeterId = null,
			bool? PartInstallationMeterNew = null,
			bool? PartInstallationMeterMounted = null,
			bool? PartInstallationMeterSealBroken = null,
			bool? PartInstallationMeterTestConnected = null,
			bool? PartInstallationMeterDemounted = null,
			bool? PartInstallationMeterCurrentTransformerModified = null,
			float? PartInstallationMeterCurrentTransformerFrom = null,
			float? PartInstallationMeterCurrentTransformerTo = null,
			int? PartInstallationMeterReconstruction = null,
			int? PartInstallationBranchFeederWork = null,
			string PartInstallationConnectionComments = null,
			DateTime? PartInstallationWantedConnectingDate = null,
			string PartInstallationConnectingAgreedWith = null,
			DateTime? PartInstallationConnectionApplicationSentDate = null,
			string PartInstallationConnectionApplicationSentSignature = null,
			string PartInstallationConnectionFinishedVersion = null,
			string PartInstallationConnectionFinishedVersionOld = null
		)
		{
			// This argument list is identical to the one in the FindAll call, so keep the two in
			// step whenever GetCriteria changes.
			return base.FindFirst(InstallationSupplyApplicationFormPartInstallations_Mapper.GetCriteria(
				ID,
				IsafId,
				PartInstallationId,
				PartInstallationFebDokId,
				ModifiedDate,
				PartInstallationName,
				PartInstallationApplication,
				PartInstallationOwner,
				PartInstallationOwnerContactPerson,
				PartInstalationAddressPostalCode,
				PartInstallationAddressMunicipalityNumber,
				PartInstallationAddressStreetNumber,
				PartInstallationAddressStreetName,
				PartInstallationAddressHouseNumber,
				PartInstallationAddressCadastralUnitNumber,
				PartInstallationAddressPropertyUnitNumber,
				PartInstallationAddressLeaseholdSectionUnitNumber,
				PartInstallationAddressStaircaseNumber,
				PartInstallationAddressFloorNumber,
				PartInstallationAddressApartmentNumber,
				PartInstallationAddressSsbNumber,
				UtilityCustomer,
				UtilityCustomerOwner,
				PartInstallationOlpdKindExisting,
				PartInstallationOlpdNoOfLiveConductorsExisting,
				PartInstallationOlpdRatedCurrentExisting,
				PartInstallationOlpdKindeToBe,
				PartInstallationOlpdNoOfLiveConductorsToBe,
				PartInstallationOlpdRatedCurrentToBe,
				PartInstallationExpectedPowerDemand,
				PartInstallationExpectedEnergyDemand,
				PartInstallationApplicationMeterId,
				PartInstallationApplicationMeterLocation,
				PartInstallationExpectedWorkClosingDate,
				PartInstallationExpectedConnectingDate,
				PartInstallationApplicationComments,
				PartInstallationUtilityReplyComments,
				PartInstallationMeterId,
				PartInstallationMeterLocation,
				PartInstallationMeterIntegratedWithOtherMeter,
				PartInstallationMeterIntegratedWithMeterId,
				PartInstallationMeterNew,
				PartInstallationMeterMounted,
				PartInstallationMeterSealBroken,
				PartInstallationMeterTestConnected,
				PartInstallationMeterDemounted,
				PartInstallationMeterCurrentTransformerModified,
				PartInstallationMeterCurrentTransformerFrom,
				PartInstallationMeterCurrentTransformerTo,
				PartInstallationMeterReconstruction,
				PartInstallationBranchFeederWork,
				PartInstallationConnectionComments,
				PartInstallationWantedConnectingDate,
				PartInstallationConnectingAgreedWith,
				PartInstallationConnectionApplicationSentDate,
				PartInstallationConnectionApplicationSentSignature,
				PartInstallationConnectionFinishedVersion,
				PartInstallationConnectionFinishedVersionOld
			));
		}

		#endregion

		#region Find By IDs

		/// <summary>
		/// Because ids is a params array, FindByIsafIds(3, 5) and FindByIsafIds(new[] { 3, 5 }) are
		/// equivalent. A call with no ids passes an empty list on. An explicit null array makes
		/// ToList throw ArgumentNullException before any query runs.
		/// </summary>
		public List<IInstallationSupplyApplicationFormPartInstallation> FindByIsafIds(params int[] ids)
		{
			// ToList copies the ids, duplicates included, into the list that SmartIntRecapOr turns
			// into one criterion over the IsafId column; the base FindAll runs that criterion and
			// its rows are returned as they come.
			return base.FindAll(CriteriaBase<FE_InstallationSupplyApplicationFormPartInstallation>.SmartIntRecapOr(FE_InstallationSupplyApplicationFormPartInstallation.IsafId, ids.ToList()));
		}
		#endregion
	}
}
