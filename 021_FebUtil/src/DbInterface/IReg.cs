using FebUtil.DbInterface.IManager;
using FebUtil.Entities;

namespace FebUtil.DbInterface
{
    /// <summary>
    /// Shared contract for both registries: connection, unlocking, version upgrade, maintenance and
    /// the product library managers both expose.
    /// </summary>
    public interface IReg
    {
        /// <summary>
        /// Unlocks the database with the given password; the operator selects which provider and
        /// database kind the option string is read for.
        /// </summary>
        void Unlock(string password, string dbOptionString, Operator op);
        /// <summary>
        /// Brings the database schema up to the version this program expects; call it after a
        /// successful unlock.
        /// </summary>
        void UpdateDatabaseVersion();

        /// <summary>
        /// Checks whether a connection can be opened with the given option string; the operator
        /// defaults to FebDok when omitted.
        /// </summary>
        bool TestConnection(string dbOption, Operator op = Operator.FebDok);

        /// <summary>
        /// IBreakerUnitEansManager
        /// </summary>
        FebUtil.DbInterface.IManager.IBreakerUnitEan_Manager BreakerUnitEans { get; }

        /// <summary>
        /// IBreakerUnitIcManager
        /// </summary>
        FebUtil.DbInterface.IManager.IBreakerUnitIc_Manager BreakerUnitIcs { get; }

        /// <summary>
        /// IBreakerUnitManager
        /// </summary>
        FebUtil.DbInterface.IManager.IBreakerUnit_Manager BreakerUnits { get; }

        /// <summary>
        /// IBusbarTrunkingsManager
        /// </summary>
        FebUtil.DbInterface.IManager.IBusbarTrunking_Manager BusbarTrunkings { get; }

        /// <summary>
        /// IBusbarTrunkingTypesManager
        /// </summary>
        FebUtil.DbInterface.IManager.IBusbarTrunkingType_Manager BusbarTrunkingTypes { get; }

        /// <summary>
        /// ICableManager
        /// </summary>
        FebUtil.DbInterface.IManager.ICable_Manager Cables { get; }

        /// <summary>
        /// ICableDescriptionManager
        /// </summary>
        FebUtil.DbInterface.IManager.ICableDescription_Manager CableDescriptions { get; }

        /// <summary>
        /// CableViewManager
        /// </summary>
        FebUtil.DbInterface.IManager.ICable_View CableView { get; }

        /// <summary>
        /// CustomQuery Manager
        /// </summary>
        FebUtil.DbInterface.IManager.ICustomQueryManager CustomQueries { get; }

        /// <summary>
        /// LSIGRadjustmentsManager
        /// </summary>
        FebUtil.DbInterface.IManager.ILSIGRadjustment_Manager LSIGRadjustments { get; }

        /// <summary>
        /// LSIGRprotectionsManager
        /// </summary>
        FebUtil.DbInterface.IManager.ILSIGRprotection_Manager LSIGRprotections { get; }

        /// <summary>
        /// ProtectiveDeviceCurveManager
        /// </summary>
        FebUtil.DbInterface.IManager.IProtectiveDeviceCurve_Manager ProtectiveDeviceCurves { get; }

        /// <summary>
        /// ProtectiveDeviceManager
        /// </summary>
        FebUtil.DbInterface.IManager.IProtectiveDevice_Manager ProtectiveDevices { get; }

        /// <summary>
        /// ProtectiveDeviceTableDataManager
        /// </summary>
        FebUtil.DbInterface.IManager.IProtectiveDeviceTableData_Manager ProtectiveDeviceTableDatas { get; }

        /// <summary>
        /// ProtectiveDeviceTableManager
        /// </summary>
        FebUtil.DbInterface.IManager.IProtectiveDeviceTable_Manager ProtectiveDeviceTables { get; }

        /// <summary>
        /// ProtectiveDeviceSelectivityAndBackups_Manager
        /// </summary>
        FebUtil.DbInterface.IManager.IProtectiveDeviceSelectivityAndBackup_Manager ProtectiveDeviceSelectivityAndBackups { get; }

        /// <summary>
        /// ThermalMagneticTrippingUnitsManager
        /// </summary>
        FebUtil.DbInterface.IManager.IThermalMagneticTrippingUnit_Manager ThermalMagneticTrippingUnits { get; }

        /// <summary>
        /// TrippingUnitInModuleManager
        /// </summary>
        FebUtil.DbInterface.IManager.ITrippingUnitInModule_Manager TrippingUnitInModules { get; }

        /// <summary>
        /// TrippingUnitManager
        /// </summary>
        FebUtil.DbInterface.IManager.ITrippingUnit_Manager TrippingUnits { get; }

	    /// <summary>
	    /// Check report managers for report content, the items within a report and the reports
	    /// themselves.
	    /// </summary>
	    FebUtil.DbInterface.IManager.ICheckReportContent_Manager CheckReportContents { get; }

		FebUtil.DbInterface.IManager.ICheckReportItem_Manager CheckReportItems { get; }

		FebUtil.DbInterface.IManager.ICheckReport_Manager CheckReports { get; }

		/// <summary>
		/// Version Manager
		/// </summary>
		FebUtil.DbInterface.IManager.IVersion_Manager Versions { get; }
        /// <summary>
        /// Compact and repair this registry
        /// </summary>
        bool CompactAndRepair();

        /// <summary>
        /// Test validity of this registry
        /// </summary>
        /// <param name="callback">delegate to call on problems</param>
        void TestValidity(System.Action<string> callback);
    }
}
