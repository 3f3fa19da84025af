/*
 * Wraps two cached modal WinForms dialogs, a protective device register and a protective device
 * table dialog, behind entry points that each prepare one dialog for a single use and then show
 * it. Each entry point writes a usage mode and its inputs onto the dialog, hands it a back
 * reference to this object and calls ShowDialog; after the register dialog closes, EmptyGrid is
 * called. Selection methods copy the dialog's result into SelPd or
 * UpstreamProtectiveDeviceSelectedRecordId only when the dialog closes with OK. Both dialogs are
 * created once and reused, so a setting stays on them until a later entry point overwrites it. The
 * IFC export getters read lists that PdIfcExport leaves on the register dialog, so PdIfcExport
 * must run first.
 */
namespace LorroMex
{
    using MelmeVik;
    using FebUtil.DbInterface;
    using FebUtil.Entities;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Every member reads and writes dialog properties directly, which WinForms allows only on the
    /// thread that created the dialogs, so this class belongs on the UI thread.
    /// </summary>
    public class FebProtectiveDeviceRegister
    {
        /// <summary>
        /// Backing field for PdRegDlg; null until the getter first runs, or after the setter has
        /// been given null.
        /// </summary>
        private LorroMexRegDlg _PdRegDlg;
        private LorroMexTableDlg _PdTableRegDlg;

        public event EventHandler<LorroMexRegEventArgs> LorroMexRegCheckPd;

        /// <summary>
        /// Returns false without raising anything when nobody is subscribed; true only means the
        /// handlers were invoked, not what they decided. The event is copied to a local first so
        /// that a handler detaching between the null test and the call cannot leave a null delegate
        /// to invoke.
        /// </summary>
        public bool SendLorroMexRegCheckPdEvent(LorroMexRegEventArgs argument)
        {
            EventHandler<LorroMexRegEventArgs> lorroMexRegCheckPd = this.LorroMexRegCheckPd;
            if (lorroMexRegCheckPd == null)
            {
                return false;
            }
            lorroMexRegCheckPd(this, argument);
            return true;
        }

        /// <summary>
        /// Set only by the two selection methods on OK. Several entry points clear it before
        /// showing the dialog, so after a cancelled selection it is null rather than the previous
        /// device.
        /// </summary>
        public IProtectiveDevice SelPd { get; set; }

        /// <summary>
        /// Returns 0 when nothing is selected; for example, after SelectProtectiveDevice has
        /// returned false this reads 0.
        /// </summary>
        public long SelectedProtectiveDeviceRecordId
        {
            get
            {
                if (this.SelPd != null)
                {
                    return this.SelPd.ID;
                }
                return 0L;
            }
        }

        /// <summary>
        /// Returns an empty string when nothing is selected, matching the 0 returned by the record
        /// id.
        /// </summary>
        public string SelectedProtectiveDeviceGuid
        {
            get
            {
                if (this.SelPd != null)
                {
                    return this.SelPd.Guid;
                }
                return "";
            }
        }

        /// <summary>
        /// False both when nothing is selected and when the selected device has any definition type
        /// other than SelfDefined.
        /// </summary>
        public bool UserDefinedPd
        {
            get
            {
                return ((this.SelPd != null) && (this.SelPd.DefinitionType == DefinitionEnum.SelfDefined));
            }
        }

        /// <summary>
        /// The first read creates the dialog and later reads reuse it, so values written by one
        /// entry point persist into later calls unless overwritten. Assigning null disposes the
        /// current dialog and the next read creates a new one; assigning a different dialog
        /// replaces the reference without disposing the old one.
        /// </summary>
        public LorroMexRegDlg PdRegDlg
        {
            get
            {
                if (this._PdRegDlg == null)
                {
                    this._PdRegDlg = new LorroMexRegDlg();
                }
                return this._PdRegDlg;
            }
            set
            {
                if ((value == null) && (this._PdRegDlg != null))
                {
                    this._PdRegDlg.Dispose();
                }
                this._PdRegDlg = value;
            }
        }

        /// <summary>
        /// Opens the register in the given usage and country, with no circuit instance and zero I2t
        /// values. No selection is read back, so SelPd is null afterwards.
        /// </summary>
        public void ProtectiveDeviceRegister(RegistryUsageEnum registryUsage, CountryEnum country)
        {
            this.SelPd = null;
            this.PdRegDlg.Country = country;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            this.PdRegDlg.RegistryUsage = registryUsage;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            // The dialog gets a reference back to this object so it can raise LorroMexRegCheckPd and
            // reach the other dialogs while it is open.
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            this.PdRegDlg.ShowDialog();
            // EmptyGrid is called after the modal dialog has closed, whatever the result, so the
            // cached dialog is reset before its next use.
            this.PdRegDlg.EmptyGrid();
        }

        /// <summary>
        /// Opens the register in SelectInstance mode with the circuit's limits (Ib, Iz, IkMax,
        /// IkMin and both conductor I2t values) and the devices already used in the plant. It sets
        /// SelPd from the dialog's SelPD and returns true only on DialogResult.OK. Any other result
        /// returns false and leaves SelPd null.
        /// </summary>
        public bool SelectProtectiveDevice(DesignBasisEnum designBasis, CircuitTerminationTypeEnum circuitTerminationType, CircuitProtectiveDeviceFunctionEnum protectiveDeviceFunction, DistributionBoardOperationEnum distributionBoardOperation, DistributionBoardOperationEnum loadBoardOperation, bool requiresRcbd, float rIb, float rIz, float rIkMax, float rIkMin, float LineConductorI2t, float PEConductorI2t, List<ProtectiveDeviceAppliedCount> ProtectiveDevicesInPlant)
        {
            this.SelPd = null;
            this.PdRegDlg.DesignBasis = designBasis;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            // The country is derived from the design basis instead of being passed in, so it
            // always matches designBasis.
            this.PdRegDlg.Country = DesignBasis.Country(designBasis);
            this.PdRegDlg.CircuitTerminationType = circuitTerminationType;
            this.PdRegDlg.ProtectiveDeviceFunction = protectiveDeviceFunction;
            this.PdRegDlg.DistributionBoardOperation = distributionBoardOperation;
            this.PdRegDlg.LoadBoardOperation = loadBoardOperation;
            this.PdRegDlg.RequiresRcbo = requiresRcbd;
            this.PdRegDlg.Ib = rIb;
            this.PdRegDlg.Iz = rIz;
            this.PdRegDlg.IkMax = rIkMax;
            this.PdRegDlg.IkMin = rIkMin;
            this.PdRegDlg.LineConductorI2t = LineConductorI2t;
            this.PdRegDlg.PEConductorI2t = PEConductorI2t;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.SelectInstance;
            this.PdRegDlg.ProtectiveDevicesInPlant = ProtectiveDevicesInPlant;
            this.PdRegDlg.ExternalReg = null;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            // SelPD is copied before EmptyGrid runs, so the result is taken from the dialog as it
            // was when it closed.
            if (this.PdRegDlg.ShowDialog() == DialogResult.OK)
            {
                this.SelPd = this.PdRegDlg.SelPD;
                this.PdRegDlg.EmptyGrid();
                return true;
            }
            this.PdRegDlg.EmptyGrid();
            return false;
        }

        /// <summary>
        /// Like SelectProtectiveDevice, but the dialog is driven by catalogue criteria
        /// (manufacturer, breaker unit type and rating, rated current, performance classes, release
        /// type) instead of circuit values. The country may be null here, and the return value and
        /// SelPd follow the same OK-only rule.
        /// </summary>
        public bool SelectProtectiveDeviceCriteriaDefined(CountryEnum? country, string manufacturer, string breakerUnitType, float breakerUnitRatedIn, float ratedInProtection, string performanceClasses, string releaseType)
        {
            this.SelPd = null;
            this.PdRegDlg.Country = country;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            this.PdRegDlg.ProtectiveDeviceManufacturer = manufacturer;
            this.PdRegDlg.ProtectiveDeviceBreakerUnitType = breakerUnitType;
            this.PdRegDlg.ProtectiveDeviceBreakerUnitRatedIn = breakerUnitRatedIn;
            this.PdRegDlg.ProtectiveDeviceRatedInProtection = ratedInProtection;
            this.PdRegDlg.ProtectiveDevicePerformanceClasses = performanceClasses;
            this.PdRegDlg.ProtectiveDeviceReleaseType = releaseType;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.SelectCriteriaDefined;
            // The register usage is set explicitly because an earlier Febdok entry point may have
            // left BreakerUnit or TrippingUnit on the cached dialog.
            this.PdRegDlg.ProtectiveDeviceRegisterUsage = ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice;
            this.PdRegDlg.ExternalReg = null;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            if (this.PdRegDlg.ShowDialog() == DialogResult.OK)
            {
                this.SelPd = this.PdRegDlg.SelPD;
                this.PdRegDlg.EmptyGrid();
                return true;
            }
            this.PdRegDlg.EmptyGrid();
            return false;
        }

        /// <summary>
        /// Displays one existing circuit device. circuitProtectiveDeviceInstance must not be null,
        /// since its ProtectiveDeviceUsed is read before the dialog opens; nothing is read back
        /// afterwards.
        /// </summary>
        public void ShowProtectiveDeviceInstance(CountryEnum country, CircuitProtectiveDevice circuitProtectiveDeviceInstance, float LineConductorI2t, float PEConductorI2t)
        {
            this.SelPd = null;
            this.PdRegDlg.Country = country;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.ShowInstance;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = circuitProtectiveDeviceInstance;
            this.PdRegDlg.ProtectiveDeviceInstance = circuitProtectiveDeviceInstance.ProtectiveDeviceUsed;
            this.PdRegDlg.LineConductorI2t = LineConductorI2t;
            this.PdRegDlg.PEConductorI2t = PEConductorI2t;
            this.PdRegDlg.ExternalReg = null;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            this.PdRegDlg.ShowDialog();
            this.PdRegDlg.EmptyGrid();
        }

        /// <summary>
        /// Same lazy creation as PdRegDlg: the dialog is built once and reused, assigning null
        /// disposes it, and assigning another dialog does not dispose the old one.
        /// </summary>
        public LorroMexTableDlg PdTableRegDlg
        {
            get
            {
                if (this._PdTableRegDlg == null)
                {
                    this._PdTableRegDlg = new LorroMexTableDlg();
                }
                return this._PdTableRegDlg;
            }
            set
            {
                if ((value == null) && (this._PdTableRegDlg != null))
                {
                    this._PdTableRegDlg.Dispose();
                }
                this._PdTableRegDlg = value;
            }
        }

        public ProtectiveDeviceTablesShowEnum ProtDeviceTableSelect { get; set; }

        /// <summary>
        /// Opens the table dialog in FebBib mode over all tables, with no country and no external
        /// register.
        /// </summary>
        public void FebBibProtectiveDeviceTables()
        {
            this.PdTableRegDlg.RegisterUsage = LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum.FebBib;
            this.PdTableRegDlg.SelTable = ProtectiveDeviceTablesShowEnum.AllTables;
            this.PdTableRegDlg.ExternalReg = null;
            this.PdTableRegDlg.Country = null;
            this.PdTableRegDlg.LorroMexClassInstance = this;
            // These lines reset the register dialog, not the table dialog, clearing I2t values and
            // the external register left from an earlier call. Touching PdRegDlg also creates it
            // if it does not exist yet. The same reset appears in every table entry point except
            // SelectUpstreamProtectiveDeviceByBackupTable.
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdTableRegDlg.ShowDialog();
        }

        /// <summary>
        /// Read-only display of the tables in ShowRegister mode; by default it shows all of them.
        /// </summary>
        public void ShowProtectiveDeviceTables(ProtectiveDeviceTablesShowEnum showProtectiveDeviceTables = ProtectiveDeviceTablesShowEnum.AllTables)
        {
            this.PdTableRegDlg.RegisterUsage = LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum.ShowRegister;
            this.PdTableRegDlg.SelTable = showProtectiveDeviceTables;
            this.PdTableRegDlg.ExternalReg = null;
            this.PdTableRegDlg.Country = null;
            this.PdTableRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdTableRegDlg.ShowDialog();
        }

        /// <summary>
        /// Shows the backup or discrimination table for one upstream and downstream device pair,
        /// identified by Guid; discriminationTable decides which table is shown. irUpstream and
        /// irDownstream default to 1 when they are not given.
        /// </summary>
        public void ShowActualProtectiveDeviceTable(string protectiveDeviceGuidUpstream, string protectiveDeviceGuidDownstream, float minVoltageLevel, bool discriminationTable, float irUpstream = 1f, float irDownstream = 1f)
        {
            this.PdTableRegDlg.RegisterUsage = LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum.ShowTable;
            this.PdTableRegDlg.ExternalReg = null;
            this.PdTableRegDlg.ProtectiveDeviceGuidUpstream = protectiveDeviceGuidUpstream;
            this.PdTableRegDlg.ProtectiveDeviceGuidDownstream = protectiveDeviceGuidDownstream;
            this.PdTableRegDlg.IrUpstream = irUpstream;
            this.PdTableRegDlg.IrDownstream = irDownstream;
            this.PdTableRegDlg.MinVoltageLevel = minVoltageLevel;
            if (discriminationTable)
            {
                this.PdTableRegDlg.SelTable = ProtectiveDeviceTablesShowEnum.DiscriminationTables;
            }
            else
            {
                this.PdTableRegDlg.SelTable = ProtectiveDeviceTablesShowEnum.BackupTables;
            }
            // No country (null) keeps the table dialog from filtering by country.
            this.PdTableRegDlg.Country = null;
            this.PdTableRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdTableRegDlg.ShowDialog();
        }

        /// <summary>
        /// Opens the backup tables in SelectUpstreamDevice mode for the given downstream device,
        /// restricted by the minimum voltage level, the minimum upstream rated current, minIc and
        /// the country. On OK it stores the chosen record id and returns true. Otherwise it returns
        /// false and leaves UpstreamProtectiveDeviceSelectedRecordId at whatever value it already
        /// held.
        /// </summary>
        public bool SelectUpstreamProtectiveDeviceByBackupTable(bool showObsoleteProtectiveDevices, CountryEnum country, string protectiveDeviceGuidDownstream, float minVoltageLevel, float minRatedInProtectionUpstream, float minIc)
        {
            this.PdTableRegDlg.RegisterUsage = LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum.SelectUpstreamDevice;
            this.PdTableRegDlg.ExternalReg = null;
            this.PdTableRegDlg.ProtectiveDeviceGuidDownstream = protectiveDeviceGuidDownstream;
            this.PdTableRegDlg.MinVoltageLevel = minVoltageLevel;
            this.PdTableRegDlg.MinRatedInProtectionUpstream = minRatedInProtectionUpstream;
            this.PdTableRegDlg.MinIc = minIc;
            this.PdTableRegDlg.SelTable = ProtectiveDeviceTablesShowEnum.BackupTables;
            this.PdTableRegDlg.Country = country;
            this.PdTableRegDlg.LorroMexClassInstance = this;
            if (this.PdTableRegDlg.ShowDialog() == DialogResult.OK)
            {
                this.UpstreamProtectiveDeviceSelectedRecordId = this.PdTableRegDlg.ProtectiveDeviceInstanceRecordId;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Not cleared before each selection, so read it only after
        /// SelectUpstreamProtectiveDeviceByBackupTable has returned true.
        /// </summary>
        public long UpstreamProtectiveDeviceSelectedRecordId { get; set; }

        /// <summary>
        /// Runs the register in IfcExport mode. It returns how many device records the dialog
        /// collected, or 0 when the dialog is not closed with OK. For example, a return of 3 means
        /// GetIfcPdExportRecord accepts indexes 0, 1 and 2.
        /// </summary>
        public int PdIfcExport(CountryEnum country)
        {
            this.SelPd = null;
            this.PdRegDlg.Country = country;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.IfcExport;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdRegDlg.LorroMexClassInstance = this;
            if (this.PdRegDlg.ShowDialog() == DialogResult.OK)
            {
                this.PdRegDlg.EmptyGrid();
                return this.PdRegDlg.PdRecords.Count;
            }
            this.PdRegDlg.EmptyGrid();
            return 0;
        }

        /// <summary>
        /// The index must run from 0 to one less than the count returned by PdIfcExport; the value
        /// comes from the list the last export left on the dialog.
        /// </summary>
        public int GetIfcPdExportRecord(int recordCountNumber)
        {
            return this.PdRegDlg.PdRecords[recordCountNumber];
        }

        /// <summary>
        /// Breaker unit and tripping unit records have their own counts, read directly from the
        /// dialog rather than returned by PdIfcExport; they reflect whatever the last export run
        /// left there.
        /// </summary>
        public int GetIfcBreakerUnitExportCount()
        {
            return this.PdRegDlg.BreakerUnitRecords.Count;
        }

        public int GetIfcBreakerUnitExportRecord(int recordCountNumber)
        {
            return this.PdRegDlg.BreakerUnitRecords[recordCountNumber];
        }

        public int GetIfcTrippingUnitExportCount()
        {
            return this.PdRegDlg.TrippingUnitRecords.Count;
        }

        public int GetIfcTrippingUnitExportRecord(int recordCountNumber)
        {
            return this.PdRegDlg.TrippingUnitRecords[recordCountNumber];
        }

        /// <summary>
        /// Opens the Febdok register limited to breaker units. Like the other Febdok entry points,
        /// it clears the country and the circuit instance but leaves SelPd untouched.
        /// </summary>
        public void BreakerUnitRegister()
        {
            this.PdRegDlg.Country = null;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.Febdok;
            this.PdRegDlg.ProtectiveDeviceRegisterUsage = ProtectiveDeviceRegisterUsageEnum.BreakerUnit;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            this.PdRegDlg.ShowDialog();
            this.PdRegDlg.EmptyGrid();
        }

        /// <summary>
        /// Same setup as BreakerUnitRegister, but the register is limited to tripping units.
        /// </summary>
        public void TrippingUnitRegister()
        {
            this.PdRegDlg.Country = null;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.Febdok;
            this.PdRegDlg.ProtectiveDeviceRegisterUsage = ProtectiveDeviceRegisterUsageEnum.TrippingUnit;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            this.PdRegDlg.ShowDialog();
            this.PdRegDlg.EmptyGrid();
        }

        /// <summary>
        /// Parameterless overload that opens the Febdok register of complete protective devices
        /// with the country cleared, unlike the overload that takes a usage and a country.
        /// </summary>
        public void ProtectiveDeviceRegister()
        {
            this.PdRegDlg.Country = null;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.Febdok;
            this.PdRegDlg.ProtectiveDeviceRegisterUsage = ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            this.PdRegDlg.ShowDialog();
            this.PdRegDlg.EmptyGrid();
        }

        /// <summary>
        /// Same dialog setup as the parameterless ProtectiveDeviceRegister, plus an external
        /// register that serves as the destination and the export flag.
        /// </summary>
        public void ProtectiveDeviceRegisterExport(ITorletraReg exportDatabase)
        {
            this.PdRegDlg.Country = null;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.Febdok;
            this.PdRegDlg.ProtectiveDeviceRegisterUsage = ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice;
            // The other register entry points set ExternalReg back to null, which detaches this
            // database from the cached dialog on their next call.
            this.PdRegDlg.ExternalReg = exportDatabase;
            this.PdRegDlg.ExportToExternalDb = true;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            this.PdRegDlg.ShowDialog();
            this.PdRegDlg.EmptyGrid();
        }

        /// <summary>
        /// Counterpart of the export: the external register is the source and the import flag is
        /// set on the register dialog.
        /// </summary>
        public void ProtectiveDeviceRegisterImport(ITorletraReg importDatabase)
        {
            this.PdRegDlg.Country = null;
            this.PdRegDlg.CircuitProtectiveDeviceInstance = null;
            this.PdRegDlg.RegistryUsage = RegistryUsageEnum.Febdok;
            this.PdRegDlg.ProtectiveDeviceRegisterUsage = ProtectiveDeviceRegisterUsageEnum.ProtectiveDevice;
            this.PdRegDlg.ExternalReg = importDatabase;
            this.PdRegDlg.ImportFromExternalDb = true;
            this.PdTableRegDlg.ExportToExternalDb = false;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.BackColor = FebGui.WinForms.FebColors.DlgWindowBackgroundColour;
            this.PdRegDlg.ShowDialog();
            this.PdRegDlg.EmptyGrid();
        }

        /// <summary>
        /// Table counterpart of ProtectiveDeviceRegisterExport: FebBib mode over all tables, with
        /// the external register as destination and the export flag set on the table dialog.
        /// </summary>
        public void ProtectiveDeviceTableRegisterExport(ITorletraReg exportDatabase)
        {
            this.PdTableRegDlg.RegisterUsage = LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum.FebBib;
            this.PdTableRegDlg.SelTable = ProtectiveDeviceTablesShowEnum.AllTables;
            this.PdTableRegDlg.ExternalReg = exportDatabase;
            this.PdTableRegDlg.ExportToExternalDb = true;
            this.PdTableRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdTableRegDlg.ShowDialog();
        }

        /// <summary>
        /// Table counterpart of the import, with the external register as the source and the import
        /// flag set on the table dialog.
        /// </summary>
        public void ProtectiveDeviceTableRegisterImport(ITorletraReg importDatabase)
        {
            this.PdTableRegDlg.RegisterUsage = LorroMexTableDlg.ProtectiveDeviceTablesRegisterUsageEnum.FebBib;
            this.PdTableRegDlg.SelTable = ProtectiveDeviceTablesShowEnum.AllTables;
            this.PdTableRegDlg.ExternalReg = importDatabase;
            this.PdTableRegDlg.ImportFromExternalDb = true;
            this.PdTableRegDlg.LorroMexClassInstance = this;
            this.PdRegDlg.LineConductorI2t = 0f;
            this.PdRegDlg.PEConductorI2t = 0f;
            this.PdRegDlg.ExternalReg = null;
            this.PdTableRegDlg.ShowDialog();
        }
    }
}
