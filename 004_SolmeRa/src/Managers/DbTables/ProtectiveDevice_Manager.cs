using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities.LazyLoading;
using System.Data;
using System.Linq;
#region Usings
using System;
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;
#endregion

namespace SolmeRa.Managers.DbTables
{
	public class ProtectiveDevice_Manager : ManagerBase<ProtectiveDevice,IProtectiveDevice,FE_ProtectiveDevice>, IProtectiveDevice_Manager
	{
		#region Create Mapper

		// Creates a ProtectiveDevice_Mapper
		protected override MapperBase<ProtectiveDevice,IProtectiveDevice,FE_ProtectiveDevice> CreateMapper()
		{
			return new ProtectiveDevice_Mapper();
		}

		#endregion

		public ProtectiveDevice_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
		{
		}
		
		#region FindAll

		public List<IProtectiveDevice> FindAll(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, BreakerClassEnum? BreakerClass = null, TrippingClassEnum? TrippingClass = null, DateTime? ModifiedDate = null, Boolean? AvailableInDK = null, Boolean? AvailableInFI = null, Boolean? AvailableInNO = null, Boolean? AvailableInSE = null, Boolean? AvailableInUK = null, Boolean? DataVerified = null, Boolean? ExistAs1p = null, Boolean? ExistAs2p = null, Boolean? ExistAs3p = null, Boolean? ExistAs4p = null, Boolean? ExistAs1pN = null, Boolean? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, Boolean? SelfDefined = null, DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, Boolean? ObsoleteDK = null, Boolean? ObsoleteFI = null, Boolean? ObsoleteNO = null, Boolean? ObsoleteSE = null, Boolean? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, Boolean? ReleasedForPublication = null, Boolean? PublishedForUse = null) 
		{
			return  base.FindAll(ProtectiveDevice_Mapper.GetCriteria(ID, GUID, TrippingUnitID, BreakerUnitID, PerformanceClass, RatedInProtection, InRCD, BreakerClass, TrippingClass, ModifiedDate, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DataVerified, ExistAs1p, ExistAs2p, ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN, SelfDefined, DefinitionType, Manufacturer, BreakerUnitType, TrippingUnitType, TrippingCurveDesignation, BreakerUnitRatedIn, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ReleasedForPublication, PublishedForUse));
		}

		#endregion

		#region Find First

		public IProtectiveDevice FindFirst(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, BreakerClassEnum? BreakerClass = null, TrippingClassEnum? TrippingClass = null, DateTime? ModifiedDate = null, Boolean? AvailableInDK = null, Boolean? AvailableInFI = null, Boolean? AvailableInNO = null, Boolean? AvailableInSE = null, Boolean? AvailableInUK = null, Boolean? DataVerified = null, Boolean? ExistAs1p = null, Boolean? ExistAs2p = null, Boolean? ExistAs3p = null, Boolean? ExistAs4p = null, Boolean? ExistAs1pN = null, Boolean? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, Boolean? SelfDefined = null, DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, Boolean? ObsoleteDK = null, Boolean? ObsoleteFI = null, Boolean? ObsoleteNO = null, Boolean? ObsoleteSE = null, Boolean? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, Boolean? ReleasedForPublication = null, Boolean? PublishedForUse = null)
		{
			return base.FindFirst(ProtectiveDevice_Mapper.GetCriteria(ID, GUID, TrippingUnitID, BreakerUnitID, PerformanceClass, RatedInProtection, InRCD, BreakerClass, TrippingClass, ModifiedDate, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DataVerified, ExistAs1p, ExistAs2p, ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN, SelfDefined, DefinitionType, Manufacturer, BreakerUnitType, TrippingUnitType, TrippingCurveDesignation, BreakerUnitRatedIn, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ReleasedForPublication, PublishedForUse));
		}

		#endregion

		#region FindByGuid

		public IProtectiveDevice FindByGuid(String guid)
		{
			// The in-memory Guid check repeats the database filter. It returns null when nothing
			// matches.
			return FindAll(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
		}

		#endregion

		#region Full FindAll

		public List<IProtectiveDevice> FullFindAll(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, BreakerClassEnum? BreakerClass = null, TrippingClassEnum? TrippingClass = null, DateTime? ModifiedDate = null, Boolean? AvailableInDK = null, Boolean? AvailableInFI = null, Boolean? AvailableInNO = null, Boolean? AvailableInSE = null, Boolean? AvailableInUK = null, Boolean? DataVerified = null, Boolean? ExistAs1p = null, Boolean? ExistAs2p = null, Boolean? ExistAs3p = null, Boolean? ExistAs4p = null, Boolean? ExistAs1pN = null, Boolean? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, Boolean? SelfDefined = null, DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, Boolean? ObsoleteDK = null, Boolean? ObsoleteFI = null, Boolean? ObsoleteNO = null, Boolean? ObsoleteSE = null, Boolean? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, Boolean? ReleasedForPublication = null, Boolean? PublishedForUse = null)
		{
			return FullFindAll(ProtectiveDevice_Mapper.GetCriteria(ID, GUID, TrippingUnitID, BreakerUnitID, PerformanceClass, RatedInProtection, InRCD, BreakerClass, TrippingClass, ModifiedDate, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DataVerified, ExistAs1p, ExistAs2p, ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN, SelfDefined, DefinitionType, Manufacturer, BreakerUnitType, TrippingUnitType, TrippingCurveDesignation, BreakerUnitRatedIn, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ReleasedForPublication, PublishedForUse));

		}

		public List<IProtectiveDevice> FullFindAll(CriteriaBase<FE_ProtectiveDevice> criteria, params SortCriteria<FE_ProtectiveDevice>[] sortParameters)
		{
			// The connection is disposed when the search finishes, so any lazily loaded objects
			// must not depend on it.
			using (IDbConnection conn = DbAdapter.GetNewConnection())
			{
				conn.Open();

				return OneConnectionFullFindAll(conn, criteria, sortParameters);
			}
		}


		/// <summary>
		/// The caller owns the connection and must open it before the call. It is not closed here.
		/// </summary>
		internal List<IProtectiveDevice> OneConnectionFullFindAll(IDbConnection connection, CriteriaBase<FE_ProtectiveDevice> criteria, params SortCriteria<FE_ProtectiveDevice>[] sortParameters)
		{
			var protDevs = OneConnectionFindAll(connection, criteria, sortParameters);

			// Returning early skips building ID filters from an empty list and the two child
			// queries that would follow.
			if (protDevs.Count == 0) return protDevs;

			//Get the childs
			var trippingUnitIDs = protDevs.Select(pd => pd.TrippingUnitID).Distinct();
			// Distinct keeps the OR filter small when many devices share one unit. For example, 50
			// devices on 3 breaker units give 3 criteria, not 50.
			var breakerUnitIDs = protDevs.Select(pd => pd.BreakerUnitID).Distinct();

			var breakerUnitsQuery = CriteriaBase<FE_BreakerUnit>.SmartIntRecapOr(FE_BreakerUnit.ID, breakerUnitIDs.ToList());

			// SmartIntRecapOr is expected to return a LinkCriteria, and the cast fails otherwise.
			// When the OR holds more than 100 sub-criteria, the filter becomes "true" and every
			// breaker unit is loaded. The dictionary lookup below works the same either way; only
			// the amount of data read changes.
			if (((LinkCriteria<FE_BreakerUnit>)breakerUnitsQuery).ListOfCriteria.Count > 100) breakerUnitsQuery = CriteriaBase<FE_BreakerUnit>.Boolean(true);

			// Both child queries reuse the open connection, so one connection serves the whole
			// fully loaded search.
			var breakerUnits = ((BreakerUnit_Manager)RegisterReference.BreakerUnits).OneConnectionFullFindAll(connection, breakerUnitsQuery).ToDictionary(bu => bu.ID);

			var trippingUnitQuery = CriteriaBase<FE_TrippingUnit>.SmartIntRecapOr(FE_TrippingUnit.ID, trippingUnitIDs.ToList());

			// Same 100-criteria cut-off as for breaker units. Above it, all tripping units are
			// read instead of the listed IDs.
			if (((LinkCriteria<FE_TrippingUnit>)trippingUnitQuery).ListOfCriteria.Count > 100) trippingUnitQuery = CriteriaBase<FE_TrippingUnit>.Boolean(true);

			var trippingUnits = ((TrippingUnit_Manager)RegisterReference.TrippingUnits).OneConnectionFullFindAll(connection, trippingUnitQuery).ToDictionary(tu => tu.ID);

			//Assign
			foreach (var protDev in protDevs)
			{
				// The dictionary indexer throws KeyNotFoundException if a device's BreakerUnitID
				// or TrippingUnitID has no loaded unit. Every device must therefore point at
				// existing child rows.
				protDev.BreakerUnit = breakerUnits[protDev.BreakerUnitID];
				protDev.TrippingUnit = trippingUnits[protDev.TrippingUnitID];
			}


			return protDevs;
		}


		public IProtectiveDevice FullFindByGuid(String guid)
		{
			// Same as FindByGuid, but the result has its breaker and tripping units loaded.
			return FullFindAll(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
		}

		#endregion

		#region Lazy Find First

		public IProtectiveDevice LazyFindFirst(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, BreakerClassEnum? BreakerClass = null, TrippingClassEnum? TrippingClass = null, DateTime? ModifiedDate = null, Boolean? AvailableInDK = null, Boolean? AvailableInFI = null, Boolean? AvailableInNO = null, Boolean? AvailableInSE = null, Boolean? AvailableInUK = null, Boolean? DataVerified = null, Boolean? ExistAs1p = null, Boolean? ExistAs2p = null, Boolean? ExistAs3p = null, Boolean? ExistAs4p = null, Boolean? ExistAs1pN = null, Boolean? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, Boolean? SelfDefined = null, DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, Boolean? ObsoleteDK = null, Boolean? ObsoleteFI = null, Boolean? ObsoleteNO = null, Boolean? ObsoleteSE = null, Boolean? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, Boolean? ReleasedForPublication = null, Boolean? PublishedForUse = null)
		{
			return LazyFindFirst(ProtectiveDevice_Mapper.GetCriteria(ID, GUID, TrippingUnitID, BreakerUnitID, PerformanceClass, RatedInProtection, InRCD, BreakerClass, TrippingClass, ModifiedDate, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DataVerified, ExistAs1p, ExistAs2p, ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN, SelfDefined, DefinitionType, Manufacturer, BreakerUnitType, TrippingUnitType, TrippingCurveDesignation, BreakerUnitRatedIn, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ReleasedForPublication, PublishedForUse));
		}

		public IProtectiveDevice LazyFindFirst(CriteriaBase<FE_ProtectiveDevice> criteria, params SortCriteria<FE_ProtectiveDevice>[] sortParameters)
		{
			// A null result passes straight through, so no lazy wrapper is created.
			var prot = FindFirst(criteria, sortParameters);

			if (prot == null) return null;


			return MakeProtLazy(prot);
		}

		#endregion

		#region Lazy Find All

		public List<IProtectiveDevice> LazyFindAll(int? ID = null, string GUID = null, int? TrippingUnitID = null, int? BreakerUnitID = null, string PerformanceClass = null, float? RatedInProtection = null, float? InRCD = null, BreakerClassEnum? BreakerClass = null, TrippingClassEnum? TrippingClass = null, DateTime? ModifiedDate = null, Boolean? AvailableInDK = null, Boolean? AvailableInFI = null, Boolean? AvailableInNO = null, Boolean? AvailableInSE = null, Boolean? AvailableInUK = null, Boolean? DataVerified = null, Boolean? ExistAs1p = null, Boolean? ExistAs2p = null, Boolean? ExistAs3p = null, Boolean? ExistAs4p = null, Boolean? ExistAs1pN = null, Boolean? ExistAs3pN = null, string ArtNo1p = null, string ArtNo2p = null, string ArtNo3p = null, string ArtNo4p = null, string ArtNo1pN = null, string ArtNo3pN = null, string EanNo1p = null, string EanNo2p = null, string EanNo3p = null, string EanNo4p = null, string EanNo1pN = null, string EanNo3pN = null, Boolean? SelfDefined = null, DefinitionEnum? DefinitionType = null, string Manufacturer = null, string BreakerUnitType = null, string TrippingUnitType = null, string TrippingCurveDesignation = null, float? BreakerUnitRatedIn = null, Boolean? ObsoleteDK = null, Boolean? ObsoleteFI = null, Boolean? ObsoleteNO = null, Boolean? ObsoleteSE = null, Boolean? ObsoleteUK = null, string WebPageDK = null, string WebPageFI = null, string WebPageNO = null, string WebPageSE = null, string WebPageUK = null, string Originator = null, string ModifiedBy = null, Boolean? ReleasedForPublication = null, Boolean? PublishedForUse = null)
		{
			return LazyFindAll(ProtectiveDevice_Mapper.GetCriteria(ID, GUID, TrippingUnitID, BreakerUnitID, PerformanceClass, RatedInProtection, InRCD, BreakerClass, TrippingClass, ModifiedDate, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK, DataVerified, ExistAs1p, ExistAs2p, ExistAs3p, ExistAs4p, ExistAs1pN, ExistAs3pN, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN, SelfDefined, DefinitionType, Manufacturer, BreakerUnitType, TrippingUnitType, TrippingCurveDesignation, BreakerUnitRatedIn, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK, Originator, ModifiedBy, ReleasedForPublication, PublishedForUse));
		}

		/// <summary>
		/// The devices are read plainly, then each is wrapped so that its units load on demand.
		/// </summary>
		public List<IProtectiveDevice> LazyFindAll(CriteriaBase<FE_ProtectiveDevice> criteria, params SortCriteria<FE_ProtectiveDevice>[] sortParameters)
		{
			var protDevs = new List<IProtectiveDevice>();

			foreach (var prot in FindAll(criteria, sortParameters))
			{
				protDevs.Add(MakeProtLazy(prot));
			}

			return protDevs;
		}

		/// <summary>
		/// Returns a lazily loaded version of the ProtectiveDevice.
		/// </summary>
		/// <param name="prot"></param>
		/// <returns></returns>
		IProtectiveDevice MakeProtLazy(IProtectiveDevice prot)
		{
			// The delegates capture prot and read its unit IDs when they are invoked. Changing
			// those IDs on prot later changes what gets loaded. Each invocation runs through the
			// register's LazyFindFirst.
			return new ProtectiveDevice_Lazy(prot)
			{
				GetBreakerUnit = () => RegisterReference.BreakerUnits.LazyFindFirst(ID: prot.BreakerUnitID),
				GetTrippingUnit = () => RegisterReference.TrippingUnits.LazyFindFirst(ID: prot.TrippingUnitID)
			};
		}


		#endregion

		/// <summary>
		/// Paged results are returned as lazy devices. Unlike the plain base search, their units
		/// are fetched on access.
		/// </summary>
		public override List<IProtectiveDevice> SlicedFindAll(CriteriaBase<FE_ProtectiveDevice> crit, int skip = 0, int? take = null, params SortCriteria<FE_ProtectiveDevice>[] sortParameters)
		{
			var protDevs = new List<IProtectiveDevice>();

			foreach (var prot in base.SlicedFindAll(crit, skip, take, sortParameters))
			{
				protDevs.Add(MakeProtLazy(prot));
			}

			return protDevs;
		}

		#region Insert



		/// <summary>
		/// Inserts an entity to the database
		/// </summary>
		/// <param name="entity">Entity to insert</param>
		/// <param name="autogenerateGuid">Instructs the database to overwrite the provided Guid and generate a new one.</param>
		/// <param name="autoTimestamp">Instructs the database to overwrite the provided Timestamp and generate a new one.</param>
		/// <returns>The ID of the inserted entity in the database</returns>
		public Int32 Insert(IProtectiveDevice entity, Boolean autogenerateGuid = true, Boolean autoTimestamp = true)
		{
			// autogenerateGuid and autoTimestamp default to true here, unlike the multiple-entity
			// inserts, which default to false.
			return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
		}

		#endregion

		#region Update

		/// <summary>
		/// Updates an existing entity in the database.
		/// </summary>
		/// <param name="entity">New entity to replace the old</param>
		/// <param name="updateGuid">Instructs the DAL to overwrite the Guid of the entity that is already in the database.</param>
		/// <param name="autoTimestamp">Instructs the database to overwrite the provided Timestamp and generate a new one.</param>
		public void Update(IProtectiveDevice entity, Boolean updateGuid = false, Boolean autoTimestamp = true)
		{
			Protected_Update(entity, updateGuid, autoTimestamp);
		}

		#endregion

		#region Insert New/Update Multiple

		/// <summary>
		/// Updates each entity using the supplied IEnumerable(T). When the Guid of a provided entity does not exist in the Database, it is inserted instead. 
		/// </summary>
		/// <param name="entities">IEnumerable(T) of the entities to update or insert.</param>
		/// <param name="autoTimestamp">Instructs the database to overwrite the provided Timestamp and generate a new one.</param>
		public void FullUpdateMultiple(IEnumerable<IProtectiveDevice> entities, Boolean autoTimestamp = true)
		{
			// The unit Guid flags are passed as false, so the children keep their supplied Guids.
			// Devices that are not found are still inserted.
			FullUpdateOrInsertMultiple(entities, false, false, autoTimestamp);
		}


		/// <summary>
		/// Inserts multiple entities to the database.
		/// </summary>
		/// <param name="entities">IEnumerable(T) of the entities to insert</param>
		/// <param name="autogenerateGuid">Instructs the database to overwrite the provided Guid and generate a new one.</param>
		/// <param name="autoTimestamp">Instructs the database to overwrite the provided Timestamp and generate a new one.</param>
		public void FullInsertMultiple(IEnumerable<IProtectiveDevice> entities, Boolean autogenerateGuid = false, Boolean autoTimestamp = false)
		{
			// Children missing from the database are also inserted, and changed children are
			// updated, before the devices are saved.
			FullUpdateOrInsertMultiple(entities, true, autogenerateGuid, autoTimestamp);
		}


		/// <summary>
		/// Either updates or inserts each entity supplied. When the Guid of an object exists, the object is updated, otherwise it is inserted.
		/// </summary>
		/// <param name="entities">IEnumerable(T) of the entities to either update or insert</param>
		/// <param name="insertOnly">Instructs the DAL that no update should be considered</param>
		/// <param name="autogenerateGuid">Instructs the database to overwrite the provided Guid and generate a new one.</param>
		/// <param name="autoTimestamp">Instructs the database to overwrite the provided Timestamp and generate a new one.</param>
		void FullUpdateOrInsertMultiple(IEnumerable<IProtectiveDevice> entities, bool insertOnly, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			// One connection serves every read and write in this method.
			using (IDbConnection conn = DbAdapter.GetNewConnection())
			{
				conn.Open();

				//Does a tripping unit need inserting?
				//Get tripping units currently in the DB
				var dbTripUnits = ((TrippingUnit_Manager)RegisterReference.TrippingUnits).OneConnectionFindAll(conn, CriteriaBase<FE_TrippingUnit>.IsIn(FE_TrippingUnit.Guid, entities.Select(e => e.TrippingUnit.Guid))).ToDictionary(tu => tu.Guid);

				//Insert/Update a tripping unit if needed
				var brsToUpdate = new List<ITrippingUnit>();
				var newBrs = new List<ITrippingUnit>();

				foreach (var tu in entities.Select(e => e.TrippingUnit))
				{
					if (dbTripUnits.ContainsKey(tu.Guid))
					{
						// A unit is updated only when the incoming copy is strictly newer than the
						// stored one. Equal or older timestamps leave the stored row untouched,
						// but the stored ID is always copied onto the incoming object, so that an
						// update targets the existing row and the device gets this unit's ID.
						tu.ID = dbTripUnits[tu.Guid].ID;
						if (dbTripUnits[tu.Guid].LastModified < tu.LastModified)
						{
							// Several devices can share one unit, so a Guid is queued only once.
							// Each check scans the list, so the cost grows with the square of the
							// number of distinct units.
							if (brsToUpdate.Count(t => t.Guid == tu.Guid) == 0)
								brsToUpdate.Add(tu);
						}
					}
					else
					{
						// A new unit shared by several devices is inserted only once. Other
						// devices holding a different object with the same Guid do not receive the
						// new ID from this insert.
						if (newBrs.Count(t => t.Guid == tu.Guid) == 0)
							newBrs.Add(tu);
					}
				}


				// Tripping units are written before any device so that their IDs exist when they
				// are assigned to devices below.
				if (brsToUpdate.Count > 0) ((TrippingUnit_Manager)RegisterReference.TrippingUnits).OneConnectionFullUpdateMultiple(conn, brsToUpdate, autogenerateGuid, autoTimestamp);
				// After this insert, the unit objects in newBrs are expected to carry their
				// database IDs, because line 333 reads them.
				if (newBrs.Count > 0) ((TrippingUnit_Manager)RegisterReference.TrippingUnits).OneConnectionFullInsertMultiple(conn, newBrs, autogenerateGuid, autoTimestamp);





				//Does a breaker unit need inserting?
				//Get breaker units currently in the DB
				var dbBreakUnits = ((BreakerUnit_Manager)RegisterReference.BreakerUnits).OneConnectionFindAll(conn, CriteriaBase<FE_BreakerUnit>.IsIn(FE_BreakerUnit.Guid, entities.Select(e => e.BreakerUnit.Guid))).ToDictionary(bu => bu.Guid);

				//Insert/Update a breaker unit if needed
				var brssToUpdate = new List<IBreakerUnit>();
				var newBrss = new List<IBreakerUnit>();

				foreach (var bu in entities.Select(e => e.BreakerUnit))
				{
					if (dbBreakUnits.ContainsKey(bu.Guid))
					{
						// Strict comparison; equal timestamps mean no update.
						bu.ID = dbBreakUnits[bu.Guid].ID;
						if (dbBreakUnits[bu.Guid].LastModified < bu.LastModified)
						{
							if (brssToUpdate.Count(b => b.Guid == bu.Guid) == 0)
								brssToUpdate.Add(bu);
						}
					}
					else
					{
						if (newBrss.Count(b => b.Guid == bu.Guid) == 0)
							newBrss.Add(bu);
					}
				}

				// The breaker unit writes share the open connection with the rest of this method.
				if (brssToUpdate.Count > 0) ((BreakerUnit_Manager)RegisterReference.BreakerUnits).FullUpdateMultiple(conn, brssToUpdate, autogenerateGuid, autoTimestamp);
				if (newBrss.Count > 0) ((BreakerUnit_Manager)RegisterReference.BreakerUnits).FullInsertMultiple(conn, newBrss, autogenerateGuid, autoTimestamp);


				//Assign ID's
				foreach (var e in entities)
				{
					e.BreakerUnitID = e.BreakerUnit.ID;
					e.TrippingUnitID = e.TrippingUnit.ID;
				}

				// With insertOnly, devices are inserted without checking whether their Guid
				// already exists.
				if (insertOnly)
				{
					OneConnectionInsertMultiple(conn, entities, autogenerateGuid, autoTimestamp);
				}
				else
				{
					//Check whether the entity already exists in the database, insert or update accordingly
					var existingGuids = OneConnectionFindDistinctValues(conn, FE_ProtectiveDevice.Guid, CriteriaBase<FE_ProtectiveDevice>.IsIn(FE_ProtectiveDevice.Guid, entities.Select(pd => pd.Guid)));

					// Existing devices are updated and the rest inserted. Both filtered sequences
					// re-enumerate entities.
					OneConnectionUpdateMultiple(conn, entities.Where(e => existingGuids.Contains(e.Guid)), autogenerateGuid, autoTimestamp);
					OneConnectionInsertMultiple(conn, entities.Where(e => !existingGuids.Contains(e.Guid)), autogenerateGuid, autoTimestamp);
				}
			}
		}

		#endregion
		#region Insert/Update Multiple

		/// <summary>
		/// Inserts each entities in the IEnumerable(T) into the Database.
		/// </summary>
		/// <param name="entities">Entities to insert</param>
		/// <param name="autogenerateGuid">Instructs the database to overwrite the provided Guid and generate a new one.</param>
		/// <param name="autoTimestamp">Instructs the database to overwrite the provided Timestamp and generate a new one.</param>
		public void InsertMultiple(IEnumerable<IProtectiveDevice> entities, Boolean autogenerateGuid = false, Boolean autoTimestamp = false)
		{
			// Child units are not saved here. Their IDs must already be set on each device.
			Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
		}


		/// <summary>
		/// Updates each entity using the supplied IEnumerable(T).
		/// </summary>
		/// <param name="entities">Entities to update</param>
		/// <param name="updateGuid">Instructs the DAL to overwrite the Guid of the entity that is already in the database.</param>
		/// <param name="autoTimestamp">Instructs the database to overwrite the provided Timestamp and generate a new one.</param>
		public void UpdateMultiple(IEnumerable<IProtectiveDevice> entities, Boolean updateGuid = false, Boolean autoTimestamp = false)
		{
			// The defaults differ from the single Update, where autoTimestamp defaults to true.
			Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
		}


		#endregion

	}
}
