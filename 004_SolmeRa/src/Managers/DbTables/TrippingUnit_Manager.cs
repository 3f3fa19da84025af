/*
 * Loads, saves and deletes tripping-unit rows together with their child records: LSIG protections,
 * thermal-magnetic units, module links, curves and adjustments. It does this through a base
 * manager and through sibling managers reached via RegisterReference. Reads come in three depths:
 * plain rows from the base FindAll/FindFirst, "Full" loads that attach the child objects, and
 * "Lazy" loads that wrap each row in TrippingUnit_Lazy, whose delegates query the children only
 * when invoked. Each long parameter-list overload turns its arguments into one criteria object
 * with TrippingUnit_Mapper.GetCriteria and hands it to a criteria-based overload. The
 * OneConnection methods share a caller-supplied connection so a batch of reads, deletes and
 * inserts runs over one open connection, and the public Full methods obtain that connection and
 * delegate to them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FebUtil.Entities.LazyLoading;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using SolmeRa.GenericMapping.DbTables;

namespace SolmeRa.Managers.DbTables
{
	/// <summary>  Summary description for TripUnitDB.
	/// </summary>
	public class TrippingUnit_Manager : ManagerBase<TrippingUnit, ITrippingUnit, FE_TrippingUnit>, ITrippingUnit_Manager
	{
		/// <summary>
		/// Both arguments go to the base. RegisterReference, used throughout this class, is the
		/// register through which this manager reaches the protection, module, thermal-magnetic,
		/// adjustment, curve and protective-device managers.
		/// </summary>
		public TrippingUnit_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
		{
		}

		/// <summary>
		/// The base calls this to obtain the mapper between TrippingUnit rows and ITrippingUnit
		/// entities. The static TrippingUnit_Mapper.GetCriteria is also used by every
		/// parameter-list overload below.
		/// </summary>
		protected override MapperBase<TrippingUnit, ITrippingUnit, FE_TrippingUnit> CreateMapper()
		{
			return new TrippingUnit_Mapper();
		}

		#region Restored overloaded methods - Used by ImportManager and BusinessService GetTrippingUnitsAsXML

		/// <summary>
		/// Extended version of FindAll, also defined in DBMapping_Base.
		/// </summary>
		/// <returns>The selected list - possibly empty.</returns>
		public List<ITrippingUnit> FindAll(int? ID = null		// Unique Tripping Unit Identification
			, string GUID = null		// Tripping Unit GUID
			, TrippingClassEnum? TrippingClass = null
			, string Manufacturer = null
			, string Type = null
			, string Standard = null
			, DateTime? ModifiedDate = null
			, bool? AvailableInDK = null
			, bool? AvailableInFI = null
			, bool? AvailableInNO = null
			, bool? AvailableInSE = null
			, bool? AvailableInUK = null
			, bool? Lcurve = null
			, bool? Scurve = null
			, bool? Icurve = null
			, bool? Gcurve = null
			, bool? NProtection = null
			, bool? NProtectionSelect = null
			, bool? NProtection50 = null
			, bool? NProtection100 = null
			, bool? AtexVerified = null
			, bool? DiscriminationUse = null
			, bool? DataVerified = null
			, string ArtNo1p = null
			, string ArtNo2p = null
			, string ArtNo3p = null
			, string ArtNo4p = null
			, string ArtNo1pN = null
			, string ArtNo3pN = null
			, string EanNo1p = null
			, string EanNo2p = null
			, string EanNo3p = null
			, string EanNo4p = null
			, string EanNo1pN = null
			, string EanNo3pN = null
			, bool? SelfDefined = null
			, DefinitionEnum? DefinitionType = null
			, string CurveDesignation = null
			, bool? ObsoleteDK = null
			, bool? ObsoleteFI = null
			, bool? ObsoleteNO = null
			, bool? ObsoleteSE = null
			, bool? ObsoleteUK = null
			, string WebPageDK = null
			, string WebPageFI = null
			, string WebPageNO = null
			, string WebPageSE = null
			, string WebPageUK = null
			, string Originator = null
			, string ModifiedBy = null
			, bool? ZoneDiscriminationAvailable = null
			, bool? ReleasedForPublication = null	// Indicates whether the Tripping Unit has been published for external use (Select database).
			, bool? PublishedForUse = null	// NOT USED: Indicates whether the original or an edited version of the Tripping Unit has been published for internal use (this database).
			)
		{
			// Arguments are passed positionally in declaration order. Adding or reordering a
			// column parameter therefore means changing GetCriteria and each of the six
			// parameter-list overloads in this class the same way. Otherwise values can land on
			// the wrong column without a compile error whenever the types happen to match.
			CriteriaBase<FE_TrippingUnit> crit = TrippingUnit_Mapper.GetCriteria(ID, GUID, TrippingClass, Manufacturer, Type, Standard, ModifiedDate
				, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK
				, Lcurve, Scurve, Icurve, Gcurve
				, NProtection, NProtectionSelect, NProtection50, NProtection100, AtexVerified, DiscriminationUse, DataVerified
				, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
				, SelfDefined, DefinitionType, CurveDesignation
				, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK
				, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK
				, Originator, ModifiedBy
				, ZoneDiscriminationAvailable, ReleasedForPublication, PublishedForUse);

			// The base qualifier calls the criteria-based FindAll of ManagerBase rather than
			// re-entering an overload declared in this class.
			return base.FindAll(crit);
		}

		/// <summary>
		/// Extended version of FindFirst, also defined in DBMapping_Base.
		/// </summary>
		/// <returns>The first matching Tripping Unit, or null.</returns>
		public ITrippingUnit FindFirst(int? ID = null		// Unique Tripping Unit Identification
			, string GUID = null		// Tripping Unit GUID
			, TrippingClassEnum? TrippingClass = null
			, string Manufacturer = null
			, string Type = null
			, string Standard = null
			, DateTime? ModifiedDate = null
			, bool? AvailableInDK = null
			, bool? AvailableInFI = null
			, bool? AvailableInNO = null
			, bool? AvailableInSE = null
			, bool? AvailableInUK = null
			, bool? Lcurve = null
			, bool? Scurve = null
			, bool? Icurve = null
			, bool? Gcurve = null
			, bool? NProtection = null
			, bool? NProtectionSelect = null
			, bool? NProtection50 = null
			, bool? NProtection100 = null
			, bool? AtexVerified = null
			, bool? DiscriminationUse = null
			, bool? DataVerified = null
			, string ArtNo1p = null
			, string ArtNo2p = null
			, string ArtNo3p = null
			, string ArtNo4p = null
			, string ArtNo1pN = null
			, string ArtNo3pN = null
			, string EanNo1p = null
			, string EanNo2p = null
			, string EanNo3p = null
			, string EanNo4p = null
			, string EanNo1pN = null
			, string EanNo3pN = null
			, bool? SelfDefined = null
			, DefinitionEnum? DefinitionType = null
			, string CurveDesignation = null
			, bool? ObsoleteDK = null
			, bool? ObsoleteFI = null
			, bool? ObsoleteNO = null
			, bool? ObsoleteSE = null
			, bool? ObsoleteUK = null
			, string WebPageDK = null
			, string WebPageFI = null
			, string WebPageNO = null
			, string WebPageSE = null
			, string WebPageUK = null
			, string Originator = null
			, string ModifiedBy = null
			, bool? ZoneDiscriminationAvailable = null
			, bool? ReleasedForPublication = null	// Indicates whether the Tripping Unit has been published for external use (Select database).
			, bool? PublishedForUse = null	// NOT USED: Indicates whether the original or an edited version of the Tripping Unit has been published for internal use (this database).
			)
		{
			// Same criteria construction as FindAll; only the base call differs, returning one
			// entity instead of a list.
			CriteriaBase<FE_TrippingUnit> crit = TrippingUnit_Mapper.GetCriteria(ID, GUID, TrippingClass, Manufacturer, Type, Standard, ModifiedDate
				, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK
				, Lcurve, Scurve, Icurve, Gcurve
				, NProtection, NProtectionSelect, NProtection50, NProtection100, AtexVerified, DiscriminationUse, DataVerified
				, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
				, SelfDefined, DefinitionType, CurveDesignation
				, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK
				, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK
				, Originator, ModifiedBy
				, ZoneDiscriminationAvailable, ReleasedForPublication, PublishedForUse);

			return base.FindFirst(crit);
		}
		
		#endregion Restored overloaded methods - Used by ImportManager and BusinessService GetTrippingUnitsAsXML

		#region Update and Insert
		/// <summary>
		/// Extended version of Insert, also defined in DBMapping_Base.
		/// </summary>
		/// <returns>The number of rows inserted.</returns>
		public int Insert(ITrippingUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			// Guid generation and timestamping are on by default here. Protected_Insert in the
			// base does the insert, and its return value is passed through unchanged.
			return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
		}
		#endregion Update and Insert

		/// <summary>
		/// Extended version of Update, also defined in DBMapping_Base.
		/// </summary>
		public void Update(ITrippingUnit entity, bool updateGuid = false, bool autoTimestamp = true)
		{
			// updateGuid defaults to false, so an update keeps the stored Guid unless asked
			// otherwise, while the timestamp is refreshed by default.
			Protected_Update(entity, updateGuid, autoTimestamp);
		}

		public ITrippingUnit FindByGuid(string guid)
		{
			// The database query already filters on Guid. The in-memory FirstOrDefault then keeps
			// only an entity whose Guid equals the argument by exact string comparison, and yields
			// null if none does.
			return base.FindAll(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
		}

		#region New - full objects functions
		/// <summary>
		/// This method is used to load TrippingUnit entities populated with all their attributes, not ID only.
		/// The method is needed for projects that  need the full data - not just ID; therefore, it is essential that this
		/// method works as expected.
		/// The method archieves this by finding all TrippingUnits over one connection - this to avoid
		/// multiple accesses to the database or worse, multiple connections open.
		/// Thereafter, all Protection devices that are referenced by the TrippingUnits are found and set
		/// directly in the TrippingUnit's LSIGPRotections, i.e. internal references are set, just as if
		/// the TrippingUnit had been loaded from a file and no DB-only search have been applied.
		/// </summary>
		/// <param name="ID">ID (primary key) of the TrippingUnit to find</param>
		/// <returns>A list of FE-object TrippingUnits</returns>
		public List<ITrippingUnit> FullFindAll(int? ID = null		// Unique Tripping Unit Identification
			, string GUID = null		// Tripping Unit GUID
			, TrippingClassEnum? TrippingClass = null
			, string Manufacturer = null
			, string Type = null
			, string Standard = null
			, DateTime? ModifiedDate = null
			, bool? AvailableInDK = null
			, bool? AvailableInFI = null
			, bool? AvailableInNO = null
			, bool? AvailableInSE = null
			, bool? AvailableInUK = null
			, bool? Lcurve = null
			, bool? Scurve = null
			, bool? Icurve = null
			, bool? Gcurve = null
			, bool? NProtection = null
			, bool? NProtectionSelect = null
			, bool? NProtection50 = null
			, bool? NProtection100 = null
			, bool? AtexVerified = null
			, bool? DiscriminationUse = null
			, bool? DataVerified = null
			, string ArtNo1p = null
			, string ArtNo2p = null
			, string ArtNo3p = null
			, string ArtNo4p = null
			, string ArtNo1pN = null
			, string ArtNo3pN = null
			, string EanNo1p = null
			, string EanNo2p = null
			, string EanNo3p = null
			, string EanNo4p = null
			, string EanNo1pN = null
			, string EanNo3pN = null
			, bool? SelfDefined = null
			, DefinitionEnum? DefinitionType = null
			, string CurveDesignation = null
			, bool? ObsoleteDK = null
			, bool? ObsoleteFI = null
			, bool? ObsoleteNO = null
			, bool? ObsoleteSE = null
			, bool? ObsoleteUK = null
			, string WebPageDK = null
			, string WebPageFI = null
			, string WebPageNO = null
			, string WebPageSE = null
			, string WebPageUK = null
			, string Originator = null
			, string ModifiedBy = null
			, bool? ZoneDiscriminationAvailable = null
			, bool? ReleasedForPublication = null	// Indicates whether the Tripping Unit has been published for external use (Select database).
			, bool? PublishedForUse = null	// NOT USED: Indicates whether the original or an edited version of the Tripping Unit has been published for internal use (this database).
			)
		{
			// Same positional criteria construction as the plain FindAll; see the note there about
			// keeping the overloads in step.
			CriteriaBase<FE_TrippingUnit> crit = TrippingUnit_Mapper.GetCriteria(ID, GUID, TrippingClass, Manufacturer, Type, Standard, ModifiedDate
				, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK
				, Lcurve, Scurve, Icurve, Gcurve
				, NProtection, NProtectionSelect, NProtection50, NProtection100, AtexVerified, DiscriminationUse, DataVerified
				, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
				, SelfDefined, DefinitionType, CurveDesignation
				, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK
				, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK
				, Originator, ModifiedBy
				, ZoneDiscriminationAvailable, ReleasedForPublication, PublishedForUse);

			// Goes to the criteria overload below, which opens its own connection for the whole
			// load.
			return FullFindAll(crit);
		}
		public List<ITrippingUnit> FullFindAll(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters)
		{
			// A new connection is created and opened here and disposed by the using block once the
			// full load returns, so every child query in OneConnectionFullFindAll runs over it.
			using (IDbConnection con = DbAdapter.GetNewConnection())
			{
				con.Open();
				return OneConnectionFullFindAll(con, criteria, sortParameters);
			}
		}
		
		/// <summary>
		/// The caller owns the connection and must pass it already open; this method neither opens
		/// nor closes it. Children are read in bulk per type rather than per unit, then attached to
		/// the units through a dictionary keyed by unit ID.
		/// </summary>
		internal List<ITrippingUnit> OneConnectionFullFindAll(IDbConnection connection, CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters)
		{
			// tripDict maps unit ID to entity so each child row can be attached by its
			// TrippingUnitID; ids holds the same keys for the protection query.
			Dictionary<int, ITrippingUnit> tripDict = new Dictionary<int, ITrippingUnit>();
			List<int> ids = new List<int>();
			// The base one-connection FindAll reads the unit rows with the caller's criteria and
			// sort over the shared connection.
			foreach (ITrippingUnit tr in OneConnectionFindAll(connection, criteria, sortParameters))
			{
				// Modules is replaced by an empty list on every loaded unit, so the module loop
				// below can Add without a null check, and a unit with no links ends with an empty
				// list.
				tr.Modules = new List<ITrippingUnitInModule>();
				// Dictionary.Add throws ArgumentException if two returned units share an ID.
				tripDict.Add(tr.ID, tr);
				ids.Add(tr.ID);
			}
			// True when at least one loaded unit is electronic; only then are protections queried,
			// so a batch of purely thermal-magnetic units skips that query. For an empty result
			// the count is zero and the block is skipped.
			if (tripDict.Values.Select(tr => TrippingClass.IsElectronic(tr.TrippingClass)).Count(b => b) > 0)
			{
				// The register entry is cast to the concrete manager to reach its internal
				// one-connection full load, and the criteria limits protections to the collected
				// ids. The indexer below throws KeyNotFoundException for a protection whose
				// TrippingUnitID is not a key.
				foreach (ILSIGRprotection prot in ((LSIGRprotection_Manager)RegisterReference.LSIGRprotections).OneConnectionFullFindAll(connection, CriteriaBase<FE_LSIGRprotection>.SmartIntRecapOr(FE_LSIGRprotection.TrippingUnitID, ids)))
				{
					// Each protection goes into the slot matching its ProtectionType. Types other
					// than G, I, L and S fall through the switch and are not attached, and a
					// second protection of the same type for one unit replaces the first.
					switch (prot.ProtectionType)
					{
						case ProtectionTypeEnum.Type_G:
							tripDict[prot.TrippingUnitID].GProtection = prot;
							break;
						case ProtectionTypeEnum.Type_I:
							tripDict[prot.TrippingUnitID].IProtection = prot;
							break;
						case ProtectionTypeEnum.Type_L:
							tripDict[prot.TrippingUnitID].LProtection = prot;
							break;
						case ProtectionTypeEnum.Type_S:
							tripDict[prot.TrippingUnitID].SProtection = prot;
							break;
					}
				}

			}
			// With null criteria, all module links are read, and ContainsKey drops those belonging
			// to units outside this result. For example, with units 7 and 9 loaded and links for
			// units 7, 8 and 9, the link for 8 is ignored.
			foreach (ITrippingUnitInModule module in ((TrippingUnitInModule_Manager)RegisterReference.TrippingUnitInModules).OneConnectionFindAll(connection, null))
			{
				if (tripDict.ContainsKey(module.TrippingUnitID)) tripDict[module.TrippingUnitID].Modules.Add(module);
			}
			// True when at least one loaded unit is not electronic; thermal-magnetic data is
			// fetched only in that case.
			if (tripDict.Values.Select(tr => TrippingClass.IsElectronic(tr.TrippingClass)).Count(b => !b) > 0)
			{
				// Also read without criteria over the shared connection and matched by
				// TrippingUnitID. A unit with several matching rows keeps the last one enumerated.
				foreach (IThermalMagneticTrippingUnit therm in ((ThermalMagneticTrippingUnit_Manager)RegisterReference.ThermalMagneticTrippingUnits).OneConnectionFullFindAll(connection,null))
				{
					if (tripDict.ContainsKey(therm.TrippingUnitID)) tripDict[therm.TrippingUnitID].ThermalMagnetic = therm;
				}
			}
			// The result is built from the dictionary's values, so each unit appears once.
			List<ITrippingUnit> result = new List<ITrippingUnit>();
			foreach (ITrippingUnit tr in tripDict.Values) result.Add(tr);
			return result;
		}
		/// <summary>
		/// This method is used to load just one TrippingUnit entity but populated with all the its attributes, not ID only.
		/// These additional attributes are composition-bag relationsships i.e. attributes that are unique only to the TrippingUnit.
		/// The method is needed for projects that  need the full data - not just ID; therefore, it is essential that this
		/// method works as expected.
		/// All Protection devices that are referenced by the TrippingUnit are found and set
		/// directly in the TrippingUnit's LSIGPRotections, i.e. internal references are set, just as if
		/// the TrippingUnit had been loaded from a file and no DB-only search have been applied.
		/// </summary>
		/// <param name="criteria">Criteria selecting the TrippingUnit to find</param>
		/// <returns>An instance of the FE-object TrippingUnit</returns>
		public ITrippingUnit FullFindFirst(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters)
		{
			// The base FindFirst reads the row. Each child type is then fetched with its own query
			// through the register managers, not over one shared connection as in the bulk loader.
			ITrippingUnit result = FindFirst(criteria, sortParameters);
			if (result == null) return null;
			// Starts from an empty list so the module loop can append, and a unit without links
			// returns an empty, non-null Modules.
			result.Modules = new List<ITrippingUnitInModule>();
			// Protections are loaded only for electronic units, mirroring the check in
			// OneConnectionFullFindAll.
			if (TrippingClass.IsElectronic(result.TrippingClass))
			{
				// Public FullFindAll on the protection manager, filtered by this unit's ID; the
				// switch below assigns by type as in the bulk loader, ignoring other types.
				foreach (ILSIGRprotection p in RegisterReference.LSIGRprotections.FullFindAll(CriteriaBase<FE_LSIGRprotection>.Equals(FE_LSIGRprotection.TrippingUnitID, result.ID)))
				{
					switch (p.ProtectionType)
					{
						case ProtectionTypeEnum.Type_G:
							result.GProtection = p;
							break;
						case ProtectionTypeEnum.Type_I:
							result.IProtection = p;
							break;
						case ProtectionTypeEnum.Type_L:
							result.LProtection = p;
							break;
						case ProtectionTypeEnum.Type_S:
							result.SProtection = p;
							break;
					}
				}
			}
			// Module links are read filtered by this unit's ID and appended one by one.
			foreach (ITrippingUnitInModule tm in RegisterReference.TrippingUnitInModules.FindAll(CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.TrippingUnitID, result.ID),0,null))
			{
				result.Modules.Add(tm);
			}
			// The electronic and non-electronic branches are exclusive, so a unit gets either its
			// protections or its thermal-magnetic record loaded, never both.
			if (!TrippingClass.IsElectronic(result.TrippingClass))
			{
				// One thermal-magnetic record is taken per unit via FullFindFirst on its
				// TrippingUnitID.
				result.ThermalMagnetic = RegisterReference.ThermalMagneticTrippingUnits.FullFindFirst(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.TrippingUnitID, result.ID));
			}
			return result;
		}

		public ITrippingUnit FullFindFirst(int? ID = null		// Unique Tripping Unit Identification
			, string GUID = null		// Tripping Unit GUID
			, TrippingClassEnum? TrippingClass = null
			, string Manufacturer = null
			, string Type = null
			, string Standard = null
			, DateTime? ModifiedDate = null
			, bool? AvailableInDK = null
			, bool? AvailableInFI = null
			, bool? AvailableInNO = null
			, bool? AvailableInSE = null
			, bool? AvailableInUK = null
			, bool? Lcurve = null
			, bool? Scurve = null
			, bool? Icurve = null
			, bool? Gcurve = null
			, bool? NProtection = null
			, bool? NProtectionSelect = null
			, bool? NProtection50 = null
			, bool? NProtection100 = null
			, bool? AtexVerified = null
			, bool? DiscriminationUse = null
			, bool? DataVerified = null
			, string ArtNo1p = null
			, string ArtNo2p = null
			, string ArtNo3p = null
			, string ArtNo4p = null
			, string ArtNo1pN = null
			, string ArtNo3pN = null
			, string EanNo1p = null
			, string EanNo2p = null
			, string EanNo3p = null
			, string EanNo4p = null
			, string EanNo1pN = null
			, string EanNo3pN = null
			, bool? SelfDefined = null
			, DefinitionEnum? DefinitionType = null	// Desribes the origin of the data
			, string CurveDesignation = null
			, bool? ObsoleteDK = null
			, bool? ObsoleteFI = null
			, bool? ObsoleteNO = null
			, bool? ObsoleteSE = null
			, bool? ObsoleteUK = null
			, string WebPageDK = null
			, string WebPageFI = null
			, string WebPageNO = null
			, string WebPageSE = null
			, string WebPageUK = null
			, string Originator = null
			, string ModifiedBy = null
			, bool? ZoneDiscriminationAvailable = null
			, bool? ReleasedForPublication = null
			, bool? PublishedForUse = null
			)
		{
			// Same positional criteria construction as the other parameter-list overloads.
			CriteriaBase<FE_TrippingUnit> crit = TrippingUnit_Mapper.GetCriteria(ID, GUID, TrippingClass, Manufacturer, Type, Standard, ModifiedDate
				, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK
				, Lcurve, Scurve, Icurve, Gcurve
				, NProtection, NProtectionSelect, NProtection50, NProtection100, AtexVerified, DiscriminationUse, DataVerified
				, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
				, SelfDefined, DefinitionType, CurveDesignation
				, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK
				, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK
				, Originator, ModifiedBy
				, ZoneDiscriminationAvailable, ReleasedForPublication, PublishedForUse);

			// Calls the criteria overload with no sort parameters.
			return FullFindFirst(crit);
		}

		public ITrippingUnit FullFindById(int id)
		{
			// An equality criterion on the primary key, so at most one row is expected to match.
			return FullFindFirst(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.ID, id));
		}

		public ITrippingUnit FullFindByGuid(string guid)
		{
			// Loads fully through a freshly opened connection, then keeps the first entity whose
			// Guid equals the argument exactly, or null when none does.
			return FullFindAll(CriteriaBase<FE_TrippingUnit>.Equals(FE_TrippingUnit.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
		}
		#endregion  New - full objects functions

		#region Lazy loading
		public ITrippingUnit LazyFindFirst(int? ID = null		// Unique Tripping Unit Identification
			, string GUID = null		// Tripping Unit GUID
			, TrippingClassEnum? TrippingClass = null
			, string Manufacturer = null
			, string Type = null
			, string Standard = null
			, DateTime? ModifiedDate = null
			, bool? AvailableInDK = null
			, bool? AvailableInFI = null
			, bool? AvailableInNO = null
			, bool? AvailableInSE = null
			, bool? AvailableInUK = null
			, bool? Lcurve = null
			, bool? Scurve = null
			, bool? Icurve = null
			, bool? Gcurve = null
			, bool? NProtection = null
			, bool? NProtectionSelect = null
			, bool? NProtection50 = null
			, bool? NProtection100 = null
			, bool? AtexVerified = null
			, bool? DiscriminationUse = null
			, bool? DataVerified = null
			, string ArtNo1p = null
			, string ArtNo2p = null
			, string ArtNo3p = null
			, string ArtNo4p = null
			, string ArtNo1pN = null
			, string ArtNo3pN = null
			, string EanNo1p = null
			, string EanNo2p = null
			, string EanNo3p = null
			, string EanNo4p = null
			, string EanNo1pN = null
			, string EanNo3pN = null
			, bool? SelfDefined = null
			, DefinitionEnum? DefinitionType = null	// Desribes the origin of the data
			, string CurveDesignation = null
			, bool? ObsoleteDK = null
			, bool? ObsoleteFI = null
			, bool? ObsoleteNO = null
			, bool? ObsoleteSE = null
			, bool? ObsoleteUK = null
			, string WebPageDK = null
			, string WebPageFI = null
			, string WebPageNO = null
			, string WebPageSE = null
			, string WebPageUK = null
			, string Originator = null
			, string ModifiedBy = null
			, bool? ZoneDiscriminationAvailable = null
			, bool? ReleasedForPublication = null
			, bool? PublishedForUse = null
			)
		{
			// Same positional criteria construction as the other parameter-list overloads.
			CriteriaBase<FE_TrippingUnit> crit = TrippingUnit_Mapper.GetCriteria(ID, GUID, TrippingClass, Manufacturer, Type, Standard, ModifiedDate
				, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK
				, Lcurve, Scurve, Icurve, Gcurve
				, NProtection, NProtectionSelect, NProtection50, NProtection100, AtexVerified, DiscriminationUse, DataVerified
				, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
				, SelfDefined, DefinitionType, CurveDesignation
				, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK
				, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK
				, Originator, ModifiedBy
				, ZoneDiscriminationAvailable, ReleasedForPublication, PublishedForUse);

			// Goes to the criteria overload, with no sort parameters.
			return LazyFindFirst(crit);
		}

		public ITrippingUnit LazyFindFirst(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters)
		{
			// Only the unit row is read now; MakeTUlazy defers each child query until its delegate
			// is invoked.
			ITrippingUnit result = FindFirst(criteria, sortParameters);
			// No wrapper is made when nothing matches, so callers get null rather than an empty
			// lazy shell.
			if (result == null) return null;
			return MakeTUlazy(result);
		}
		public List<ITrippingUnit> LazyFindAll(CriteriaBase<FE_TrippingUnit> criteria, params SortCriteria<FE_TrippingUnit>[] sortParameters)
		{
			List<ITrippingUnit> result = new List<ITrippingUnit>();
			// This call resolves to the base criteria-and-sort FindAll, because a criteria object
			// cannot bind to the int? ID parameter of the overload in this class. Each row is then
			// wrapped individually.
			foreach (ITrippingUnit tu in FindAll(criteria, sortParameters))
			{
				result.Add(MakeTUlazy(tu));
			}
			return result;
		}

		public List<ITrippingUnit> LazyFindAll(int? ID = null	// Unique Tripping Unit Identification
			, string GUID = null	// Tripping Unit GUID
			, TrippingClassEnum? TrippingClass = null
			, string Manufacturer = null
			, string Type = null
			, string Standard = null
			, DateTime? ModifiedDate = null
			, bool? AvailableInDK = null
			, bool? AvailableInFI = null
			, bool? AvailableInNO = null
			, bool? AvailableInSE = null
			, bool? AvailableInUK = null
			, bool? Lcurve = null
			, bool? Scurve = null
			, bool? Icurve = null
			, bool? Gcurve = null
			, bool? NProtection = null
			, bool? NProtectionSelect = null
			, bool? NProtection50 = null
			, bool? NProtection100 = null
			, bool? AtexVerified = null
			, bool? DiscriminationUse = null
			, bool? DataVerified = null
			, string ArtNo1p = null
			, string ArtNo2p = null
			, string ArtNo3p = null
			, string ArtNo4p = null
			, string ArtNo1pN = null
			, string ArtNo3pN = null
			, string EanNo1p = null
			, string EanNo2p = null
			, string EanNo3p = null
			, string EanNo4p = null
			, string EanNo1pN = null
			, string EanNo3pN = null
			, bool? SelfDefined = null
			, DefinitionEnum? DefinitionType = null	// Desribes the origin of the data
			, string CurveDesignation = null
			, bool? ObsoleteDK = null
			, bool? ObsoleteFI = null
			, bool? ObsoleteNO = null
			, bool? ObsoleteSE = null
			, bool? ObsoleteUK = null
			, string WebPageDK = null
			, string WebPageFI = null
			, string WebPageNO = null
			, string WebPageSE = null
			, string WebPageUK = null
			, string Originator = null
			, string ModifiedBy = null
			, bool? ZoneDiscriminationAvailable = null
			, bool? ReleasedForPublication = null
			, bool? PublishedForUse = null)
		{
			CriteriaBase<FE_TrippingUnit> crit = TrippingUnit_Mapper.GetCriteria(ID, GUID, TrippingClass, Manufacturer, Type, Standard, ModifiedDate
				, AvailableInDK, AvailableInFI, AvailableInNO, AvailableInSE, AvailableInUK
				, Lcurve, Scurve, Icurve, Gcurve
				, NProtection, NProtectionSelect, NProtection50, NProtection100, AtexVerified, DiscriminationUse, DataVerified
				, ArtNo1p, ArtNo2p, ArtNo3p, ArtNo4p, ArtNo1pN, ArtNo3pN, EanNo1p, EanNo2p, EanNo3p, EanNo4p, EanNo1pN, EanNo3pN
				, SelfDefined, DefinitionType, CurveDesignation
				, ObsoleteDK, ObsoleteFI, ObsoleteNO, ObsoleteSE, ObsoleteUK
				, WebPageDK, WebPageFI, WebPageNO, WebPageSE, WebPageUK
				, Originator, ModifiedBy
				, ZoneDiscriminationAvailable, ReleasedForPublication, PublishedForUse);

			// Goes to the criteria overload, which wraps each row.
			return LazyFindAll(crit);
		}

		public ITrippingUnit LazyFindById(int id)
		{
			// The int binds positionally to the ID parameter of the parameter-list LazyFindFirst,
			// with every other filter left at null.
			return LazyFindFirst(id);
		}

		private TrippingUnit_Lazy MakeTUlazy(ITrippingUnit trip)
		{
			// The wrapper receives the loaded row plus one delegate per child relation. Each
			// lambda captures trip and reads trip.ID only when invoked, so each child query runs
			// at that point through the register managers, and nothing is fetched up front.
			return new TrippingUnit_Lazy(trip) {
				GetGProtection = () => RegisterReference.LSIGRprotections.LazyFindFirst(null, trip.ID, ProtectionTypeEnum.Type_G),
				GetSProtection = () => RegisterReference.LSIGRprotections.LazyFindFirst(null, trip.ID, ProtectionTypeEnum.Type_S),
				GetIProtection = () => RegisterReference.LSIGRprotections.LazyFindFirst(null, trip.ID, ProtectionTypeEnum.Type_I),
				GetLProtection = () => RegisterReference.LSIGRprotections.LazyFindFirst(null, trip.ID, ProtectionTypeEnum.Type_L),
				GetTrippingUnitInModules = () => RegisterReference.TrippingUnitInModules.FindAll(TrippingUnitId: trip.ID),
				GetThermalMagnetic = () => RegisterReference.ThermalMagneticTrippingUnits.LazyFindFirst(TrippingUnitID: trip.ID)
			};
		}

		public override List<ITrippingUnit> SlicedFindAll(CriteriaBase<FE_TrippingUnit> crit, int skip = 0, int? take = null
			, params SortCriteria<FE_TrippingUnit>[] sortParameters)
		{
			List<ITrippingUnit> result = new List<ITrippingUnit>();
			// Paging is done by the base; each entry of the page is then wrapped, so this override
			// returns lazy units where the base returns plain ones.
			foreach (ITrippingUnit tu in base.SlicedFindAll(crit, skip, take, sortParameters))
			{
				result.Add(MakeTUlazy(tu));

			}
			return result;
		}
		#endregion Lazy loading

		internal void OneConnectionFullUpdateMultiple(IDbConnection con, List<ITrippingUnit> tus, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			// All stored units are read and keyed by Guid, so incoming units are matched by Guid,
			// not by ID. ToDictionary throws ArgumentException if two stored units share a Guid,
			// and the lookup below throws KeyNotFoundException for an incoming Guid that is not
			// stored.
			Dictionary<string, ITrippingUnit> existingTrips = OneConnectionFindAll(con, null).ToDictionary(bu => bu.Guid);
			List<ITrippingUnit> toBeUpdated = new List<ITrippingUnit>();
			List<IThermalMagneticTrippingUnit> tmtusToBeInserted = new List<IThermalMagneticTrippingUnit>();
			List<ITrippingUnitInModule> modulesToBeInserted = new List<ITrippingUnitInModule>();
			List<ILSIGRprotection> lsigrProtectionsToBeInserted = new List<ILSIGRprotection>();
			foreach (ITrippingUnit trip in tus)
			{
				// An incoming unit is kept unless it is strictly older than the stored one. With a
				// stored LastModified of 10:00, an incoming 11:00 or 10:00 passes, while 09:00 is
				// skipped, and that unit and its children are left as stored.
				if (!(trip.LastModified < existingTrips[trip.Guid].LastModified))
				{
					// The stored ID is adopted so the row update and the children's foreign keys
					// point at the existing row.
					trip.ID = existingTrips[trip.Guid].ID;
					toBeUpdated.Add(trip);
					// Child objects get the adopted ID and are queued; their old rows are deleted
					// below and these are inserted in their place.
					UpdateIdsCollectToBeInserted(trip, modulesToBeInserted, tmtusToBeInserted, lsigrProtectionsToBeInserted);
				}
			}

			// This is a deferred LINQ query over toBeUpdated, enumerated again by each criteria
			// that uses it; toBeUpdated is not changed after this point, so each enumeration sees
			// the same IDs.
			IEnumerable<int> tuIds = toBeUpdated.Select(tu => tu.ID);
			// The IDs of the stored protections of the units being updated are read before any
			// delete, so the adjustments attached to them can still be selected.
			List<int> lsigrPi = ((LSIGRprotection_Manager)RegisterReference.LSIGRprotections).OneConnectionFindDistinctValues(con, FE_LSIGRprotection.ID, CriteriaBase<FE_LSIGRprotection>.IsIn(FE_LSIGRprotection.TrippingUnitID, tuIds)).ConvertAll(o => (int)o);
			// Likewise, the IDs of the stored thermal-magnetic records for those units. The
			// following steps delete, in order: adjustments matched to the protection IDs with
			// types 1 to 3 or to the thermal-magnetic IDs with types 4 and 5, curves of types 1
			// and 2, the protections, the thermal-magnetic records and the module links. The
			// queued protections, thermal-magnetic records and modules are then inserted.
			List<int> tmtuIds = ((ThermalMagneticTrippingUnit_Manager)RegisterReference.ThermalMagneticTrippingUnits).OneConnectionFindDistinctValues(con, FE_ThermalMagneticTrippingUnit.ID, CriteriaBase<FE_ThermalMagneticTrippingUnit>.IsIn(FE_ThermalMagneticTrippingUnit.TrippingUnitID, tuIds)).ConvertAll(o =>(int)o);
			((LSIGRadjustment_Manager)RegisterReference.LSIGRadjustments).OneConnectionDeleteAll(con, CriteriaBase<FE_LSIGRadjustment>.Or(CriteriaBase<FE_LSIGRadjustment>.And(CriteriaBase<FE_LSIGRadjustment>.IsIn(FE_LSIGRadjustment.LSIGRprotectionID, lsigrPi), CriteriaBase<FE_LSIGRadjustment>.IsIn(FE_LSIGRadjustment.AdjustmentType, new List<int>(){1,2,3})), CriteriaBase<FE_LSIGRadjustment>.And(CriteriaBase<FE_LSIGRadjustment>.IsIn(FE_LSIGRadjustment.LSIGRprotectionID, tmtuIds), CriteriaBase<FE_LSIGRadjustment>.IsIn(FE_LSIGRadjustment.AdjustmentType, new List<int>(){5,4}))));
			((ProtectiveDeviceCurve_Manager)RegisterReference.ProtectiveDeviceCurves).OneConnectionDeleteAll(con, CriteriaBase<FE_ProtectiveDeviceCurve>.And(CriteriaBase<FE_ProtectiveDeviceCurve>.IsIn(FE_ProtectiveDeviceCurve.CurveType, new List<int>(){1,2}), CriteriaBase<FE_ProtectiveDeviceCurve>.IsIn(FE_ProtectiveDeviceCurve.TrippingUnitID, tuIds)));
			((LSIGRprotection_Manager)RegisterReference.LSIGRprotections).OneConnectionDeleteAll(con, CriteriaBase<FE_LSIGRprotection>.IsIn(FE_LSIGRprotection.ID, lsigrPi));
			((ThermalMagneticTrippingUnit_Manager)RegisterReference.ThermalMagneticTrippingUnits).OneConnectionDeleteAll(con, CriteriaBase<FE_ThermalMagneticTrippingUnit>.IsIn(FE_ThermalMagneticTrippingUnit.ID, tmtuIds));
			((TrippingUnitInModule_Manager)RegisterReference.TrippingUnitInModules).OneConnectionDeleteAll(con, CriteriaBase<FE_TrippingUnitInModule>.IsIn(FE_TrippingUnitInModule.TrippingUnitID, tuIds));
			((LSIGRprotection_Manager)RegisterReference.LSIGRprotections).FullInsertMultiple(con, lsigrProtectionsToBeInserted);
			((ThermalMagneticTrippingUnit_Manager)RegisterReference.ThermalMagneticTrippingUnits).FullInsertMultiple(con, tmtusToBeInserted);
			((TrippingUnitInModule_Manager)RegisterReference.TrippingUnitInModules).OneConnectionInsertMultiple(con, modulesToBeInserted);
			// The unit rows themselves are updated last, after all old children have been removed
			// and the replacements inserted over the same connection.
			OneConnectionUpdateMultiple(con, toBeUpdated, autogenerateGuid, autoTimestamp);
		}

		internal void OneConnectionFullInsertMultiple(IDbConnection con, List<ITrippingUnit> tus, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			// Units are inserted first. The helper then copies each unit's ID onto its children,
			// so it has to run after the insert has set those IDs, which FullInsert also relies on
			// when it returns entity.ID.
			OneConnectionInsertMultiple(con, tus, autogenerateGuid, autoTimestamp);
			List<ITrippingUnitInModule> modulesToBeInserted = new List<ITrippingUnitInModule>();
			List<IThermalMagneticTrippingUnit> tmtusToBeInserted = new List<IThermalMagneticTrippingUnit>();
			List<ILSIGRprotection> lsigrProtectionsToBeInserted = new List<ILSIGRprotection>();
			foreach (ITrippingUnit tu in tus)
			{
				// Children with a null reference are skipped. After this loop, each queued child
				// carries its unit's ID, and modules, thermal-magnetic records and protections are
				// then inserted in that order over the same connection.
				UpdateIdsCollectToBeInserted(tu, modulesToBeInserted, tmtusToBeInserted, lsigrProtectionsToBeInserted);
			}
			((TrippingUnitInModule_Manager)RegisterReference.TrippingUnitInModules).OneConnectionInsertMultiple(con, modulesToBeInserted);
			((ThermalMagneticTrippingUnit_Manager)RegisterReference.ThermalMagneticTrippingUnits).FullInsertMultiple(con, tmtusToBeInserted);
			((LSIGRprotection_Manager)RegisterReference.LSIGRprotections).FullInsertMultiple(con, lsigrProtectionsToBeInserted);
		}

		/// <summary>
		/// Shared by the insert and update paths, it sets the foreign key on every present child
		/// and appends the child to the matching batch list. Protections are added in L, S, I, G
		/// order, and a unit with no children adds nothing.
		/// </summary>
		private static void UpdateIdsCollectToBeInserted(ITrippingUnit tu, List<ITrippingUnitInModule> modulesToBeInserted, List<IThermalMagneticTrippingUnit> tmtusToBeInserted, List<ILSIGRprotection> lsigrProtectionsToBeInserted)
		{
			// Modules may be null on units not built by the full loaders; a null list is skipped
			// rather than enumerated.
			if (tu.Modules != null)
			{
				foreach (ITrippingUnitInModule module in tu.Modules)
				{
					module.TrippingUnitID = tu.ID;
					modulesToBeInserted.Add(module);
				}
			}
			if (tu.ThermalMagnetic != null)
			{
				tu.ThermalMagnetic.TrippingUnitID = tu.ID;
				tmtusToBeInserted.Add(tu.ThermalMagnetic);
			}
			if (tu.LProtection != null)
			{
				tu.LProtection.TrippingUnitID = tu.ID;
				lsigrProtectionsToBeInserted.Add(tu.LProtection);
			}
			if (tu.SProtection != null)
			{
				tu.SProtection.TrippingUnitID = tu.ID;
				lsigrProtectionsToBeInserted.Add(tu.SProtection);
			}
			if (tu.IProtection != null)
			{
				tu.IProtection.TrippingUnitID = tu.ID;
				lsigrProtectionsToBeInserted.Add(tu.IProtection);
			}
			if (tu.GProtection != null)
			{
				tu.GProtection.TrippingUnitID = tu.ID;
				lsigrProtectionsToBeInserted.Add(tu.GProtection);
			}
		}

		/// <summary>
		/// This method is used to save a TrippingUnit entity with all the its attributes, not ID only (i.e. normal internal references).
		/// These additional attributes are composition-bag relationsships i.e. attributes that are unique only to the TrippingUnit.
		/// The method does not work on attributes that only reference attributes.
		/// </summary>
		/// <param name="entity">An instance of the FE-object TrippingUnit that must be saved</param>
		/// <returns>The ID of the inserted TrippingUnit</returns>
		public int FullInsert(ITrippingUnit entity, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			// Wraps the single entity in a list so it takes the batch path; the returned ID is the
			// one set on the entity during that insert.
			FullInsertMultiple(new List<ITrippingUnit>(){entity}, autogenerateGuid, autoTimestamp);
			return entity.ID;
		}
		public void FullInsertMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			// GetOpenConnection supplies the connection, and the using block disposes it after the
			// whole batch has run.
			using (IDbConnection con = DbAdapter.GetOpenConnection())
			{
				OneConnectionFullInsertMultiple(con, entities, autogenerateGuid, autoTimestamp);
			}
		}

		public void FullUpdate(ITrippingUnit entity, bool autogenerateGuid = false, bool autoTimestamp = true)
		{
			// Single-entity form of the batch update; the entity is skipped there if the stored
			// row has a later LastModified.
			FullUpdateMultiple(new List<ITrippingUnit>(){entity}, autogenerateGuid, autoTimestamp);
		}
		public void FullUpdateMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = true)
		{
			// Same connection handling as FullInsertMultiple, with Guid generation off by default.
			using (IDbConnection con = DbAdapter.GetOpenConnection())
			{
				OneConnectionFullUpdateMultiple(con, entities, autogenerateGuid, autoTimestamp);
			}
		}

		public void FullDelete(ITrippingUnit tu)
		{
			using (IDbConnection con = DbAdapter.GetOpenConnection())
			{
				// The unit row is deleted first, over the same connection as its children. What
				// gets removed afterwards depends on which children are populated on tu, so a unit
				// loaded through FullFindById or FullFindByGuid removes more rows than one whose
				// child references are null.
				OneConnectionDeleteById(con, tu.ID);
				// Module links are deleted by TrippingUnitID, but only when the in-memory unit
				// holds at least one module.
				if (tu.Modules != null && tu.Modules.Count > 0)
				{
					((TrippingUnitInModule_Manager)RegisterReference.TrippingUnitInModules).OneConnectionDeleteAll(con, CriteriaBase<FE_TrippingUnitInModule>.Equals(FE_TrippingUnitInModule.TrippingUnitID, tu.ID));
				}
				// Collects the IDs of adjustments reachable from the in-memory children; they are
				// deleted together at the end.
				List<int> adjustments = new List<int>();
				if (TrippingClass.IsElectronic(tu.TrippingClass))
				{
					if (tu.LProtection != null)
					{
						if (tu.LProtection.IAdjustment != null) adjustments.Add(tu.LProtection.IAdjustment.ID);
						if (tu.LProtection.TAdjustment != null) adjustments.Add(tu.LProtection.TAdjustment.ID);
					}
					if (tu.SProtection != null)
					{
						if (tu.SProtection.IAdjustment != null) adjustments.Add(tu.SProtection.IAdjustment.ID);
						if (tu.SProtection.TAdjustment != null) adjustments.Add(tu.SProtection.TAdjustment.ID);
						if (tu.SProtection.I2TAdjustment != null) adjustments.Add(tu.SProtection.I2TAdjustment.ID);
					}
					if (tu.IProtection != null)
					{
						if (tu.IProtection.IAdjustment != null) adjustments.Add(tu.IProtection.IAdjustment.ID);
						if (tu.IProtection.TAdjustment != null) adjustments.Add(tu.IProtection.TAdjustment.ID);
					}
					if (tu.GProtection != null)
					{
						if (tu.GProtection.IAdjustment != null) adjustments.Add(tu.GProtection.IAdjustment.ID);
						if (tu.GProtection.TAdjustment != null) adjustments.Add(tu.GProtection.TAdjustment.ID);
						if (tu.GProtection.I2TAdjustment != null) adjustments.Add(tu.GProtection.I2TAdjustment.ID);
					}
					((LSIGRprotection_Manager)RegisterReference.LSIGRprotections).OneConnectionDeleteAll(con, CriteriaBase<FE_LSIGRprotection>.Equals(FE_LSIGRprotection.TrippingUnitID, tu.ID));
				}
				else
				{
					// For other units, the thermal and magnetic adjustment IDs are collected and
					// the thermal-magnetic record is deleted by its own ID. The curves for this
					// unit are deleted whether or not a thermal-magnetic record is present.
					if (tu.ThermalMagnetic != null)
					{
						if (tu.ThermalMagnetic.ThermalAdjustment != null) adjustments.Add(tu.ThermalMagnetic.ThermalAdjustment.ID);
						if (tu.ThermalMagnetic.MagneticAdjustment != null) adjustments.Add(tu.ThermalMagnetic.MagneticAdjustment.ID);
						((ThermalMagneticTrippingUnit_Manager)RegisterReference.ThermalMagneticTrippingUnits)
							.OneConnectionDeleteById(con, tu.ThermalMagnetic.ID);

					}
					((ProtectiveDeviceCurve_Manager)RegisterReference.ProtectiveDeviceCurves).OneConnectionDeleteAll(con, CriteriaBase<FE_ProtectiveDeviceCurve>.Equals(FE_ProtectiveDeviceCurve.TrippingUnitID, tu.ID));
				}
				// The adjustment delete runs only when IDs were collected. The protective-device
				// delete that follows is not governed by this if and runs on every call, removing
				// devices that reference this unit.
				if (adjustments.Count > 0) ((LSIGRadjustment_Manager)RegisterReference.LSIGRadjustments).OneConnectionDeleteByIds(con, adjustments.ToArray());
					((ProtectiveDevice_Manager)RegisterReference.ProtectiveDevices).OneConnectionDeleteAll(con, CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.TrippingUnitID, tu.ID));
			}
		}

		public void InsertMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = true)
		{
			// Delegates to the base batch insert; unlike Insert, Guid generation is off by
			// default.
			Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp);
		}
		public void UpdateMultiple(List<ITrippingUnit> entities, bool autogenerateGuid = false, bool autoTimestamp = true)
		{
			// Delegates to the base batch update, with the same defaults as InsertMultiple.
			Protected_UpdateMultiple(entities, autogenerateGuid, autoTimestamp);
		}
	}
}
