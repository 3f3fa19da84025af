/*
 * Gives one database a single entry point: a lazily built shared adapter plus one lazily built
 * manager per table or view. Each manager is constructed with that adapter and, except the custom
 * query manager, with this object as owner. The connection string and encryption flag come from
 * the constructor or from Unlock, which checks a password hash and then rebuilds the string from
 * the subclass's RegEnum, an option string and an operator. Because the adapter and managers are
 * cached on first access, connection settings must be in place before any of them is touched.
 * Connection testing, compaction, version upgrading and a duplicate-key report are also offered.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FebUtil.Entities;

namespace SolmeRa
{
	/// <summary>
	/// Abstract because only a subclass supplies RegEnum, which TestConnection, Unlock and
	/// UpdateDatabaseVersion pass on when building connection strings or updating the schema.
	/// </summary>
	public abstract class CommonRegTables
	{
		/// <summary>
		/// Each of these backing fields stays null until its property getter first runs. It then
		/// holds the same instance for the lifetime of this object, so every caller shares one
		/// adapter and one manager per table.
		/// </summary>
		private SolmeRa.DbUtils.DbAdapters.IDbAdapter _dbAdapter;
		private FebUtil.DbInterface.IManager.ICustomQueryManager _customQueryManager;
		private FebUtil.DbInterface.IManager.ICable_Manager _Cables;
		private FebUtil.DbInterface.IManager.ICable_View _CableView;
		private FebUtil.DbInterface.IManager.ICableDescription_Manager _CableDescriptions;
		private FebUtil.DbInterface.IManager.IBreakerUnit_Manager _BreakerUnits;
		private FebUtil.DbInterface.IManager.IBreakerUnitEan_Manager _BreakerUnitEans;
		private FebUtil.DbInterface.IManager.IBreakerUnitIc_Manager _BreakerUnitIcs;
		private FebUtil.DbInterface.IManager.IBusbarTrunking_Manager _BusbarTrunkings;
		private FebUtil.DbInterface.IManager.ILSIGRadjustment_Manager _LSIGRadjustments;
		private FebUtil.DbInterface.IManager.ILSIGRprotection_Manager _LSIGRprotections;
		private FebUtil.DbInterface.IManager.IProtectiveDevice_Manager _ProtectiveDevices;
		private FebUtil.DbInterface.IManager.IProtectiveDeviceCurve_Manager _ProtectiveDeviceCurves;
		private FebUtil.DbInterface.IManager.IProtectiveDeviceTableData_Manager _ProtectiveDeviceTableDatas;
		private FebUtil.DbInterface.IManager.IProtectiveDeviceSelectivityAndBackup_Manager _ProtectiveDeviceSelectivityAndBackups;
		private FebUtil.DbInterface.IManager.IThermalMagneticTrippingUnit_Manager _ThermalMagneticTrippingUnits;
		private FebUtil.DbInterface.IManager.ITrippingUnit_Manager _TripingUnits;
		private FebUtil.DbInterface.IManager.ITrippingUnitInModule_Manager _TrippingUnitInModule;
		private FebUtil.DbInterface.IManager.IVersion_Manager _Versions;
		private FebUtil.DbInterface.IManager.IProtectiveDeviceTable_Manager _ProtectiveDeviceTables;
		private FebUtil.DbInterface.IManager.ICheckReport_Manager _CheckReports;
		private FebUtil.DbInterface.IManager.ICheckReportContent_Manager _CheckReportContents;
		private FebUtil.DbInterface.IManager.ICheckReportItem_Manager _CheckReportItems;
		private FebUtil.DbInterface.IManager.IBusbarTrunkingType_Manager _BusbarTrunkingTypes;
		private SolmeRa.Managers.DbTables.LanguageDependendText_Manager _LanguageDependendTexts;
		private SolmeRa.Managers.DbTables.ProductTypeDesignation_Manager _ProductTypeDesignations;
		private SolmeRa.Managers.DbTables.Manufacturer_Manager _Manufacturers;
		/// <summary>
		/// Built in both constructors with a reference to this object, so the cache reaches the
		/// database through the same lazily created adapter and managers.
		/// </summary>
		internal readonly SolmeRa.Managers.Entities.Cache_Manager Cache;
		protected abstract FebUtil.DbInterface.RegEnum RegEnum { get; }
		internal string ConnectionString { get; private set; }
		protected FebUtil.DbInterface.Operator OperatingProgram { get; private set; }
		public bool DatabaseEncrypted { get; set; }
		/// <summary>
		/// Read only when the adapter is first created. Set by the constructor and by
		/// InitConnectionString, and forced to true by Unlock.
		/// </summary>
		protected bool _encryptDb { get; private set; }

		/// <summary>
		/// Created on first access from whatever ConnectionString and _encryptDb hold at that
		/// moment. Later changes to those values do not replace an adapter that already exists, and
		/// managers built earlier keep the adapter they were given.
		/// </summary>
		protected SolmeRa.DbUtils.DbAdapters.IDbAdapter DbAdapter
		{
			get
			{
				if (_dbAdapter == null)
				{
					_dbAdapter = SolmeRa.DbUtils.DbAdapters.DbAdapterDispenser.GetAdapter(ConnectionString, _encryptDb);
				}
				return _dbAdapter;
			}
		}
		/// <summary>
		/// Leaves ConnectionString unset and OperatingProgram at the enum's default.
		/// InitConnectionString or Unlock has to run before the adapter or any manager is used.
		/// </summary>
		public CommonRegTables()
		{
			this.Cache = new SolmeRa.Managers.Entities.Cache_Manager(this);
		}


		/// <summary>
		/// InitConnectionString runs before Cache is assigned, so a null or empty string throws
		/// before any cache exists. OperatingProgram starts as FebDok here.
		/// </summary>
		public CommonRegTables(string connectionString, bool encryptDb)
		{
			this._encryptDb = encryptDb;
			this.OperatingProgram = FebUtil.DbInterface.Operator.FebDok;
			this.InitConnectionString(connectionString, encryptDb);
			this.Cache = new SolmeRa.Managers.Entities.Cache_Manager(this);
		}

		/// <summary>
		/// Rejects null or empty input with a plain Exception. Otherwise it overwrites both the
		/// connection string and the encryption flag; it does not validate the string's content.
		/// </summary>
		internal void InitConnectionString(string connectionString, bool encryptDb)
		{
			if (string.IsNullOrEmpty(connectionString))
			{
				throw new Exception("no connection string given");
			}
			this.ConnectionString = connectionString;
			this._encryptDb = encryptDb;
		}

		internal bool VerifyDbPassword(string password)
		{
			// Hashes the password with ASCII input and output alphabets. The result is compared
			// ordinally and case-sensitively with a fixed expected hash, so only an exact match
			// returns true.
			return string.Equals(FebUtil.Operations.PasswordService.HashPassword(
					  password,
					  FebUtil.Operations.InputAlphabetEnum.Ascii,
					  FebUtil.Operations.OutputAlphabetEnum.Ascii)
					, "DB_PASSWORD_HASH_PLACEHOLDER");
		}

		public FebUtil.DbInterface.IManager.ICustomQueryManager CustomQueries
		{
			get
			{
				if (this._customQueryManager == null)
				{
					// Unlike the table managers, the custom query manager receives only the
					// adapter, not this owner object.
					this._customQueryManager = new SolmeRa.Custom.CustomQueryManager(this.DbAdapter);
				}
				return this._customQueryManager;
			}
		}

		/// <summary>
		/// Each public manager property follows one pattern. On the first get it constructs the
		/// concrete manager with the shared DbAdapter and this object, and on later gets it returns
		/// the stored instance.
		/// </summary>
		public FebUtil.DbInterface.IManager.ICable_Manager Cables
		{
			get
			{
				if (this._Cables == null)
				{
					this._Cables = new SolmeRa.Managers.DbTables.Cable_Manager(this.DbAdapter, this);
				}
				return this._Cables;
			}
		}

		/// <summary>
		/// Same lazy pattern, but the instance comes from the Views namespace rather than DbTables.
		/// </summary>
		public FebUtil.DbInterface.IManager.ICable_View CableView
		{
			get
			{
				if (this._CableView == null)
				{
					this._CableView = new SolmeRa.Managers.Views.Cable_View(this.DbAdapter, this);
				}
				return this._CableView;
			}
		}
		
		public FebUtil.DbInterface.IManager.ICableDescription_Manager CableDescriptions
		{
			get
			{
				if (this._CableDescriptions == null)
				{
					this._CableDescriptions = new SolmeRa.Managers.DbTables.CableDescription_Manager(this.DbAdapter, this);
				}
				return this._CableDescriptions;
			}
		}

		public FebUtil.DbInterface.IManager.IBreakerUnit_Manager BreakerUnits
		{
			get
			{
				if (this._BreakerUnits == null)
				{
					this._BreakerUnits = new SolmeRa.Managers.DbTables.BreakerUnit_Manager(this.DbAdapter, this);
				}
				return this._BreakerUnits;
			}
		}

		public FebUtil.DbInterface.IManager.IBreakerUnitEan_Manager BreakerUnitEans
		{
			get
			{
				if (this._BreakerUnitEans == null)
				{
					this._BreakerUnitEans = new SolmeRa.Managers.DbTables.BreakerUnitEan_Manager(this.DbAdapter, this);
				}
				return this._BreakerUnitEans;
			}
		}

		public FebUtil.DbInterface.IManager.IBreakerUnitIc_Manager BreakerUnitIcs
		{
			get
			{
				if (this._BreakerUnitIcs == null)
				{
					this._BreakerUnitIcs = new SolmeRa.Managers.DbTables.BreakerUnitIc_Manager(this.DbAdapter, this);
				}
				return this._BreakerUnitIcs;
			}
		}

		public FebUtil.DbInterface.IManager.IBusbarTrunking_Manager BusbarTrunkings
		{
			get
			{
				if (this._BusbarTrunkings == null)
				{
					this._BusbarTrunkings = new SolmeRa.Managers.DbTables.BusbarTrunking_Manager(this.DbAdapter, this);
				}
				return this._BusbarTrunkings;
			}
		}

		public FebUtil.DbInterface.IManager.ILSIGRadjustment_Manager LSIGRadjustments
		{
			get
			{
				if (this._LSIGRadjustments == null)
				{
					this._LSIGRadjustments = new SolmeRa.Managers.DbTables.LSIGRadjustment_Manager(this.DbAdapter, this);
				}
				return this._LSIGRadjustments;
			}
		}

		public FebUtil.DbInterface.IManager.ILSIGRprotection_Manager LSIGRprotections
		{
			get
			{
				if (this._LSIGRprotections == null)
				{
					this._LSIGRprotections = new SolmeRa.Managers.DbTables.LSIGRprotection_Manager(this.DbAdapter, this);
				}
				return this._LSIGRprotections;
			}
		}

		public FebUtil.DbInterface.IManager.IProtectiveDevice_Manager ProtectiveDevices
		{
			get
			{
				if (this._ProtectiveDevices == null)
				{
					this._ProtectiveDevices = new SolmeRa.Managers.DbTables.ProtectiveDevice_Manager(this.DbAdapter, this);
				}
				return this._ProtectiveDevices;
			}
		}

		public FebUtil.DbInterface.IManager.IProtectiveDeviceCurve_Manager ProtectiveDeviceCurves
		{
			get
			{
				if (this._ProtectiveDeviceCurves == null)
				{
					this._ProtectiveDeviceCurves = new SolmeRa.Managers.DbTables.ProtectiveDeviceCurve_Manager(this.DbAdapter, this);
				}
				return this._ProtectiveDeviceCurves;
			}
		}

		public FebUtil.DbInterface.IManager.IProtectiveDeviceTableData_Manager ProtectiveDeviceTableDatas
		{
			get
			{
				if (this._ProtectiveDeviceTableDatas == null)
				{
					this._ProtectiveDeviceTableDatas = new SolmeRa.Managers.DbTables.ProtectiveDeviceTableData_Manager(this.DbAdapter, this);
				}
				return this._ProtectiveDeviceTableDatas;
			}
		}

		public FebUtil.DbInterface.IManager.IProtectiveDeviceSelectivityAndBackup_Manager ProtectiveDeviceSelectivityAndBackups
		{
			get
			{
				if (this._ProtectiveDeviceSelectivityAndBackups == null)
				{
					this._ProtectiveDeviceSelectivityAndBackups = new SolmeRa.Managers.DbTables.ProtectiveDeviceSelectivityAndBackup_Manager(this.DbAdapter, this);
				}
				return this._ProtectiveDeviceSelectivityAndBackups;
			}
		}

		public FebUtil.DbInterface.IManager.IThermalMagneticTrippingUnit_Manager ThermalMagneticTrippingUnits
		{
			get
			{
				if (this._ThermalMagneticTrippingUnits == null)
				{
					this._ThermalMagneticTrippingUnits = new SolmeRa.Managers.DbTables.ThermalMagneticTrippingUnit_Manager(this.DbAdapter, this);
				}
				return this._ThermalMagneticTrippingUnits;
			}
		}

		public FebUtil.DbInterface.IManager.ITrippingUnit_Manager TrippingUnits
		{
			get
			{
				if (this._TripingUnits == null)
				{
					this._TripingUnits = new SolmeRa.Managers.DbTables.TrippingUnit_Manager(this.DbAdapter, this);
				}
				return this._TripingUnits;
			}
		}

		public FebUtil.DbInterface.IManager.ITrippingUnitInModule_Manager TrippingUnitInModules
		{
			get
			{
				if (this._TrippingUnitInModule == null)
				{
					this._TrippingUnitInModule = new SolmeRa.Managers.DbTables.TrippingUnitInModule_Manager(this.DbAdapter, this);
				}
				return this._TrippingUnitInModule;
			}
		}

		public FebUtil.DbInterface.IManager.IVersion_Manager Versions
		{
			get
			{
				if (this._Versions == null)
				{
					this._Versions = new SolmeRa.Managers.DbTables.Version_Manager(this.DbAdapter, this);
				}
				return this._Versions;
			}
		}

		public FebUtil.DbInterface.IManager.IProtectiveDeviceTable_Manager ProtectiveDeviceTables
		{
			get
			{
				if (this._ProtectiveDeviceTables == null)
				{
					this._ProtectiveDeviceTables = new SolmeRa.Managers.DbTables.ProtectiveDeviceTable_Manager(this.DbAdapter, this);
				}
				return this._ProtectiveDeviceTables;
			}
		}
		
		public FebUtil.DbInterface.IManager.ICheckReport_Manager CheckReports
		{
			get
			{
				if (this._CheckReports == null)
				{
					this._CheckReports = new SolmeRa.Managers.DbTables.CheckReport_Manager(this.DbAdapter, this);
				}
				return this._CheckReports;
			}
		}

		public FebUtil.DbInterface.IManager.ICheckReportContent_Manager CheckReportContents
		{
			get
			{
				if (this._CheckReportContents == null)
				{
					this._CheckReportContents = new SolmeRa.Managers.DbTables.CheckReportContent_Manager(this.DbAdapter, this);
				}
				return this._CheckReportContents;
			}
		}

		public FebUtil.DbInterface.IManager.ICheckReportItem_Manager CheckReportItems
		{
			get
			{
				if (this._CheckReportItems == null)
				{
					this._CheckReportItems = new SolmeRa.Managers.DbTables.CheckReportItem_Manager(this.DbAdapter, this);
				}
				return this._CheckReportItems;
			}
		}

		public FebUtil.DbInterface.IManager.IBusbarTrunkingType_Manager BusbarTrunkingTypes
		{
			get
			{
				if (this._BusbarTrunkingTypes == null)
				{
					this._BusbarTrunkingTypes = new SolmeRa.Managers.DbTables.BusbarTrunkingType_Manager(this.DbAdapter, this);
				}
				return this._BusbarTrunkingTypes;
			}
		}

		/// <summary>
		/// These three managers are internal and exposed by their concrete types rather than
		/// through interfaces, but they are built the same way.
		/// </summary>
		internal SolmeRa.Managers.DbTables.LanguageDependendText_Manager LanguageDependendTexts
		{
			get
			{
				if (this._LanguageDependendTexts == null)
				{
					this._LanguageDependendTexts = new SolmeRa.Managers.DbTables.LanguageDependendText_Manager(this.DbAdapter, this);
				}
				return this._LanguageDependendTexts;
			}
		}

		internal SolmeRa.Managers.DbTables.ProductTypeDesignation_Manager ProductTypeDesignations
		{
			get
			{
				if (this._ProductTypeDesignations == null)
				{
					this._ProductTypeDesignations = new SolmeRa.Managers.DbTables.ProductTypeDesignation_Manager(this.DbAdapter, this);
				}
				return this._ProductTypeDesignations;
			}
		}

		internal SolmeRa.Managers.DbTables.Manufacturer_Manager Manufacturers
		{
			get
			{
				if (this._Manufacturers == null)
				{
					this._Manufacturers = new SolmeRa.Managers.DbTables.Manufacturer_Manager(this.DbAdapter, this);
				}
				return this._Manufacturers;
			}
		}



		/// <summary>
		/// Touching DbAdapter here creates the adapter if needed, so ConnectionString must already
		/// be set.
		/// </summary>
		public bool CompactAndRepair()
		{
			return this.DbAdapter.CompactAndRepair();
		}

		/// <summary>
		/// RegEnum comes from the subclass.
		/// </summary>
		public void UpdateDatabaseVersion()
		{
			// Passes OperatingProgram, which stays Operator.FebDok until Unlock sets it.
			SolmeRa.Custom.DbVersionUpdater.UpdateToLatestVersion(this, RegEnum, OperatingProgram);
		}

		public bool TestConnection(string dbOption, FebUtil.DbInterface.Operator op = FebUtil.DbInterface.Operator.FebDok)
		{
			// A throwaway adapter is built from a connection string derived from RegEnum, dbOption
			// and op, with encryption always on. The cached adapter and ConnectionString are
			// neither used nor changed.
			var t_dbAdapter = SolmeRa.DbUtils.DbAdapters.DbAdapterDispenser.GetAdapter(SolmeRa.DbUtils.Helpers.ConnectionStrings.GetDbConnectionString(this.RegEnum, dbOption, op), true);

			// The using block disposes the connection whether Open succeeds, returns false or
			// throws.
			using (var connection = t_dbAdapter.GetNewConnection())
			{
				try
				{
					connection.Open();
					return true;
				}
				catch (Exception e)
				{
					// The comparison checks for exactly the adapter's no-connection type, so a
					// subclass of it is not matched. Only that exact type yields false; every
					// other exception propagates to the caller.
					if (e.GetType() == t_dbAdapter.GetNoConnectionExceptionType()) { return false; }
					else throw e;
				}
			}

		}

		/// <summary>
		/// On a wrong password it throws before changing any state. On success it records op and
		/// replaces the connection string, with encryption forced to true.
		/// </summary>
		public void Unlock(string password, string dbOptionString, FebUtil.DbInterface.Operator op)
		{
			if (!this.VerifyDbPassword(password))
				throw new StackOverflowException("SecurityProblems");

			// OperatingProgram is set first so a later UpdateDatabaseVersion uses op. Both
			// assignments affect the adapter only if it has not been created yet.
			this.OperatingProgram = op;
			InitConnectionString(SolmeRa.DbUtils.Helpers.ConnectionStrings.GetDbConnectionString(this.RegEnum, dbOptionString, op), true);
		}

		/// <summary>
		/// Reports one message per checked table through the callback, in a fixed order: seven
		/// counts, then a closing marker. Each count comes from reading a single key column with a
		/// null second argument and counting distinct values that appear more than once.
		/// </summary>
		public void TestValidity(Action<string> callback)
		{
			var t_Cables = this.Cables.FindSelectedValues(new List<FE_Cable> { FE_Cable.Guid }, null);
			// N counts duplicated values, not duplicated rows. For GUIDs a, a, b, c, c, c, the
			// groups are a(2), b(1) and c(3), giving N = 2. LINQ GroupBy accepts a null key, so
			// several null GUIDs form one group and count once.
			int N = t_Cables.Select(v => (string)v[0]).GroupBy(g => g).Where(g => g.Count() > 1).Count();
			callback(string.Format("{0} GUIDs are used by two or more Cables.", N)); 

			var t_BusbarTrunkings = this.BusbarTrunkings.FindSelectedValues(new List<FE_BusbarTrunking> { FE_BusbarTrunking.Guid }, null);
			N = t_BusbarTrunkings.Select(v => (string)v[0]).GroupBy(g => g).Where(g => g.Count() > 1).Count();
			callback(string.Format("{0} GUIDs are used by two or more BusbarTrunkings.", N));

			var t_ProtectiveDevices = this.ProtectiveDevices.FindSelectedValues(new List<FE_ProtectiveDevice> { FE_ProtectiveDevice.Guid }, null);
			N = t_ProtectiveDevices.Select(v => (string)v[0]).GroupBy(g => g).Where(g => g.Count() > 1).Count();
			callback(string.Format("{0} GUIDs are used by two or more ProtectiveDevices.", N));

			var t_TrippingUnits = this.TrippingUnits.FindSelectedValues(new List<FE_TrippingUnit> { FE_TrippingUnit.Guid }, null);
			N = t_TrippingUnits.Select(v => (string)v[0]).GroupBy(g => g).Where(g => g.Count() > 1).Count();
			callback(string.Format("{0} GUIDs are used by two or more TrippingUnits.", N));

			var t_BreakerUnits = this.BreakerUnits.FindSelectedValues(new List<FE_BreakerUnit> { FE_BreakerUnit.Guid }, null);
			N = t_BreakerUnits.Select(v => (string)v[0]).GroupBy(g => g).Where(g => g.Count() > 1).Count();
			callback(string.Format("{0} GUIDs are used by two or more BreakerUnits.", N));

			// IDs are turned into text with ToString instead of a string cast, so non-string ID
			// values are grouped by their text form.
			var t_BreakerUnitEans = this.BreakerUnitEans.FindSelectedValues(new List<FE_BreakerUnitEan> { FE_BreakerUnitEan.ID }, null);
			N = t_BreakerUnitEans.Select(v => v[0].ToString()).GroupBy(g => g).Where(g => g.Count() > 1).Count();
			callback(string.Format("{0} IDs are used by two or more BreakerUnitEans.", N));

			var t_ProtectiveDeviceTables = this.ProtectiveDeviceTables.FindSelectedValues(new List<FE_ProtectiveDeviceTable> { FE_ProtectiveDeviceTable.Guid }, null);
			N = t_ProtectiveDeviceTables.Select(v => (string)v[0]).GroupBy(g => g).Where(g => g.Count() > 1).Count();
			callback(string.Format("{0} GUIDs are used by two or more ProtectiveDeviceTables.", N));


			// Sent last, after every table count, so a receiver can tell the run has finished.
			callback(" -   D O N E   C H E C K I N G   - "); 
		}

		
	}

}
