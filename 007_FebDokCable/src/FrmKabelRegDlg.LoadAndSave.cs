/*
 * Lists cables from one of two registers, shows the chosen cable's data and impedances on two more
 * tab pages, and lets the user add, edit, delete, print or pick a cable. Load reads the public
 * fields the caller has set, prepares the combos and starts the background list load, whose query
 * comes from GetFilterDic. Each filter combo calls RefreshList, which starts the worker again. A
 * row change goes through DoSelectionChanged: it first offers to save pending edits and then fills
 * both pages from SelCable with bInit set, so that filling them does not count as an edit. Edits
 * set bChanged through MarkChanged, the New/Store and Delete/Cancel buttons switch roles on bNew
 * and bChanged, and SaveChanges copies the pages back into SelCable before it inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FebDokCable.Properties;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;
using SelteVel;
using SolreRen;

namespace FebDokCable
{
    public partial class FrmKabelRegDlg : FebDokBaseForm
    {
        #region Values set by FebCableRegister

        /// <summary>
        /// Sets the dialog's mode and must be set before the form loads. Load derives bSelect,
        /// bFebBib and bFebdok from it, and ShowInstance makes the data pages read-only and shows
        /// one given cable.
        /// </summary>
        public RegistryUsageEnum registryUsage = RegistryUsageEnum.Febdok;
        /// <summary>
        /// Picks which country's entries in a cable's Availability and Descriptions dictionaries
        /// are read and written, and which country the availability filter and the list rows use.
        /// </summary>
        public CountryEnum CableForCountry = CountryEnum.no;
        /// <summary>
        /// The preferred cable types of the design basis, separated by ';'.
        /// </summary>
        public string defaultCableTypes = "";
        /// <summary>
        /// Frequency in Hz, used only through rOmega to turn stored inductances into shown
        /// reactances; at the default 50 Hz, ω is about 314.16.
        /// </summary>
        public float frequency = 50f;
        public string selectedManufacturer = "";
        public DesignBasisEnum designBasis;
        public CircuitTerminationTypeEnum circuitTerminationType;
        public CableBtsSelectEnum CableBtsSelect;
        /// <summary>
        /// The three laying configurations go unchanged into FindIz in CalculateIz.
        /// loadLaying.LoadCurrent is also shown in txtIb and compared with each row's Iz, so
        /// loadLaying must be set whenever the dialog chooses a cable.
        /// </summary>
        public LoadLayingConfiguration loadLaying;
        public CircuitLayingConfiguration circuitLaying;
        public ProtectiveDeviceLayingConfiguration protectiveDeviceLaying;
        public bool circuitIsInDwelling;
        public bool circuitIsTN;
        public bool circuitIsTNC;
        /// <summary>
        /// The next three flags add circuit requirements to the cable query, but only while bSelect
        /// is set.
        /// </summary>
        public bool singleCoreCablesIsRequired;
        public bool protectiveEarthIsNeeded;
        public bool insulatedProtectiveEarthNeutralRequired;
        public bool allowLowerPENsize;
        /// <summary>
        /// Number of entries offered in cboParalell; values below 1 still give the single entry
        /// "1", and 3 gives "1", "2" and "3".
        /// </summary>
        public int maxNumberOfParallelCables = 1;
        /// <summary>
        /// Passed to the availability criterion of every query; the obsolete checkbox starts
        /// checked only for ObsoleteOnly.
        /// </summary>
        public AvailableVsObsolete ObsoleteCables = AvailableVsObsolete.All;
        /// <summary>
        /// The cable on the data pages and the one returned on OK. A row change replaces it, New
        /// replaces it with a fresh cable, and a delete sets it to null.
        /// </summary>
        public ICable SelCable;
        /// <summary>
        /// Multiplies the single-cable Iz in CalculateIz and follows cboParalell, so changing it
        /// calls for a list reload to recompute Iz.
        /// </summary>
        public int NumberOfParallelCables = 1;
        /// <summary>
        /// True while the user's own cables (user register) are listed instead of the product
        /// library's.
        /// </summary>
        public bool bUserDefined;

        #endregion

        /// <summary>
        /// Choosing a cable for a circuit: shows load current and parallel cables, colours Iz and
        /// enables the select button.
        /// </summary>
        private bool bSelect;
        /// <summary>
        /// Maintenance of the product library: its cables become editable and deletable, and new
        /// cables stay in the product register.
        /// </summary>
        private bool bFebBib;
        private bool bFebdok;
        /// <summary>
        /// A cable that is being entered and is not yet in any register; row changes are ignored
        /// and list reloads are skipped while it is set.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// Edits are pending on SelCable; New turns into Store and leaving the row prompts to save.
        /// </summary>
        private bool bChanged;
        /// <summary>
        /// Set while controls are filled from code, so their change events neither mark the cable
        /// changed nor reload the list.
        /// </summary>
        private bool bInit;
        /// <summary>
        /// The current row carries the load current in choosing mode; it gates btnSelectCable.
        /// </summary>
        private bool bValid;
        /// <summary>
        /// Zero-based index of the last entered grid row, shown one-based in txtFebPos.
        /// </summary>
        private int iRow;
        /// <summary>
        /// Preferred type designations from defaultCableTypes, or null when there are none.
        /// </summary>
        private string[] strCableTypes;
        /// <summary>
        /// Shared across calls: FindIz leaves the result that GetIzForCrossSectionalArea reads, so
        /// the two calls must stay in that order and must not be split across cables.
        /// </summary>
        private readonly IzObject _DimObj = new IzObject();

        public FrmKabelRegDlg()
        {
            InitializeComponent();
            Standard(this, components);
        }

        /// <summary>
        /// The user's own cables are kept in the user register, the product library in the
        /// catalogue register.
        /// </summary>
        private IReg nrm
        {
            // Switching bUserDefined moves CableManager and CableView together, so every insert,
            // update and delete goes to the register the flag names at the moment of the call.
            get { return bUserDefined ? (IReg)FebDa_tabases.FebUserReg : FebDa_tabases.FebTorletraReg; }
        }

        private ICable_Manager CableManager
        {
            get { return nrm.Cables; }
        }

        private ICable_View CableView
        {
            get { return nrm.CableView; }
        }

        /// <summary>
        /// ω = 2πf: the register stores inductances, the dialog shows reactances X = L·ω.
        /// </summary>
        private float rOmega
        {
            // For example, an inductance of 0.0003 at 50 Hz is shown as X = 0.0003 · 314.16 ≈
            // 0.0942.
            get { return (float)(2d * Math.PI * frequency); }
        }

        private void FrmKabelRegDlg_Load(object sender, EventArgs e)
        {
            // Everything below changes combos and checkboxes whose handlers would mark changes or
            // start reloads; with bInit set they do neither, and the one list load is started at
            // the end.
            bInit = true;
            bSelect = (registryUsage == RegistryUsageEnum.SelectInstance);
            bFebBib = (registryUsage == RegistryUsageEnum.Febbib);
            bFebdok = (registryUsage == RegistryUsageEnum.Febdok);
            bNew = false;
            bChanged = false;
            // ShowInstance views the single cable the caller passed, with editing and choosing
            // hidden.
            bool bShowInstance = (registryUsage == RegistryUsageEnum.ShowInstance);

            FebGridSettings.ReadGridSettings("CableReg", dataGridViewCables);
            // The kind combo holds plain enum values, so SelectedItem is cast back to
            // CableKindEnum. The insulation combo holds items with a text and a value, so
            // SelectedValue gives the InsulationMaterialEnum that SetDataDlg sets and GetDataDlg
            // reads.
            cboCableKind.DataSource = Enum.GetValues(typeof(CableKindEnum));
            cboKabelIsomat.DisplayMember = "InsulationMaterialText";
            cboKabelIsomat.ValueMember = "InsulationMaterial";
            cboKabelIsomat.DataSource = Enum.GetValues(typeof(InsulationMaterialEnum)).Cast<InsulationMaterialEnum>()
                .Select(material => new InsulationMaterialEnumItem(material)).ToList();
            txtKabelFrequency.FloatValue = frequency;

            // The load current and the parallel cables matter only when a cable is chosen for a circuit.
            lblIB.Visible = bSelect;
            txtIb.Visible = bSelect;
            lblKvPars.Visible = bSelect;
            cboParalell.Visible = bSelect;
            if (bSelect)
            {
                txtIb.DoubleValue = loadLaying.LoadCurrent;
                cboParalell.Items.Clear();
                // Adds one entry per allowed count.
                for (int i = 1; i <= Math.Max(1, maxNumberOfParallelCables); i++)
                    cboParalell.Items.Add(i.ToString());
                // The preset count is clamped to the offered entries: NumberOfParallelCables 5
                // with a maximum of 3 selects index min(5, 3) − 1 = 2, that is "3"; 0 selects
                // index 0.
                cboParalell.SelectedIndex = Math.Min(Math.Max(1, NumberOfParallelCables), cboParalell.Items.Count) - 1;
            }
            // Set under bInit, so the checkbox handler's reload does nothing and, with bChanged
            // false, nothing is offered for saving.
            chkUserDefined.Checked = bUserDefined;
            chkObsolete.Checked = (ObsoleteCables == AvailableVsObsolete.ObsoleteOnly);
            chkClearCableTypes.Checked = false;
            // Must run before the worker starts, since GetFilterDic reads strCableTypes.
            AddCableTypes();
            btnKabelListe.Enabled = !bShowInstance;

            // Without a given cable, ShowInstance still lists the register, though the list button
            // stays disabled.
            if (bShowInstance && SelCable != null)
            {
                // Only the given cable is shown, on its data page.
                var list = new SortableBindingList<Cable_VM>();
                list.Add(new Cable_VM(SelCable, CableForCountry));
                cableBindingSource.DataSource = list;
                // The record counter shows the one listed cable.
                txtFebNum.IntegerValue = 1;
                btnKabelNew.Visible = false;
                btnKabelCopy.Visible = false;
                btnKabelDelete.Visible = false;
                btnSelectCable.Visible = false;
                btnKabelCalculate.Visible = false;
                btnCalcImp.Visible = false;
                // bNew is false and the list's only row is current, so this fills both pages from
                // the given cable.
                DoSelectionChanged();
                btnKabelData_Click(this, EventArgs.Empty);
            }
            else
            {
                btnKabelListe_Click(this, EventArgs.Empty);
                // The background load reports through progressBar1.Invoke. The bar is hidden
                // until then, so its window is made here, on the dialog's thread; Mono would make
                // it on the first worker thread that invokes it, and later workers would wait for
                // that thread.
                IntPtr progressBarHandle = progressBar1.Handle;
                // RunWorkerAsync throws while the worker is busy, hence the test.
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
            }
            // From here on, user edits mark the cable changed and the filter combos reload the
            // list.
            bInit = false;
        }

        /// <summary>
        /// The preferred cable types limit the list of the product library unless "Clear cable
        /// types" is checked.
        /// </summary>
        private void AddCableTypes()
        {
            // For example "A;B;;C" gives A, B and C, because empty entries are dropped; an empty
            // or null string gives null, which means no type filter.
            strCableTypes = string.IsNullOrEmpty(defaultCableTypes)
                ? null
                : defaultCableTypes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Filters for the register query from the search combos (read on the UI thread, as the
        /// list is loaded in the background). The application and fire-safety combos filter the
        /// cable descriptions; without them the description filter is null. When choosing a cable
        /// for a circuit, the circuit's requirements apply as in the cable manager's own queries.
        /// </summary>
        private void GetFilterDic(out CriteriaBase<FE_Cable> criCable, out CriteriaBase<FE_CableDescription> criCableDesc)
        {
            // The locals are assigned inside the lambda. Invoke runs it on the dialog's thread and
            // returns only when it has finished, so the values are set before the criteria are
            // built.
            string manufacturer = "", useType = "", fireSafety = "", cableType = "", material = "", phases = "";
            this.Invoke((MethodInvoker)(() =>
            {
                manufacturer = cboManufacturer.Text;
                useType = cboUseType.Text;
                fireSafety = cboFireSafety.Text;
                cableType = cboCableType.Text;
                material = cboLedMtrl.Text;
                phases = cboPhases.Text;
            }));

            var cableCriterias = new List<CriteriaBase<FE_Cable>>();
            // Always the first criterion, so the list handed to And is never empty.
            cableCriterias.Add(CableManager.AvailableByCountry(CableForCountry, ObsoleteCables));
            if (!string.IsNullOrEmpty(manufacturer))
                cableCriterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, manufacturer));
            // A type picked in the combo overrides the preferred types. The preferred list limits
            // only the product library, for example "A;B" gives TypeDesignation = A or
            // TypeDesignation = B.
            if (!string.IsNullOrEmpty(cableType))
                cableCriterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, cableType));
            else if (!bUserDefined && strCableTypes != null && strCableTypes.Length > 0)
                cableCriterias.Add(CriteriaBase<FE_Cable>.Or(strCableTypes.Select(type => CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, type))));
            if (!string.IsNullOrEmpty(material))
                cableCriterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, material));
            short noOfLiveConductors;
            // Text that is not a number, such as an empty combo, adds no conductor-count filter.
            if (short.TryParse(phases, out noOfLiveConductors))
                cableCriterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveConductors, noOfLiveConductors));
            if (bSelect)
            {
                // Either an internal or an external PE conductor will do.
                if (protectiveEarthIsNeeded)
                    cableCriterias.Add(CriteriaBase<FE_Cable>.Or(
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0),
                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.ExternalPEConductorCsa, 0)));
                // Needs an unscreened cable that has an internal PE conductor.
                if (insulatedProtectiveEarthNeutralRequired)
                {
                    cableCriterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.ScreenDiameter, 0f));
                    cableCriterias.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0f));
                }
                if (singleCoreCablesIsRequired)
                    cableCriterias.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveCoresInCable, 1));
            }
            // All cable criteria must hold together.
            criCable = CriteriaBase<FE_Cable>.And(cableCriterias);

            var descriptionCriterias = new List<CriteriaBase<FE_CableDescription>>();
            if (!string.IsNullOrEmpty(useType))
            {
                // The combo shows translated texts, so each usage's resource text is compared with
                // the selection. A match requires that usage's bit, for example usage value 3
                // tests mask 1 << 3 = 8.
                foreach (CableUsageEnum usage in Enum.GetValues(typeof(CableUsageEnum)))
                {
                    if (FebText.GetRCString("enum_CableApplicationUsageEnum_" + usage) == useType)
                        descriptionCriterias.Add(CriteriaBase<FE_CableDescription>.BitwiseAndEqual(FE_CableDescription.CableUsageFlags, 1 << (int)usage));
                }
            }
            FireClassEnum fireClass;
            // The fire safety text must parse as a FireClassEnum value; any other text adds no
            // filter.
            if (Enum.TryParse(fireSafety, out fireClass))
                descriptionCriterias.Add(CriteriaBase<FE_CableDescription>.Equals(FE_CableDescription.FireSafetyClass, (int)fireClass));
            // Null tells the query not to filter on descriptions at all.
            criCableDesc = descriptionCriterias.Count > 0 ? CriteriaBase<FE_CableDescription>.And(descriptionCriterias) : null;
        }

        /// <summary>
        /// Iz of the cable laid as the circuit says, for all parallel cables together.
        /// </summary>
        private double CalculateIz(ICable cable)
        {
            // Only the parallel count comes from the dialog; the other laying values come from the
            // cable itself.
            var cableLaying = new CableLayingConfiguration
            {
                NumberOfParallelCables = NumberOfParallelCables,
                NumberOfCoresInCable = cable.NoOfLiveConductorsWithinOneCable,
                OperationalTemperature = cable.MaxOperationalTemperature,
                ProtectiveScreen = cable.ScreenAvailable,
                CableArmour = CableKind.IsArmouredCable(cable.CableKind),
                CableKind = cable.CableKind,
                InsulationMaterial = cable.InsulationMaterial,
                ConductorMaterial = cable.LineConductorMaterial,
                UseTableForPvc = cable.UseTablePVC
            };
            _DimObj.FindIz(circuitLaying, cableLaying, loadLaying, protectiveDeviceLaying);
            // For example, 40 A for the cable's line conductor area with 2 parallel cables gives
            // 80 A.
            return _DimObj.GetIzForCrossSectionalArea(cable.LineConductorCsa) * NumberOfParallelCables;
        }

        private void DoSelectionChanged()
        {
            // While a new cable is entered, the selection events from adding its row are ignored,
            // so the entry pages keep the blank cable.
            if (bNew || cableBindingSource.Count == 0 || cableBindingSource.Current == null)
                return;
            // Must come before SelCable is replaced: SaveChanges copies the controls, which still
            // show the previous cable, into SelCable, so saving after the swap would write them
            // into the wrong cable.
            CheckForSavingChanges();
            var cableVm = (Cable_VM)cableBindingSource.Current;
            SelCable = cableVm.InternalCable;
            // IzValid is set when the row's Iz cell is formatted, so it reflects the load current
            // only in choosing mode.
            bValid = bSelect && cableVm.IzValid;
            if (bSelect)
                btnSelectCable.Enabled = bValid;
            string description;
            // The information text is the description for CableForCountry, or empty when the cable
            // has none for it.
            if (SelCable.Descriptions != null && SelCable.Descriptions.TryGetValue(CableForCountry, out description))
                txtCableInfo.StringValue = description;
            else
                txtCableInfo.StringValue = "";
            // The earlier value is restored because Load calls this while bInit is already set.
            bool bInitBefore = bInit;
            bInit = true;
            SetDataDlg();
            SetImpedansDlg();
            bInit = bInitBefore;
            btnKabelData.Enabled = true;
            btnKabelImpedans.Enabled = true;
            // Deleting is allowed only in the user register or in the product library's
            // maintenance.
            btnKabelDelete.Enabled = bUserDefined || bFebBib;
        }

        /// <summary>
        /// An edited cable is offered for saving before another one is shown.
        /// </summary>
        private void CheckForSavingChanges()
        {
            // New cables are never prompted for here; they are stored or cancelled through the two
            // buttons.
            if (!bChanged || bNew || SelCable == null)
                return;
            // OK saves into the current register; either answer clears the pending flag and
            // restores the buttons.
            if (DialogResult.OK == MessageBox.Show(FebText.GetRCString("txt_The_data_has_been_modified0x2e_Save_changes0x3f"), "", MessageBoxButtons.OKCancel))
                SaveChanges();
            bChanged = false;
            ResetStoreButton();
        }

        /// <summary>
        /// Fills the data page from SelCable; it can be edited for the user's own cables and in
        /// the product library's maintenance.
        /// </summary>
        private void SetDataDlg()
        {
            // Read-only when only viewing, or when the product library is listed outside its
            // maintenance; the user register is editable in every other mode.
            bool bReadOnly = (registryUsage == RegistryUsageEnum.ShowInstance) || !(bUserDefined || bFebBib);
            foreach (FebEdit edit in DataEdits())
                edit.ReadOnly = bReadOnly;
            // The non-text controls are enabled or disabled instead of being made read-only.
            foreach (Control control in new Control[] { cboKabelIsomat, chkKabelIsomatPvc, chkKabelOld, cboCableKind, rbCircularConductors, rbShapedConductors,
                rdoKabelFaseCu, rdoKabelFaseAl, chkKabelN, rdoKabelNCu, rdoKabelNAl, chkKabelPe, rdoKabelPeCu, rdoKabelPeAl,
                chkKabelExternal, rdoKabelExternalCu, rdoKabelExternalAl })
                control.Enabled = !bReadOnly;

            lblSelCable_pg2.StringValue = SelCable.Manufacturer + " " + SelCable.CableId;
            txtKabelId.StringValue = SelCable.CableId;
            txtKabelType.StringValue = SelCable.TypeDesignation;
            txtKabelPhases.IntegerValue = SelCable.NoOfLiveConductors;
            txtKabelPhaseConductors.IntegerValue = SelCable.NoOfLiveCoresInCable;
            txtKabelUn.FloatValue = SelCable.MaxVoltageLevel;
            cboKabelIsomat.SelectedValue = SelCable.InsulationMaterial;
            txtKabelIsomat.StringValue = SelCable.InsulationMaterial.ToText();
            chkKabelIsomatPvc.Checked = SelCable.UseTablePVC;
            txtKabelDriftstmp.FloatValue = SelCable.MaxOperationalTemperature;
            txtKabelMaxtmp.FloatValue = SelCable.MaxShortCircuitTemperature;
            txtManufacturer.StringValue = SelCable.Manufacturer;
            txtKabelElnummer.StringValue = SelCable.ArticleNumber;
            txtKabelCenelec.StringValue = SelCable.CenelecCode;
            Availability availability;
            // Checked only when the cable has an Obsolete entry for CableForCountry; a missing
            // dictionary or entry leaves it unchecked.
            chkKabelOld.Checked = SelCable.Availability != null && SelCable.Availability.TryGetValue(CableForCountry, out availability) && availability == Availability.Obsolete;
            txtKabelDate.StringValue = SelCable.LastModified.ToShortDateString();

            cboCableKind.SelectedItem = SelCable.CableKind;
            txtCableArmourCsa.FloatValue = SelCable.CableArmourArea;
            rbCircularConductors.Checked = (SelCable.ConductorShape == ConductorShapeEnum.Circular);
            rbShapedConductors.Checked = (SelCable.ConductorShape == ConductorShapeEnum.Shaped);
            txtKabelFaseArea.FloatValue = SelCable.LineConductorCsa;
            rdoKabelFaseAl.Checked = (SelCable.LineConductorMaterial == ConductorMaterialEnum.AL);
            // Any material other than AL is shown as copper.
            rdoKabelFaseCu.Checked = !rdoKabelFaseAl.Checked;
            // A conductor area of zero stands for a missing conductor, and its checkbox follows
            // that.
            chkKabelN.Checked = SelCable.NConductorCsa > 0;
            txtKabelNArea.FloatValue = SelCable.NConductorCsa;
            rdoKabelNAl.Checked = (SelCable.NConductorMaterial == ConductorMaterialEnum.AL);
            rdoKabelNCu.Checked = !rdoKabelNAl.Checked;
            chkKabelPe.Checked = SelCable.PEConductorCsa > 0;
            txtKabelPeArea.FloatValue = SelCable.PEConductorCsa;
            rdoKabelPeAl.Checked = (SelCable.PEConductorMaterial == ConductorMaterialEnum.AL);
            rdoKabelPeCu.Checked = !rdoKabelPeAl.Checked;
            chkKabelExternal.Checked = SelCable.ExternalPEConductorCsa > 0;
            txtKabelExternalArea.FloatValue = SelCable.ExternalPEConductorCsa;
            rdoKabelExternalAl.Checked = (SelCable.ExternalPEConductorMaterial == ConductorMaterialEnum.AL);
            rdoKabelExternalCu.Checked = !rdoKabelExternalAl.Checked;

            // Read-only copies for the select panel; a conductor's material text stays empty when
            // its area is zero.
            txtCableKind_SelectMode.StringValue = SelCable.CableKind.ToString();
            txtCableArmourCsa_Selectmode.FloatValue = SelCable.CableArmourArea;
            txtCondShaping_Selectmode.StringValue = SelCable.ConductorShape.ToString();
            txtKabelFaseArea_Selectmode.FloatValue = SelCable.LineConductorCsa;
            txtLineConductMaterial_Selectmode.StringValue = SelCable.LineConductorMaterial.ToString();
            txtKabelNArea_Selectmode.FloatValue = SelCable.NConductorCsa;
            txtKabelNAreaMtrl_Selectmode.StringValue = SelCable.NConductorCsa > 0 ? SelCable.NConductorMaterial.ToString() : "";
            txtKabelPeArea_Selectmode.FloatValue = SelCable.PEConductorCsa;
            txtKabelPeAreaMtrl_Selectmode.StringValue = SelCable.PEConductorCsa > 0 ? SelCable.PEConductorMaterial.ToString() : "";
            txtKabelExternalArea_Selectmode.FloatValue = SelCable.ExternalPEConductorCsa;
            txtKabelExternalAreaMtrl_Selectmode.StringValue = SelCable.ExternalPEConductorCsa > 0 ? SelCable.ExternalPEConductorMaterial.ToString() : "";
            // Empty when the cable has no description or no fire safety.
            txtPg2_FireSafety.StringValue = SelCable.CableDescription?.FireSafety?.MainClassAsString() ?? "";
        }

        /// <summary>
        /// Fills the impedance page from SelCable; it is editable when the data page is.
        /// </summary>
        private void SetImpedansDlg()
        {
            // Follows txtKabelId.ReadOnly, so SetDataDlg must run before this to set the mode.
            foreach (FebEdit edit in ImpedanceEdits())
                edit.ReadOnly = txtKabelId.ReadOnly;
            btnCalcImp.Enabled = !txtKabelId.ReadOnly;
            lblSelCable_pg3.StringValue = SelCable.Manufacturer + " " + SelCable.CableId;
            txtKabelDiameter.FloatValue = SelCable.CableOuterDiameter;
            txtKabelScreenDiameter.FloatValue = SelCable.ScreenDiameter;
            txtEqCondDiam.FloatValue = SelCable.ConductorEquivalentDiameter;
            txtCondInsThickness.FloatValue = SelCable.ConductorInsulationThickness;
            txtKabelDistance.FloatValue = SelCable.LiveConductorsCentreDistance;
            txtKabelG11.FloatValue = SelCable.GmdLineConductor;
            txtKabelExternDistance.FloatValue = SelCable.ExternalPEConductorDistance;
            txtCableArmourDiameter.FloatValue = SelCable.CableArmourDiameter;
            txtNoStrands.IntegerValue = SelCable.ConductorNumberOfStrands;
            txtKabelCapacitance.FloatValue = SelCable.CableCapasitance;
            // A missing weight is shown as 0, and GetDataDlg later stores that 0.
            txtKabelWeight.FloatValue = SelCable.CableWeight ?? 0f;
            txtKabelFrequency.FloatValue = frequency;
            txtKabelRpos.FloatValue = SelCable.Rpos;
            // Each reactance is the stored inductance times ω; the resistances are shown as
            // stored.
            txtKabelXpos.FloatValue = SelCable.Lpos * rOmega;
            txtKabelRff.FloatValue = SelCable.RLineLineConductors;
            txtKabelXff.FloatValue = SelCable.LLineLineConductors * rOmega;
            txtKabelRfn.FloatValue = SelCable.RLineNConductors;
            txtKabelXfn.FloatValue = SelCable.LLineNConductors * rOmega;
            txtKabelRfpe.FloatValue = SelCable.RLinePEConductors;
            txtKabelXfpe.FloatValue = SelCable.LLinePEConductors * rOmega;
            txtKabelR0n.FloatValue = SelCable.R0N;
            txtKabelX0n.FloatValue = SelCable.L0N * rOmega;
            txtKabelR0pe.FloatValue = SelCable.R0PEN;
            txtKabelX0pe.FloatValue = SelCable.L0PEN * rOmega;
            txtKabelRpe.FloatValue = SelCable.RPE;
            txtKabelXpe.FloatValue = SelCable.LPE * rOmega;
        }

        /// <summary>
        /// The edits whose read-only state SetDataDlg switches; a new data field has to be added
        /// here to follow that state.
        /// </summary>
        private IEnumerable<FebEdit> DataEdits()
        {
            return new[] { txtKabelId, txtKabelType, txtKabelPhases, txtKabelPhaseConductors, txtKabelUn, txtKabelDriftstmp, txtKabelMaxtmp,
                txtManufacturer, txtKabelElnummer, txtKabelCenelec, txtCableArmourCsa, txtKabelFaseArea, txtKabelNArea, txtKabelPeArea, txtKabelExternalArea };
        }

        /// <summary>
        /// The same for the impedance page, switched by SetImpedansDlg.
        /// </summary>
        private IEnumerable<FebEdit> ImpedanceEdits()
        {
            return new[] { txtKabelDiameter, txtKabelScreenDiameter, txtEqCondDiam, txtCondInsThickness, txtKabelDistance, txtKabelG11,
                txtKabelExternDistance, txtCableArmourDiameter, txtNoStrands, txtKabelCapacitance, txtKabelWeight,
                txtKabelRpos, txtKabelXpos, txtKabelRff, txtKabelXff, txtKabelRfn, txtKabelXfn, txtKabelRfpe, txtKabelXfpe,
                txtKabelR0n, txtKabelX0n, txtKabelR0pe, txtKabelX0pe, txtKabelRpe, txtKabelXpe };
        }

        /// <summary>
        /// Copies the data page and the geometry of the impedance page into SelCable; the
        /// impedances are copied by their own validating handlers.
        /// </summary>
        private void GetDataDlg()
        {
            // Counts are cast from int to short, so they assume values within the short range.
            SelCable.CableId = txtKabelId.StringValue;
            SelCable.TypeDesignation = txtKabelType.StringValue;
            SelCable.NoOfLiveConductors = (short)txtKabelPhases.IntegerValue;
            SelCable.NoOfLiveCoresInCable = (short)txtKabelPhaseConductors.IntegerValue;
            SelCable.MaxVoltageLevel = txtKabelUn.FloatValue;
            // A combo with no selection keeps the cable's current material.
            if (cboKabelIsomat.SelectedValue != null)
                SelCable.InsulationMaterial = (InsulationMaterialEnum)cboKabelIsomat.SelectedValue;
            SelCable.UseTablePVC = chkKabelIsomatPvc.Checked;
            SelCable.MaxOperationalTemperature = txtKabelDriftstmp.FloatValue;
            SelCable.MaxShortCircuitTemperature = txtKabelMaxtmp.FloatValue;
            SelCable.Manufacturer = txtManufacturer.StringValue;
            SelCable.ArticleNumber = txtKabelElnummer.StringValue;
            SelCable.CenelecCode = txtKabelCenelec.StringValue;
            // Only the entry for CableForCountry is written. An unchecked box makes it Available
            // even when it was NotAvailable, and a cable without a dictionary keeps none.
            if (SelCable.Availability != null)
                SelCable.Availability[CableForCountry] = chkKabelOld.Checked ? Availability.Obsolete : Availability.Available;
            if (cboCableKind.SelectedItem != null)
                SelCable.CableKind = (CableKindEnum)cboCableKind.SelectedItem;
            SelCable.CableArmourArea = txtCableArmourCsa.FloatValue;
            SelCable.ConductorShape = rbShapedConductors.Checked ? ConductorShapeEnum.Shaped : ConductorShapeEnum.Circular;
            SelCable.LineConductorCsa = txtKabelFaseArea.FloatValue;
            SelCable.LineConductorMaterial = rdoKabelFaseAl.Checked ? ConductorMaterialEnum.AL : ConductorMaterialEnum.CU;
            // An unchecked conductor is stored with area 0 whatever its text says; the material is
            // stored either way.
            SelCable.NConductorCsa = chkKabelN.Checked ? txtKabelNArea.FloatValue : 0f;
            SelCable.NConductorMaterial = rdoKabelNAl.Checked ? ConductorMaterialEnum.AL : ConductorMaterialEnum.CU;
            SelCable.PEConductorCsa = chkKabelPe.Checked ? txtKabelPeArea.FloatValue : 0f;
            SelCable.PEConductorMaterial = rdoKabelPeAl.Checked ? ConductorMaterialEnum.AL : ConductorMaterialEnum.CU;
            SelCable.ExternalPEConductorCsa = chkKabelExternal.Checked ? txtKabelExternalArea.FloatValue : 0f;
            SelCable.ExternalPEConductorMaterial = rdoKabelExternalAl.Checked ? ConductorMaterialEnum.AL : ConductorMaterialEnum.CU;

            SelCable.CableOuterDiameter = txtKabelDiameter.FloatValue;
            SelCable.ScreenDiameter = txtKabelScreenDiameter.FloatValue;
            SelCable.ConductorEquivalentDiameter = txtEqCondDiam.FloatValue;
            SelCable.ConductorInsulationThickness = txtCondInsThickness.FloatValue;
            SelCable.LiveConductorsCentreDistance = txtKabelDistance.FloatValue;
            SelCable.GmdLineConductor = txtKabelG11.FloatValue;
            SelCable.ExternalPEConductorDistance = txtKabelExternDistance.FloatValue;
            SelCable.CableArmourDiameter = txtCableArmourDiameter.FloatValue;
            SelCable.ConductorNumberOfStrands = (short)txtNoStrands.IntegerValue;
            SelCable.CableCapasitance = txtKabelCapacitance.FloatValue;
            SelCable.CableWeight = txtKabelWeight.FloatValue;
        }

        /// <summary>
        /// A new cable is inserted, an edited one updated, in the register the list comes from.
        /// New cables in the user register are user-defined.
        /// </summary>
        private void SaveChanges()
        {
            // The controls are copied into SelCable before it is written.
            GetDataDlg();
            if (bNew)
            {
                // The definition type follows the register the cable is being inserted into.
                SelCable.DefinitionType = bUserDefined ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg;
                CableManager.Insert(SelCable);
            }
            else
            {
                CableManager.Update(SelCable);
            }
        }

        private void MarkChanged()
        {
            // Ignored while controls are filled from code, and when no cable is shown.
            if (bInit || SelCable == null)
                return;
            bChanged = true;
            // Gives the button the same Store look that New sets, but leaves it enabled.
            btnKabelNew.Text = FebText.GetRCString("IDS_FEB_STORE");
            btnKabelNew.BackColor = Color.Yellow;
            btnKabelNew.Image = Resources.velg1;
        }

        /// <summary>
        /// Returns both buttons and the navigation to browsing after a store, cancel or discard.
        /// </summary>
        private void ResetStoreButton()
        {
            btnKabelNew.Text = FebText.GetRCString("IDS_FEB_NEW");
            btnKabelNew.BackColor = SystemColors.Control;
            btnKabelNew.UseVisualStyleBackColor = true;
            btnKabelNew.Image = Resources.ny1;
            btnKabelNew.Enabled = true;
            btnKabelDelete.Text = FebText.GetRCString("IDS_FEB_DELETE");
            btnClose.Enabled = true;
            btnFebFirst.Enabled = true;
            btnFebLast.Enabled = true;
            btnFebNext.Enabled = true;
            btnFebPrevious.Enabled = true;
            btnKabelListe.Enabled = true;
            btnKabelCopy.Enabled = true;
            btnKabelPrint.Enabled = true;
            // Choosing stays possible only in choosing mode on a row whose Iz covers the load.
            btnSelectCable.Enabled = bSelect && bValid;
        }

        private void RefreshList(ComboBoxEnum comboBox)
        {
            // Skipped while controls are filled, while a new cable is entered, and while a load is
            // running; a request made during a running load is dropped, not queued.
            if (!bInit && !bNew && !backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(comboBox);
        }

        #region Event handlers

        private void FebEdit_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            MarkChanged();
        }

        private void rdoKabel_CheckedChanged(object sender, EventArgs e)
        {
            MarkChanged();
        }

        private void cboManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList(ComboBoxEnum.Manufacturer);
        }

        private void cboUseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList(ComboBoxEnum.UseType);
        }

        private void cboFireSafety_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList(ComboBoxEnum.FireSafety);
        }

        private void cboCableType_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList(ComboBoxEnum.CableType);
        }

        private void cboLedMtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList(ComboBoxEnum.ConductorMaterial);
        }

        private void cboPhases_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList(ComboBoxEnum.NoOfLiveConductors);
        }

        private void cboParalell_SelectedIndexChanged(object sender, EventArgs e)
        {
            int numberOfParallelCables;
            // A text that is not a number keeps the previous count. The reload recomputes Iz with
            // the new count.
            if (int.TryParse(cboParalell.Text, out numberOfParallelCables))
                NumberOfParallelCables = numberOfParallelCables;
            RefreshList(ComboBoxEnum.NoOfParallelCables);
        }

        private void cboKabelIsomat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null or of another type while the combo is being bound, hence
            // the type test. The material goes straight into SelCable as well as marking the
            // change.
            if (!bInit && SelCable != null && cboKabelIsomat.SelectedValue is InsulationMaterialEnum)
            {
                SelCable.InsulationMaterial = (InsulationMaterialEnum)cboKabelIsomat.SelectedValue;
                MarkChanged();
            }
        }

        private void chkUserDefined_CheckedChanged(object sender, EventArgs e)
        {
            // Pending edits are offered for saving before the flag changes, since afterwards
            // SaveChanges would write them into the other register.
            CheckForSavingChanges();
            bUserDefined = chkUserDefined.Checked;
            RefreshList(ComboBoxEnum.None);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Each cleared combo would start its own reload, so they are cleared under bInit and
            // the list is reloaded once afterwards.
            bInit = true;
            foreach (ComboBox combo in new[] { cboManufacturer, cboUseType, cboFireSafety, cboCableType, cboLedMtrl, cboPhases })
            {
                combo.Text = "";
                combo.SelectedIndex = -1;
            }
            bInit = false;
            RefreshList(ComboBoxEnum.None);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // This only asks the worker to stop; the worker has to honour CancellationPending.
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();
            FebGridSettings.WriteGridSettings("CableReg", dataGridViewCables);
            // Setting DialogResult closes a dialog shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void btnSelectCable_Click(object sender, EventArgs e)
        {
            if (cableBindingSource.Current == null)
                return;
            // The cable is taken from the current row at the time of the click, not from the last
            // filled page.
            SelCable = ((Cable_VM)cableBindingSource.Current).InternalCable;
            FebGridSettings.WriteGridSettings("CableReg", dataGridViewCables);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The same button serves two roles: while a cable is new or edited it stores it, otherwise
        /// it starts a new cable (in the user register, except in the product library's
        /// maintenance). Store is enabled once the cable has an id and a type.
        /// </summary>
        private void btnKabelNew_Click(object sender, EventArgs e)
        {
            // Store role: saves the new or edited cable, returns to browsing and reloads so the
            // stored cable appears.
            if (bNew || bChanged)
            {
                SaveChanges();
                bNew = false;
                bChanged = false;
                ResetStoreButton();
                RefreshList(ComboBoxEnum.None);
                return;
            }

            bNew = true;
            bChanged = true;
            // In Febdok and choosing mode a new cable always goes into the user register; only the
            // product library's maintenance keeps the current register. The checkbox is set under
            // bInit so that it neither reloads nor prompts.
            if (bFebdok || bSelect)
            {
                bInit = true;
                chkUserDefined.Checked = true;
                bUserDefined = true;
                bInit = false;
            }
            // The new cable is available only for CableForCountry; every other country is set to
            // NotAvailable.
            var availability = new Dictionary<CountryEnum, Availability>();
            foreach (CountryEnum country in Enum.GetValues(typeof(CountryEnum)))
                availability[country] = Availability.NotAvailable;
            availability[CableForCountry] = Availability.Available;
            var cable = new Cable
            {
                Manufacturer = FebLicenseInfo.LicenseNumber,
                DefinitionType = bUserDefined ? DefinitionEnum.SelfDefined : DefinitionEnum.TorletraReg,
                LastModified = DateTime.Now,
                Availability = availability,
                InsulationMaterial = InsulationMaterialEnum.PVC,
                LineConductorMaterial = ConductorMaterialEnum.CU,
                NConductorMaterial = ConductorMaterialEnum.CU,
                PEConductorMaterial = ConductorMaterialEnum.CU,
                ExternalPEConductorMaterial = ConductorMaterialEnum.CU,
                ConductorShape = ConductorShapeEnum.Circular
            };
            var cableVm = new Cable_VM(cable, CableForCountry);
            // With no rows the binding source gets a new list, with the new cable as its only row;
            // otherwise the cable is appended and made current.
            if (cableBindingSource.Count < 1)
            {
                var list = new SortableBindingList<Cable_VM>();
                list.Add(cableVm);
                cableBindingSource.DataSource = list;
            }
            else
            {
                cableBindingSource.Add(cableVm);
                cableBindingSource.MoveLast();
            }
            // Set only after the row is added; the selection events from adding it are ignored
            // because bNew is already set.
            SelCable = cable;
            // A new cable is entered on the registering panel.
            panelSelectmode.Visible = false;
            panelRegMode.Visible = true;
            cboKabelIsomat.Visible = true;
            txtKabelIsomat.Visible = false;
            // The blank cable is shown without marking it changed; bChanged is already set.
            bInit = true;
            SetDataDlg();
            SetImpedansDlg();
            bInit = false;

            btnKabelNew.Text = FebText.GetRCString("IDS_FEB_STORE");
            btnKabelNew.BackColor = Color.Yellow;
            btnKabelNew.Image = Resources.velg1;
            btnKabelNew.Enabled = false;
            // Delete turns into Cancel, and everything that would leave the new cable is disabled
            // until it is stored or cancelled.
            btnKabelDelete.Text = FebText.GetRCString("IDS_FEB_CANCEL");
            btnKabelDelete.Visible = true;
            btnKabelDelete.Enabled = true;
            btnClose.Enabled = false;
            btnSelectCable.Enabled = false;
            btnFebFirst.Enabled = false;
            btnFebLast.Enabled = false;
            btnFebNext.Enabled = false;
            btnFebPrevious.Enabled = false;
            btnKabelListe.Enabled = false;
            btnKabelCopy.Enabled = false;
            btnKabelPrint.Enabled = false;
            btnKabelData_Click(sender, e);
            txtKabelId.Focus();
        }

        /// <summary>
        /// While a cable is new the button is Cancel; otherwise it deletes the selected cable
        /// after asking.
        /// </summary>
        private void btnKabelDelete_Click(object sender, EventArgs e)
        {
            // Cancel role: the new cable was never inserted, so the reload drops its row. bNew is
            // cleared first, because RefreshList skips while it is set.
            if (bNew)
            {
                bNew = false;
                bChanged = false;
                ResetStoreButton();
                btnKabelListe_Click(sender, e);
                RefreshList(ComboBoxEnum.None);
                return;
            }
            if (SelCable == null || cableBindingSource.Count == 0)
                return;
            // Nothing is deleted unless the user answers Yes.
            if (FebMessageBox.ShowTxtId("IDS_DELETE_ITEM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Deletes by ID from the register currently listed, then reloads the list.
            CableManager.DeleteById(SelCable.ID);
            SelCable = null;
            bChanged = false;
            RefreshList(ComboBoxEnum.None);
        }

        private void btnCalcImp_Click(object sender, EventArgs e)
        {
            if (SelCable == null)
                return;
            // A non-empty result is shown as a message and leaves the pages unchanged.
            string message = CalculateImpedances();
            if (message != "")
            {
                FebMessageBox.Show(message);
                return;
            }
            // The computed values are shown under bInit and then marked as a single change.
            bool bInitBefore = bInit;
            bInit = true;
            SetImpedansDlg();
            bInit = bInitBefore;
            MarkChanged();
        }

        private void btnKabelListe_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage1");
            btnKabelListe.BackColor = SystemColors.GradientActiveCaption;
            btnKabelData.BackColor = SystemColors.Control;
            btnKabelImpedans.BackColor = SystemColors.Control;
            btnKabelData.UseVisualStyleBackColor = true;
            btnKabelImpedans.UseVisualStyleBackColor = true;
        }

        private void btnKabelData_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage2");
            btnKabelListe.BackColor = SystemColors.Control;
            btnKabelData.BackColor = SystemColors.GradientActiveCaption;
            btnKabelImpedans.BackColor = SystemColors.Control;
            btnKabelListe.UseVisualStyleBackColor = true;
            btnKabelImpedans.UseVisualStyleBackColor = true;
        }

        private void btnKabelImpedans_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab("tabPage3");
            btnKabelListe.BackColor = SystemColors.Control;
            btnKabelData.BackColor = SystemColors.Control;
            btnKabelImpedans.BackColor = SystemColors.GradientActiveCaption;
            btnKabelListe.UseVisualStyleBackColor = true;
            btnKabelData.UseVisualStyleBackColor = true;
        }

        private void btnFebFirst_Click(object sender, EventArgs e)
        {
            cableBindingSource.MoveFirst();
        }

        private void btnFebPrevious_Click(object sender, EventArgs e)
        {
            cableBindingSource.MovePrevious();
        }

        private void btnFebNext_Click(object sender, EventArgs e)
        {
            cableBindingSource.MoveNext();
        }

        private void btnFebLast_Click(object sender, EventArgs e)
        {
            cableBindingSource.MoveLast();
        }

        /// <summary>
        /// The list page prints the listed cables (report 63), the data and impedance pages the
        /// selected one (report 64), from the report data file the print reads.
        /// </summary>
        private void btnKabelPrint_Click(object sender, EventArgs e)
        {
            if (cableBindingSource.Count == 0)
                return;
            // Which tab is selected decides between the list report and the single-cable report.
            int iRptNr = (tabControl1.SelectedTab == tabPage1) ? 63 : 64;
            // The file name is fixed per report in the temp folder, so each print overwrites the
            // previous file.
            string strFile = Path.Combine(Path.GetTempPath(), "FEBDOK_DocumentXML_Type" + iRptNr + ".xml");
            // Disposing the writer at the end of the using block closes the file before the print
            // reads it.
            using (XmlWriter writer = XmlWriter.Create(strFile, new XmlWriterSettings { Indent = true }))
            {
                var febWriter = new FebXMLWriter { WriterDoc = writer };
                writer.WriteStartElement("CableRegister");
                febWriter.WriteFEBDOKtag();
                // The contractor details are looked up in the user register by the IDs in the
                // license info.
                febWriter.WriteContractorTag(id => FebDa_tabases.FebUserReg.Addresses.FindById(id), id => FebDa_tabases.FebUserReg.ContactPersons.FindById(id),
                    FebLicenseInfo.Member, FebLicenseInfo.RecordId, FebLicenseInfo.ContactPersonRecordId);
                if (iRptNr == 63)
                {
                    // Writes the rows in the binding source's current order.
                    foreach (Cable_VM cable in cableBindingSource.List)
                        WriteCableDataTag(cable.InternalCable, writer, iRptNr);
                }
                else
                {
                    WriteCableDataTag(SelCable, writer, iRptNr);
                }
                writer.WriteEndElement();
            }
            // A4 (0), landscape (1) for the list and portrait (0) for the data sheet, default language.
            new FebPrint().PrintDocument(iRptNr, 0, (iRptNr == 63) ? 1 : 0, 0, FebLicenseInfo.DemoVersion ? 1 : 0);
        }

        /// <summary>
        /// When choosing, the Iz cell shows whether the cable carries the load current.
        /// </summary>
        private void dataGridViewCables_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Applies only in choosing mode, to the Iz column of data rows.
            if (!bSelect || loadLaying == null || e.RowIndex < 0 || dataGridViewCables.Columns[e.ColumnIndex].Name != ColIz.Name)
                return;
            var cableVm = dataGridViewCables.Rows[e.RowIndex].DataBoundItem as Cable_VM;
            if (cableVm == null)
                return;
            // For example, Iz 32 A with a load of 25 A is valid and green, while Iz 20 A is coral.
            // IzValid is set only on rows whose cell has been formatted, and DoSelectionChanged
            // reads it.
            cableVm.IzValid = cableVm.Iz >= loadLaying.LoadCurrent;
            e.CellStyle.BackColor = cableVm.IzValid ? Color.LightGreen : Color.LightCoral;
        }

        private void dataGridViewCables_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn = dataGridViewCables.Columns[e.ColumnIndex];
            DataGridViewColumn oldColumn = dataGridViewCables.SortedColumn;
            ListSortDirection direction = ListSortDirection.Ascending;
            // The same column clicked again reverses the order.
            if (oldColumn != null)
            {
                // For example, clicking an ascending column again sorts it descending; clicking
                // another column sorts that one ascending and clears the old column's glyph.
                if (oldColumn == newColumn && dataGridViewCables.SortOrder == SortOrder.Ascending)
                    direction = ListSortDirection.Descending;
                else
                    oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dataGridViewCables.Sort(newColumn, direction);
            // The glyph is set by hand to match the direction used.
            newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        private void dataGridViewCables_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dataGridViewCables_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is zero-based; the counter shows it one-based, so row 0 shows 1.
            iRow = e.RowIndex;
            txtFebPos.IntegerValue = iRow + 1;
        }

        private void dataGridViewCables_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change goes through DoSelectionChanged, which prompts for pending
            // edits and refills both pages.
            DoSelectionChanged();
        }

        #endregion
    }
}
