using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.Remoting.Messaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection.Emit;

using MelmeVik;
using FebUtil;
using SelteVel;
using RenroLin;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.Operations;
using FebGui.WinForms;
using FebGui;
using IxbeTor;
using EvdeZa;
using FebPreferences;
using FebUserAdmin;
using FebBusbar;
using SolreRen;
using VelnoTia;
using FebDefinition;


namespace IxdeDex
{
    /// <summary>
    /// Dialog that adds circuits under ActiveDistributor: sub-boards over one or more levels, plus
    /// motor, fixed-load and variable-load circuits. Each group gets a cable sized from its load
    /// current and installation method, and a breaker taken from the product register.
    /// </summary>
    public class DistributionBoardConfiguratorFrm : FebDokBaseForm 
    {
        /// <summary>
        /// Read by Load to fill the installation-method lists and choose the country's register
        /// keys, so it must be set before the form is shown.
        /// </summary>
        private DesignBasisEnum _DesignBasis = DesignBasisEnum.SS4364000_2017;
        /// <summary>
        /// FebPlant, PlantView and ActiveDistributor are used on the worker thread during
        /// generation and must be set before OK. ActiveDistributor is the root board that receives
        /// the first level.
        /// </summary>
        public MelmeVik.FebDokPlant FebPlant { get; set; }
        public FebPlantView PlantView { get; set; }
        public MelmeVik.CircuitDistributor ActiveDistributor { get; set; }
        public DesignBasisEnum DesignBasis
        {
            get
            {
                return _DesignBasis;
            }
            set
            {
                _DesignBasis = value;
            }
        }


        /// <summary>
        /// Recomputed by FindNumberOfCirccuits on every count, level or checkbox change, so a value
        /// set from outside lasts only until the next change.
        /// </summary>
        private int _TotalNumberOfCircuits = 0;
        public int TotalNumberOfCircuits
        {
            get { return _TotalNumberOfCircuits; }
            set { _TotalNumberOfCircuits = value; }
        }

        /// <summary>
        /// The order is fixed: index 0 boards, 1 motors, 2 fixed loads, 3 variable loads.
        /// ConfigurateNewCircuits branches on these indices, so reordering changes recursion, pole
        /// counts and the small-area rule.
        /// </summary>
        private DistributionBoardConfiguratorItem[] CircuitsToBeGenerated = { new DistributionBoardConfiguratorItem(), new DistributionBoardConfiguratorItem(), new DistributionBoardConfiguratorItem(), 
        new DistributionBoardConfiguratorItem() };//<Distribution(), Motor(), Fixed(), Variable()


        /// <summary>
        /// Filled from the resource text at load and compared by value, so no register entry may
        /// equal this text.
        /// </summary>
        private string _NotSelected = "";

        FE_ProtectiveDevice ProtectiveDeviceObsolete = FE_ProtectiveDevice.ObsoleteUK;
        FE_ProtectiveDevice ProtectiveDeviceAvailable = FE_ProtectiveDevice.AvailableInUK;

        /// <summary>
        /// One instance serves every kind and every recursive call. Each use calls FindIz right
        /// before reading the required area, so no result carries over.
        /// </summary>
        IzObject WiringDesignObject = new IzObject();


        public DistributionBoardConfiguratorFrm()
        {
            InitializeComponent();
            this.TranslateControls();
            if (!Application.RenderWithVisualStyles) { Application.EnableVisualStyles(); }
        }


        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 is marked handled so no help is shown for this dialog.
            hlpevent.Handled = true;
        }


        /// <summary>
        /// Fills all selection lists, sets counts and lengths to zero, and lays out the form before
        /// first display.
        /// </summary>
        private void DistributionBoardConfiguratorFrm_Load(object sender, EventArgs e)
        {
            this.BackColor = FebColors.DlgWindowBackgroundColour;

            cboInstRefMetDb.DataSource = IzObjectStatic.GetArrayOfWiringCode1Items(_DesignBasis);
            cboInstRefMetDb.DisplayMember = "Description";

            cboInstRefMetMotor.ValueMember = "WiringCode";
            cboInstRefMetMotor.DataSource = IzObjectStatic.GetArrayOfWiringCode1Items(_DesignBasis);
            cboInstRefMetMotor.DisplayMember = "Description";
            cboInstRefMetMotor.ValueMember = "WiringCode";

            cboInstRefMetFixedLoad.DataSource = IzObjectStatic.GetArrayOfWiringCode1Items(_DesignBasis);
            cboInstRefMetFixedLoad.DisplayMember = "Description";
            cboInstRefMetFixedLoad.ValueMember = "WiringCode";

            cboInstRefMetVariableLoad.DataSource = IzObjectStatic.GetArrayOfWiringCode1Items(_DesignBasis);
            cboInstRefMetVariableLoad.DisplayMember = "Description";
            cboInstRefMetVariableLoad.ValueMember = "WiringCode";

            CountryEnum Country = FebUtil.Entities.DesignBasis.Country(_DesignBasis);

            // The register keys default to the GB columns and are switched here for Denmark,
            // Finland, Norway and Sweden. The dropdown queries use these two fields.
            if (FebUtil.Entities.DesignBasis.IsDenmark(_DesignBasis))
            {
                ProtectiveDeviceObsolete = FE_ProtectiveDevice.ObsoleteDK;
                ProtectiveDeviceAvailable = FE_ProtectiveDevice.AvailableInDK;
            }
            else if (FebUtil.Entities.DesignBasis.IsFinland(_DesignBasis))
            {
                ProtectiveDeviceObsolete = FE_ProtectiveDevice.ObsoleteFI;
                ProtectiveDeviceAvailable = FE_ProtectiveDevice.AvailableInFI;
            }
            else if (FebUtil.Entities.DesignBasis.IsNorway(_DesignBasis))
            {
                ProtectiveDeviceObsolete = FE_ProtectiveDevice.ObsoleteNO;
                ProtectiveDeviceAvailable = FE_ProtectiveDevice.AvailableInNO;
            }
            else if (FebUtil.Entities.DesignBasis.IsSweden(_DesignBasis))
            {
                ProtectiveDeviceObsolete = FE_ProtectiveDevice.ObsoleteSE;
                ProtectiveDeviceAvailable = FE_ProtectiveDevice.AvailableInSE;
            }


            var cableMan = FebDa_tabases.FebTorletraReg.Cables;
            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            _NotSelected = FebText.GetRCString("IDS_NOT_SELECTED");
            // Four separate lists because combo boxes bound to one list share its binding
            // position, so choosing in one would change the other three.
            List<object> CableTypeArray = new List<object>();
            List<object> CableTypeArray2 = new List<object>();
            List<object> CableTypeArray3 = new List<object>();
            List<object> CableTypeArray4 = new List<object>();

            // Only cable types flagged for the design basis's country are offered.
            var criteria = CriteriaBase<FE_Cable>.BitwiseAndEqual(FE_Cable.AvailableInFlags, BitOperator.SetBit(0, (int)Country, true));
            CableTypeArray = cableMan.FindDistinctValues(FE_Cable.TypeDesignation, criteria);
            CableTypeArray2 = cableMan.FindDistinctValues(FE_Cable.TypeDesignation, criteria);
            CableTypeArray3 = cableMan.FindDistinctValues(FE_Cable.TypeDesignation, criteria);
            CableTypeArray4 = cableMan.FindDistinctValues(FE_Cable.TypeDesignation, criteria);

            // Index 0 is always the "not selected" text. The handlers compare against _NotSelected
            // and reset to index 0 to clear a choice.
            CableTypeArray.Insert(0, _NotSelected);
            CableTypeArray2.Insert(0, _NotSelected);
            CableTypeArray3.Insert(0, _NotSelected);
            CableTypeArray4.Insert(0, _NotSelected);

            cboCableTypeDb.DataSource = CableTypeArray;
            cboCableTypeMotor.DataSource = CableTypeArray2;
            cboCableTypeFixedLoad.DataSource = CableTypeArray3;
            cboCableTypeVariableLoad.DataSource = CableTypeArray4;

            // Class lists hold only the placeholder until a manufacturer is chosen.
            cboPdClassDb.Items.Add(_NotSelected);
            cboPdClassMotor.Items.Add(_NotSelected);
            cboPdClassFixedLoad.Items.Add(_NotSelected);
            cboPdClassVariableLoad.Items.Add(_NotSelected);


            List<object> PdManArray = new List<object>();
            List<object> PdManArray2 = new List<object>();
            List<object> PdManArray3 = new List<object>();
            List<object> PdManArray4 = new List<object>();

            // Manufacturers are filtered by availability only. The obsolete flag is applied when
            // classes and types are listed.
            PdManArray = pdMan.FindDistinctValues(FE_ProtectiveDevice.Manufacturer, CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true));
            PdManArray2 = pdMan.FindDistinctValues(FE_ProtectiveDevice.Manufacturer, CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true));
            PdManArray3 = pdMan.FindDistinctValues(FE_ProtectiveDevice.Manufacturer, CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true));
            PdManArray4 = pdMan.FindDistinctValues(FE_ProtectiveDevice.Manufacturer, CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true));

            PdManArray.Insert(0, _NotSelected);
            PdManArray2.Insert(0, _NotSelected);
            PdManArray3.Insert(0, _NotSelected);
            PdManArray4.Insert(0, _NotSelected);

            cboPdManDb.DataSource = PdManArray;
            cboPdManMotor.DataSource = PdManArray2;
            cboPdManFixedLoad.DataSource = PdManArray3;
            cboPdManVariableLoad.DataSource = PdManArray4;

            txtNewDb.IntegerValue = 0;
            txtNewMotor.IntegerValue = 0;
            txtNewFixedLoad.IntegerValue = 0;
            txtNewVariableLoad.IntegerValue = 0;
            // Index 0 means one level. NumberOfLevels is SelectedIndex + 1.
            cboLevelsDb.SelectedIndex = 0;

            txtIbDb.DoubleValue = 0;
            txtIbMotor.DoubleValue = 0;
            txtIbFixedLoad.DoubleValue = 0;
            txtIbVariableLoad.DoubleValue = 0;

            txtCircuitLengthDb.DoubleValue = 0;
            txtCircuitLengthMotor.DoubleValue = 0;
            txtCircuitLengthFixedLoad.DoubleValue = 0;
            txtCircuitLengthVariableLoad.DoubleValue = 0;

            // With every count at zero this shows the narrow form with no groups and zero totals.
            ShowGroups();

            txtNewDb.Select();
        }


        /// <summary>
        /// Shows or hides groups and rebuilds the level options for the new board count.
        /// </summary>
        private void txtNewDb_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            ShowGroups();

            if (txtNewDb.IntegerValue > 0)
            {
                // The board count limits the levels offered, to keep the total board count near
                // 150 or below. Examples: 12 boards on 2 levels = 12 + 144 = 156. 5 on 3 = 5 + 25
                // + 125 = 155. 3 on 4 = 120. 2 on 6 = 126. Counts of 13 and up offer one level
                // only.
                cboLevelsDb.Items.Clear();
                cboLevelsDb.Items.Add(1);
                if (txtNewDb.IntegerValue < 13)
                {
                    cboLevelsDb.Items.Add(2);
                    if (txtNewDb.IntegerValue < 6)
                    {
                        cboLevelsDb.Items.Add(3);
                        if (txtNewDb.IntegerValue < 4)
                        {
                            cboLevelsDb.Items.Add(4);
                            if (txtNewDb.IntegerValue < 3)
                            {
                                cboLevelsDb.Items.Add(5);
                                cboLevelsDb.Items.Add(6);
                            }
                        }
                    }
                }
                // Items.Clear leaves no selection, so setting index 0 raises SelectedIndexChanged
                // and recomputes the totals for one level.
                cboLevelsDb.SelectedIndex = 0;

                chkOnDbMotor.Enabled = true;
                chkOnDbFixedLoad.Enabled = true;
                chkOnDbVariableLoad.Enabled = true;
            }
            else
            {
                // Without new boards, loads cannot go "on every new board", so those choices are
                // cleared.
                chkOnDbMotor.Checked = false;
                chkOnDbFixedLoad.Checked = false;
                chkOnDbVariableLoad.Checked = false;
  
                chkOnDbMotor.Enabled = false;
                chkOnDbFixedLoad.Enabled = false;
                chkOnDbVariableLoad.Enabled = false;

                // Resetting to the placeholder means a group that reappears starts with no cable
                // type or manufacturer.
                cboCableTypeDb.SelectedIndex = 0;
                cboPdManDb.SelectedIndex = 0;
            }
            
        }


        /// <summary>
        /// The reverse of the level list: the chosen level count caps the number of boards. One
        /// level allows up to 50; two allow 12, three 5, four 3, and five or six 2.
        /// </summary>
        private void txtNewDb_Enter(object sender, EventArgs e)
        {
            switch (cboLevelsDb.SelectedIndex)
            {
                case 0:
                    txtNewDb.MaxIntValue = 50;
                    break;
                case 1:
                    txtNewDb.MaxIntValue = 12;
                    break;
                case 2:
                    txtNewDb.MaxIntValue = 5;
                    break;
                case 3:
                    txtNewDb.MaxIntValue = 3;
                    break;
                case 4:
                    txtNewDb.MaxIntValue = 2;
                    break;
                case 5:
                    txtNewDb.MaxIntValue = 2;
                    break;
            }
        }

        private void txtNewMotor_Enter(object sender, EventArgs e)
        {
            // Motors, fixed loads and variable loads share a limit of 100 per board. Each box's
            // maximum is 100 minus the other two when it takes focus. Example: 30 fixed and 20
            // variable leave at most 50 motors.
            txtNewMotor.MaxIntValue = 100 - txtNewFixedLoad.IntegerValue - txtNewVariableLoad.IntegerValue;
        }

        private void txtNewFixedLoad_Enter(object sender, EventArgs e)
        {
            txtNewFixedLoad.MaxIntValue = 100 - txtNewMotor.IntegerValue - txtNewVariableLoad.IntegerValue;
        }

        private void txtNewVariableLoad_Enter(object sender, EventArgs e)
        {
            txtNewVariableLoad.MaxIntValue = 100 - txtNewFixedLoad.IntegerValue - txtNewMotor.IntegerValue;
        }

        private void txtNewMotor_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            ShowGroups();

            if (txtNewMotor.IntegerValue > 0)
            {
            }
            else
            {
                // Cleared when the group hides, so OK reads "not selected" rather than a stale
                // choice.
                cboCableTypeMotor.SelectedIndex = 0;
                cboPdManMotor.SelectedIndex = 0;
            }
        }

        private void txtNewFixedLoad_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            ShowGroups();

            if (txtNewFixedLoad.IntegerValue > 0)
            {
            }
            else
            {
                cboCableTypeFixedLoad.SelectedIndex = 0;
                cboPdManFixedLoad.SelectedIndex = 0;
            }
        }

        private void txtNewVariableLoad_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            ShowGroups();

            if (txtNewVariableLoad.IntegerValue > 0)
            {
            }
            else
            {
                cboCableTypeVariableLoad.SelectedIndex = 0;
                cboPdManVariableLoad.SelectedIndex = 0;
            }
        }

        private void cboLevelsDb_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindNumberOfCirccuits();
        }

        /// <summary>
        /// Click fires after AutoCheck has toggled Checked, so the total sees the new state.
        /// </summary>
        private void chkOnDbMotor_Click(object sender, EventArgs e)
        {
            FindNumberOfCirccuits();
        }

        private void chkOnDbFixedLoad_Click(object sender, EventArgs e)
        {
            FindNumberOfCirccuits();
        }

        private void chkOnDbVariableLoad_Click(object sender, EventArgs e)
        {
            FindNumberOfCirccuits();
        }



        /// <summary>
        /// A manufacturer choice refills the class list, which then refills the type list through
        /// its own handler.
        /// </summary>
        private void cboPdManDb_SelectedIndexChanged(object sender, EventArgs e)
        {

            string Manufacturer = (string)cboPdManDb.SelectedValue;

            if (Manufacturer == _NotSelected)
            {
                cboPdClassDb.Enabled = false;
                cboPdClassDb.SelectedIndex = 0;
                return;
            }

            List<object> PdClassArray = new List<object>();

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            // Only classes with devices from this manufacturer that are available and not obsolete
            // in the current country.
            PdClassArray = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerClass, CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer),
                                                                       CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true))));
            cboPdClassDb.Items.Clear();
            cboPdClassDb.Items.Add(_NotSelected);
            foreach (object pdClass in PdClassArray)
            {
                cboPdClassDb.Items.Add(BreakerClassEnumText.ToText((BreakerClassEnum)pdClass));
            }

            // With a single real class it is preselected, which fills the type list at once.
            if (cboPdClassDb.Items.Count == 2)
            {
                cboPdClassDb.SelectedIndex = 1;
            }
            else
            {
                cboPdClassDb.SelectedIndex = 0;
            }
            cboPdClassDb.Enabled = true;
        }


        private void cboPdManMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Manufacturer = (string)cboPdManMotor.SelectedValue;

            if (Manufacturer == _NotSelected)
            {
                cboPdClassMotor.Enabled = false;
                cboPdClassMotor.SelectedIndex = 0;
                return;
            }
 
            List<object> PdClassArray = new List<object>();

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            PdClassArray = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerClass, CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer),
                                                                       CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true))));
            cboPdClassMotor.Items.Clear();
            cboPdClassMotor.Items.Add(_NotSelected);
            foreach (object pdClass in PdClassArray)
            {
                cboPdClassMotor.Items.Add(BreakerClassEnumText.ToText((BreakerClassEnum)pdClass));
            }
            cboPdClassMotor.SelectedIndex = 0;
            cboPdClassMotor.Enabled = true;
        }


        private void cboPdManFixedLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Manufacturer = (string)cboPdManFixedLoad.SelectedValue;

            if (Manufacturer == _NotSelected)
            {
                cboPdClassFixedLoad.Enabled = false;
                cboPdClassFixedLoad.SelectedIndex = 0;
                return;
            }

            List<object> PdClassArray = new List<object>();

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            PdClassArray = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerClass, CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer),
                                                                      CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true))));
            cboPdClassFixedLoad.Items.Clear();
            cboPdClassFixedLoad.Items.Add(_NotSelected);
            foreach (object pdClass in PdClassArray)
            {
                cboPdClassFixedLoad.Items.Add(BreakerClassEnumText.ToText((BreakerClassEnum)pdClass));
            }
            cboPdClassFixedLoad.SelectedIndex = 0;
            cboPdClassFixedLoad.Enabled = true;
        }


        private void cboPdManVariableLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Manufacturer = (string)cboPdManVariableLoad.SelectedValue;

            if (Manufacturer == _NotSelected)
            {
                cboPdClassVariableLoad.Enabled = false;
                cboPdClassVariableLoad.SelectedIndex = 0;
                return;
            }

            List<object> PdClassArray = new List<object>();

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            PdClassArray = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerClass, CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer),
                                                                      CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true))));
            cboPdClassVariableLoad.Items.Clear();
            cboPdClassVariableLoad.Items.Add(_NotSelected);
            foreach (object pdClass in PdClassArray)
            {
                cboPdClassVariableLoad.Items.Add(BreakerClassEnumText.ToText((BreakerClassEnum)pdClass));
            }
            cboPdClassVariableLoad.SelectedIndex = 0;
            cboPdClassVariableLoad.Enabled = true;
        }


        /// <summary>
        /// Types are listed only when both manufacturer and class are real choices. Otherwise the
        /// type list is unbound and disabled.
        /// </summary>
        private void cboPdClassDb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Manufacturer = (string)cboPdManDb.SelectedValue;
            // The class list holds display text, so the item is read directly and converted back
            // to the enum for the query.
            string PdClass = (string)cboPdClassDb.SelectedItem;

            if (Manufacturer == _NotSelected || PdClass == _NotSelected)
            {
                cboPdTypeDb.DataSource = null;
                cboPdTypeDb.Enabled = false;
                return;
            }

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            // Types match manufacturer and class, and must be available and not obsolete in the
            // current country.
            cboPdTypeDb.DataSource = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerUnitType, CriteriaBase<FE_ProtectiveDevice>.And((CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer)),
                                                                                     (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerClass, PdClass.ToBreakerClassEnum()),
                                                                                                      (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true)))))));
            cboPdTypeDb.Enabled = true;

        }

        private void cboPdClassMotor_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Manufacturer = (string)cboPdManMotor.SelectedValue;
            string PdClass = (string)cboPdClassMotor.SelectedItem;

            if (Manufacturer == _NotSelected || PdClass == _NotSelected)
            {
                cboPdTypeMotor.DataSource = null;
                cboPdTypeMotor.Enabled = false;
                return;
            }

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            cboPdTypeMotor.DataSource = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerUnitType, CriteriaBase<FE_ProtectiveDevice>.And((CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer)),
                                                                                     (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerClass, PdClass.ToBreakerClassEnum()),
                                                                                                      (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true)))))));
            cboPdTypeMotor.Enabled = true;
        }

        private void cboPdClassFixedLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Manufacturer = (string)cboPdManFixedLoad.SelectedValue;
            string PdClass = (string)cboPdClassFixedLoad.SelectedItem;

            if (Manufacturer == _NotSelected || PdClass == _NotSelected)
            {
                cboPdTypeFixedLoad.DataSource = null;
                cboPdTypeFixedLoad.Enabled = false;
                return;
            }

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            cboPdTypeFixedLoad.DataSource = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerUnitType, CriteriaBase<FE_ProtectiveDevice>.And((CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer)),
                                                                                     (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerClass, PdClass.ToBreakerClassEnum()),
                                                                                                      (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true)))))));
            cboPdTypeFixedLoad.Enabled = true;
        }

        private void cboPdClassVariableLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Manufacturer = (string)cboPdManVariableLoad.SelectedValue;
            string PdClass = (string)cboPdClassVariableLoad.SelectedItem;

            if (Manufacturer == _NotSelected || PdClass == _NotSelected)
            {
                cboPdTypeVariableLoad.DataSource = null;
                cboPdTypeVariableLoad.Enabled = false;
                return;
            }

            var pdMan = FebDa_tabases.FebTorletraReg.ProtectiveDevices;

            cboPdTypeVariableLoad.DataSource = pdMan.FindDistinctValues(FE_ProtectiveDevice.BreakerUnitType, CriteriaBase<FE_ProtectiveDevice>.And((CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, Manufacturer)),
                                                                                    (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerClass, PdClass.ToBreakerClassEnum()),
                                                                                                     (CriteriaBase<FE_ProtectiveDevice>.And(CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceObsolete, false), CriteriaBase<FE_ProtectiveDevice>.Equals(ProtectiveDeviceAvailable, true)))))));
            cboPdTypeVariableLoad.Enabled = true;
        }



        /// <summary>
        /// Copies every group's inputs into CircuitsToBeGenerated and starts the worker, which
        /// reads only these copies.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CircuitsToBeGenerated[0].NumberOfCircuits = txtNewDb.IntegerValue;
            CircuitsToBeGenerated[0].NumberOfLevels = cboLevelsDb.SelectedIndex + 1;
            // Boards recurse only when more than one level was chosen.
            CircuitsToBeGenerated[0].Recursive = (CircuitsToBeGenerated[0].NumberOfLevels > 1);
            CircuitsToBeGenerated[0].CircuitIb = txtIbDb.DoubleValue;
            CircuitsToBeGenerated[0].CircuitLength = txtCircuitLengthDb.DoubleValue;
            CircuitsToBeGenerated[0].WiringCode1 = ((WiringCode1Item)cboInstRefMetDb.SelectedItem).WiringCode;
            // The second installation code is derived from the first, with 3 passed as the
            // parameter.
            CircuitsToBeGenerated[0].WiringCode3 = WiringCodes.DefaultWiringCode3(CircuitsToBeGenerated[0].WiringCode1, 3);
            // Ambient temperature is taken from the chosen installation method, not entered
            // separately.
            CircuitsToBeGenerated[0].AmbientTemperature = ((WiringCode1Item)cboInstRefMetDb.SelectedItem).DefaultAmbientTemperature;
            CircuitsToBeGenerated[0].CableType = (string)cboCableTypeDb.SelectedValue;
            CircuitsToBeGenerated[0].ProtectiveDeviceManufacturer = (string)cboPdManDb.SelectedValue;

            // The placeholder becomes an empty string, which ConfigurateNewCircuits treats as
            // "skip cable sizing".
            if (CircuitsToBeGenerated[0].CableType == _NotSelected)
            {
                CircuitsToBeGenerated[0].CableType = "";
            }
            // The breaker type is read only with a real manufacturer; an empty manufacturer skips
            // the breaker lookup.
            if (CircuitsToBeGenerated[0].ProtectiveDeviceManufacturer == _NotSelected)
            {
                CircuitsToBeGenerated[0].ProtectiveDeviceManufacturer = "";
                CircuitsToBeGenerated[0].BreakerUnitType = "";
            }
            else
            {
                CircuitsToBeGenerated[0].BreakerUnitType = (string)cboPdTypeDb.SelectedValue;
            }



            CircuitsToBeGenerated[1].NumberOfCircuits = txtNewMotor.IntegerValue;
            // For load kinds, Recursive is the "on every new board" checkbox.
            CircuitsToBeGenerated[1].Recursive = chkOnDbMotor.Checked;
            CircuitsToBeGenerated[1].CircuitIb = txtIbMotor.DoubleValue;
            CircuitsToBeGenerated[1].CircuitLength = txtCircuitLengthMotor.DoubleValue;
            CircuitsToBeGenerated[1].WiringCode1 = ((WiringCode1Item)cboInstRefMetMotor.SelectedItem).WiringCode;
            CircuitsToBeGenerated[1].WiringCode3 = WiringCodes.DefaultWiringCode3(CircuitsToBeGenerated[1].WiringCode1, 3);
            CircuitsToBeGenerated[1].AmbientTemperature = ((WiringCode1Item)cboInstRefMetMotor.SelectedItem).DefaultAmbientTemperature;
            CircuitsToBeGenerated[1].CableType = (string)cboCableTypeMotor.SelectedValue;
            CircuitsToBeGenerated[1].ProtectiveDeviceManufacturer = (string)cboPdManMotor.SelectedValue;

            if (CircuitsToBeGenerated[1].CableType == _NotSelected)
            {
                CircuitsToBeGenerated[1].CableType = "";
            }
            if (CircuitsToBeGenerated[1].ProtectiveDeviceManufacturer == _NotSelected)
            {
                CircuitsToBeGenerated[1].ProtectiveDeviceManufacturer = "";
                CircuitsToBeGenerated[1].BreakerUnitType = "";
            }
            else
            {
                CircuitsToBeGenerated[1].BreakerUnitType = (string)cboPdTypeMotor.SelectedValue;
            }



            CircuitsToBeGenerated[2].NumberOfCircuits = txtNewFixedLoad.IntegerValue;
            CircuitsToBeGenerated[2].Recursive = chkOnDbFixedLoad.Checked;
            CircuitsToBeGenerated[2].CircuitIb = txtIbFixedLoad.DoubleValue;
            CircuitsToBeGenerated[2].CircuitLength = txtCircuitLengthFixedLoad.DoubleValue;
            CircuitsToBeGenerated[2].WiringCode1 = ((WiringCode1Item)cboInstRefMetFixedLoad.SelectedItem).WiringCode;
            CircuitsToBeGenerated[2].WiringCode3 = WiringCodes.DefaultWiringCode3(CircuitsToBeGenerated[2].WiringCode1, 3);
            CircuitsToBeGenerated[2].AmbientTemperature = ((WiringCode1Item)cboInstRefMetFixedLoad.SelectedItem).DefaultAmbientTemperature;
            CircuitsToBeGenerated[2].CableType = (string)cboCableTypeFixedLoad.SelectedValue;
            CircuitsToBeGenerated[2].ProtectiveDeviceManufacturer = (string)cboPdManFixedLoad.SelectedValue;

            if (CircuitsToBeGenerated[2].CableType == _NotSelected)
            {
                CircuitsToBeGenerated[2].CableType = "";
            }
            if (CircuitsToBeGenerated[2].ProtectiveDeviceManufacturer == _NotSelected)
            {
                CircuitsToBeGenerated[2].ProtectiveDeviceManufacturer = "";
                CircuitsToBeGenerated[2].BreakerUnitType = "";
            }
            else
            {
                CircuitsToBeGenerated[2].BreakerUnitType = (string)cboPdTypeFixedLoad.SelectedValue;
            }

            CircuitsToBeGenerated[3].NumberOfCircuits = txtNewVariableLoad.IntegerValue;
            CircuitsToBeGenerated[3].Recursive = chkOnDbVariableLoad.Checked;
            CircuitsToBeGenerated[3].CircuitIb = txtIbVariableLoad.DoubleValue;
            CircuitsToBeGenerated[3].CircuitLength = txtCircuitLengthVariableLoad.DoubleValue;
            CircuitsToBeGenerated[3].WiringCode1 = ((WiringCode1Item)cboInstRefMetVariableLoad.SelectedItem).WiringCode;
            CircuitsToBeGenerated[3].WiringCode3 = WiringCodes.DefaultWiringCode3(CircuitsToBeGenerated[3].WiringCode1, 3);
            CircuitsToBeGenerated[3].AmbientTemperature = ((WiringCode1Item)cboInstRefMetVariableLoad.SelectedItem).DefaultAmbientTemperature;
            CircuitsToBeGenerated[3].CableType = (string)cboCableTypeVariableLoad.SelectedValue;
            CircuitsToBeGenerated[3].ProtectiveDeviceManufacturer = (string)cboPdManVariableLoad.SelectedValue;

            if (CircuitsToBeGenerated[3].CableType == _NotSelected)
            {
                CircuitsToBeGenerated[3].CableType = "";
            }
            if (CircuitsToBeGenerated[3].ProtectiveDeviceManufacturer == _NotSelected)
            {
                CircuitsToBeGenerated[3].ProtectiveDeviceManufacturer = "";
                CircuitsToBeGenerated[3].BreakerUnitType = "";
            }
            else
            {
                CircuitsToBeGenerated[3].BreakerUnitType = (string)cboPdTypeVariableLoad.SelectedValue;
            }

            // Stops a second start while generating. Inputs are locked and the progress counter
            // appears until the worker completes.
            if (!backgroundWorkerGeneratingCircuits.IsBusy)
            {
                grpDb.Enabled = false;
                grpMotor.Enabled = false;
                grpFixedLoad.Enabled = false;
                grpVariableLoad.Enabled = false;
                txtNewDb.Enabled = false;
                txtNewMotor.Enabled = false;
                txtNewFixedLoad.Enabled = false;
                txtNewVariableLoad.Enabled = false;
                btnOK.Enabled = false;
                // Cancel must not close the dialog while the worker runs (Mono closes on the button's own result).
                btnCancel.DialogResult = DialogResult.None;
                txtNumGeneratingCircuits.Visible = true;
                lblNumGeneratingCircuits.Visible = true;
                backgroundWorkerGeneratingCircuits.RunWorkerAsync();
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (backgroundWorkerGeneratingCircuits.IsBusy)
            {
                backgroundWorkerGeneratingCircuits.CancelAsync();
                this.DialogResult = DialogResult.None; //Stays open until the worker stops; RunWorkerCompleted then closes with OK to redraw the distribution board so any generated circuits under it becomes visible
            }
            else
            {
                // While idle, nothing has been added to the plant yet, so the dialog returns
                // Cancel.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }


        #region backgroundWorkerGeneratingCircuits
        private void backgroundWorkerGeneratingCircuits_DoWork(object sender, DoWorkEventArgs e)
        {
            // Generation starts at level 1 on the board the dialog was opened for.
            ConfigurateNewCircuits(ActiveDistributor, 1);
        }

        /// <summary>
        /// Closes with OK so the caller redraws the board with the new circuits.
        /// </summary>
        private void backgroundWorkerGeneratingCircuits_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void backgroundWorkerGeneratingCircuits_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report adds one, whatever value was passed.
            txtNumGeneratingCircuits.IntegerValue++;
        }
        #endregion

        /// <summary>
        /// Builds every requested circuit under distributor and recurses into each new board with
        /// level + 1. Runs on the worker thread. Boards are made while level &lt;= NumberOfLevels.
        /// Loads are made at level 1, and at deeper levels only when their Recursive flag is set.
        /// Example: 2 boards on 2 levels with 3 motors on every board gives 3 x (1 root + 2 + 4
        /// boards) = 21 motor circuits, matching FindNumberOfCirccuits.
        /// </summary>
        public void ConfigurateNewCircuits(MelmeVik.CircuitDistributor distributor, int level)
        {
            // Set once per call and not reset between kinds, so a switch to aluminium for one kind
            // also applies to the later kinds in the same call.
            ConductorMaterialEnum PreferredConductorMaterial = ConductorMaterialEnum.CU;

            // Main cable type used in every register query below. It is never emptied, so the
            // main-type criterion always applies.
            string TypeSearched = "Standard";
            string TypeUsed = "";
            int NoOfPoles;
            int NoOfPolesUsed;

            bool generateNewCircuits;
            bool OlderCircuitsAllowed;

            MelmeVik.FebCircuit newCircuit;
            MelmeVik.CircuitTermination deviceFedByNewCircuit;
            MelmeVik.CircuitCable newCircuitsCable;
            MelmeVik.CircuitProtectiveDevice newCircuitsProtectiveDevice;
            MelmeVik.CableApplied cableToUse = null;
            MelmeVik.ProtectiveDeviceApplied breakerToUse;

            CircuitLayingConfiguration IzcLayingConfiguration = new CircuitLayingConfiguration();
            CableLayingConfiguration IzcCableLayingConfiguration = new CableLayingConfiguration();
            LoadLayingConfiguration IzcLoadLayingConfiguration = new LoadLayingConfiguration();
            ProtectiveDeviceLayingConfiguration IzcPdLayingConfiguration = new ProtectiveDeviceLayingConfiguration();


            // Boards come first, so each new board and its whole subtree is built before this
            // board's own load circuits.
            for (int x = 0; x < CircuitsToBeGenerated.Length; x++)//<Distribution(), Motor(), Fixed(), Variable()
            {
                if (CircuitsToBeGenerated[x].NumberOfCircuits > 0)
                {
                    if (x == 0)//Dist.Boards
                    {
                        if (level > CircuitsToBeGenerated[x].NumberOfLevels)
                        {
                            generateNewCircuits = false;
                        }
                        else
                        {
                            generateNewCircuits = true;
                        }
                    }
                    else
                    {
                        // Load kinds use Recursive only below level 1. The root always gets them
                        // when the count is above zero.
                        if (level == 1 || CircuitsToBeGenerated[x].Recursive)
                        {
                            generateNewCircuits = true;
                        }
                        else
                        {
                            generateNewCircuits = false;
                        }
                    }
                }
                else
                {
                    generateNewCircuits = false;
                }

                if (generateNewCircuits)
                {
                    IzcLayingConfiguration.WiringCode1 = CircuitsToBeGenerated[x].WiringCode1;
                    IzcLayingConfiguration.WiringCode3 = CircuitsToBeGenerated[x].WiringCode3;


                    // Boards take 3 poles. Under TN-C-S they use 4 on a three-line supply and 3
                    // otherwise; under other arrangements they take the board's design conductor
                    // count. Motors use at most 3 and the other loads at most 2, never more than
                    // the board offers.
                    switch (x)
                    {
                        case 0:
                            NoOfPoles = 3;
                            if (EarthingArrangement.IsTN_C_S(distributor.EarthingArrangement))
                            {
                                if (LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                                {
                                    NoOfPolesUsed = 4;
                                }
                                else
                                {
                                    NoOfPolesUsed = 3;
                                }
                            }
                            else
                            {
                                NoOfPolesUsed = distributor.NoOfDesignConductors;
                            }
                            break;
                        case 1:
                            NoOfPoles = 3;
                            NoOfPolesUsed = Math.Min(3, distributor.NoOfDesignConductors);
                            break;
                        default:
                            NoOfPoles = 2;
                            NoOfPolesUsed = Math.Min(2, distributor.NoOfDesignConductors);
                            break;
                    }

                    // NoOfPoles may not exceed the poles actually used. Example: a board with 2
                    // design conductors gives a motor 2 poles, not 3.
                    NoOfPoles = Math.Min(NoOfPoles, NoOfPolesUsed);

                    // Cable sizing runs only when a cable type was chosen. Otherwise the circuit
                    // gets a cable with length and laying method but no product.
                    if (!string.IsNullOrWhiteSpace(CircuitsToBeGenerated[x].CableType))
                    {
                        TypeUsed = CircuitsToBeGenerated[x].CableType;
                        OlderCircuitsAllowed = true;


                        // Tried first with older cables allowed. If that returns nothing, the
                        // query is repeated with them excluded, and that setting carries into
                        // every later query for this kind.
                        var results3 = FebDa_tabases.FebTorletraReg.Cables.FindDistinct_1(
                            _DesignBasis, TypeSearched, TypeUsed, false,
                            OlderCircuitsAllowed, false, false, AvailableVsObsolete.All);
                        if (results3.Count <= 0)
                        {
                            OlderCircuitsAllowed = false;
                            results3 = FebDa_tabases.FebTorletraReg.Cables.FindDistinct_1(
                            _DesignBasis, TypeSearched, TypeUsed, false,
                            OlderCircuitsAllowed, false, false, AvailableVsObsolete.All);
                        }
                        // The first row gives insulation and temperature data. When the retry
                        // also returns nothing, the type is cleared so no cable product is
                        // assigned for this kind.
                        if (results3.Count > 0)
                        {
                            IzcCableLayingConfiguration.InsulationMaterial = results3[0].InsulationMaterial;
                            IzcCableLayingConfiguration.OperationalTemperature = results3[0].MaxOperationalTemperature;
                            IzcCableLayingConfiguration.UseTableForPvc = results3[0].UseTablePVC;
                        }
                        else
                        {
                            TypeUsed = "";
                        }

                        if (EarthingArrangement.IsTN(distributor.EarthingArrangement) || EarthingArrangement.IsImpNet(distributor.EarthingArrangement))
                        {
                            foreach (var cble in results3)
                            {
                                if (!cble.PE)
                                {
                                    if (FebUtil.Entities.DesignBasis.IsUK(distributor.DesignBasis))
                                    {
                                        // RefInstMethodsEnum declares neither of these laying methods.
                                        if (false)
                                        {

                                            break;
                                        }
                                        else if (false)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }


                        // If the chosen type has no copper variant, aluminium becomes the
                        // preferred material.
                        if (FebDa_tabases.FebTorletraReg.Cables.FindDistinct_2(
                            _DesignBasis, TypeSearched, TypeUsed, PreferredConductorMaterial,
                            OlderCircuitsAllowed, false, false, AvailableVsObsolete.All).Count <= 0)
                        {
                            PreferredConductorMaterial = ConductorMaterialEnum.AL;
                        }


                        IzcLoadLayingConfiguration.LoadCurrent = CircuitsToBeGenerated[x].CircuitIb;
                        // Defaults to the board's Un. For one- or two-pole circuits on a supply
                        // with neutral, it is replaced by the line-to-neutral value derived from
                        // the system reference voltage. The load and the breaker receive this
                        // voltage later.
                        IzcLoadLayingConfiguration.MinVoltageLevel = distributor.Un;

                        if (NoOfPolesUsed < 3)
                        {
                            if (LiveConductorArrangement.IsWithN(distributor.LiveConductorArrangement))
                            {
                                IzcLoadLayingConfiguration.MinVoltageLevel = MelmeVik.FebMath.LineLineToLineNeutralRatedVoltage(distributor.SystemReferenceVoltage);
                            }
                        }
                         
                        // Looks up a cable of this type with the needed pole count. When found, it
                        // resets to one cable, takes core count, cable kind and armour from it,
                        // and fixes the conductor material. When nothing is found, these fields
                        // keep their values from the previous kind.
                        var results2 = FebDa_tabases.FebTorletraReg.Cables.FindDistinct_3(_DesignBasis, (short)NoOfPolesUsed, TypeSearched, TypeUsed, 
                            PreferredConductorMaterial, OlderCircuitsAllowed, false, false, AvailableVsObsolete.All);
                        if (results2.Count > 0)
                        {
                            IzcCableLayingConfiguration.NumberOfCoresInCable = (int)results2[0].NoOfLiveCoresInCable;
                            IzcCableLayingConfiguration.NumberOfParallelCables = 1;

                            IzcCableLayingConfiguration.CableKind = (CableKindEnum)results2[0].CableKind;
                            IzcCableLayingConfiguration.CableArmour = CableKind.IsArmouredCable(IzcCableLayingConfiguration.CableKind);

                            IzcCableLayingConfiguration.ConductorMaterial = PreferredConductorMaterial;
                        }

                        // Cleared after falling back from aluminium to copper, so a large copper
                        // area cannot send the search back to aluminium and loop forever.
                        bool AllowChange = true;

                        double CsaReqFromIzCalc = 0;

                        // Upper bound for parallel cables while looking for a valid area from
                        // FindIz.
                        const int maxNoOfParCables = 10;

                        // Makes the inner loop run at least once. This matters on a retry where
                        // the parallel count may already exceed the bound.
                        bool FirstTime = true;
                        bool SearchAgain;
                        do
                        {
                            SearchAgain = false;

                            // Adds one parallel cable each time FindIz finds no area within its
                            // limits. It leaves at the first positive area, or after 10 cables
                            // with an area of zero or less.
                            while ((IzcCableLayingConfiguration.NumberOfParallelCables <= maxNoOfParCables) | FirstTime)
                            {
                                FirstTime = false;

                                WiringDesignObject.FindIz(IzcLayingConfiguration, IzcCableLayingConfiguration, IzcLoadLayingConfiguration, IzcPdLayingConfiguration);
                            
                                CsaReqFromIzCalc = WiringDesignObject.GetCrossSectionalAreaForLoadCurrent(IzcLoadLayingConfiguration.LoadCurrent);


                                if (CsaReqFromIzCalc <= 0)       //No calculated csa was within the limits
                                {
                                    IzcCableLayingConfiguration.NumberOfParallelCables++;
                                    continue;
                                }

                                //Extra limitation because IEC standard 60364-5-771 does not allow 1.5 mm2 in circumstances where the cable would undoubtedly be subjected to mechanical damage
                                if ((CsaReqFromIzCalc <= 4) &&
                                    (distributor.DesignBasis == DesignBasisEnum.SS4364000_2017) &&
                                    !DistributionBoardOperation.IsInDwelling(distributor.DistributionBoardOperation) &&
                                    (IzcCableLayingConfiguration.InsulationMaterial == InsulationMaterialEnum.PVC) &&
                                    (x != 2)) //None fixed connected circuits
                                {
                                    // Raises small areas from the load current per parallel cable.
                                    // For methods RefCore_1_0_1 to RefCore_2_0_2, an area of 1.5
                                    // or less becomes 2.5 above 10 A per cable, and 4 becomes 6
                                    // above 20 A. For other methods the limits are 13 A and 25 A.
                                    // Example with one cable at 12 A and 1.5 mm2: RefCore_1_0_1
                                    // raises it to 2.5, while other methods keep 1.5. With two
                                    // parallel cables all limits double.
                                    switch (IzcLayingConfiguration.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.NotRelevant:
                                            break;
                                        // The laying methods this section names are declared nowhere in RefInstMethodsEnum, so it stays
                                        // out of the build; those circuits take the default limits.
#if UNDECLARED_LAYING_METHODS
                                        case RefInstMethodsEnum.RefCore_1_0_1:
                                        case RefInstMethodsEnum.RefCore_1_0_2:
                                        case RefInstMethodsEnum.RefCore_2_0_1:
                                        case RefInstMethodsEnum.RefCore_2_0_2:
                                            if (CsaReqFromIzCalc <= 1.5)
                                            { 
                                                if (IzcLoadLayingConfiguration.LoadCurrent > ((double)(IzcCableLayingConfiguration.NumberOfParallelCables)) * 10)
                                                {
                                                    CsaReqFromIzCalc = 2.5;
                                                }
                                            }
                                            if (CsaReqFromIzCalc == 1.5)
                                            { 
                                                if (IzcLoadLayingConfiguration.LoadCurrent > ((double)(IzcCableLayingConfiguration.NumberOfParallelCables)) * 16)
                                                {
                                                    CsaReqFromIzCalc = 4;
                                                }
                                            }
                                            if (CsaReqFromIzCalc == 4)
                                            { 
                                                if (IzcLoadLayingConfiguration.LoadCurrent > ((double)(IzcCableLayingConfiguration.NumberOfParallelCables)) * 20)
                                                {
                                                    CsaReqFromIzCalc = 6;
                                                }
                                            }
                                            break;
#endif
                                        default:
                                            if (CsaReqFromIzCalc <= 1.5)
                                            {
                                                if (IzcLoadLayingConfiguration.LoadCurrent > ((double)(IzcCableLayingConfiguration.NumberOfParallelCables)) * 13)
                                                {
                                                    CsaReqFromIzCalc = 2.5;
                                                }
                                            }
                                            if (CsaReqFromIzCalc == 1.5)
                                            { 
                                                if (IzcLoadLayingConfiguration.LoadCurrent > ((double)(IzcCableLayingConfiguration.NumberOfParallelCables)) * 16)
                                                {
                                                    CsaReqFromIzCalc = 4;
                                                }
                                            }
                                            if (CsaReqFromIzCalc == 4)
                                            { 
                                                if (IzcLoadLayingConfiguration.LoadCurrent > ((double)(IzcCableLayingConfiguration.NumberOfParallelCables)) * 25)
                                                {
                                                    CsaReqFromIzCalc = 6;
                                                }
                                            }
                                            break;
                                    }   //end of switch (IzcLayingConfiguration.WiringCode1)
                                }
                                // Exits after the first positive area; only the zero-area path
                                // above loops.
                                break;
                            }

                            Queue<ICable> IzCableList = new Queue<ICable>();

                            // An area of zero or less clears the type, so no cable product is
                            // assigned for this kind.
                            if (CsaReqFromIzCalc <= 0)
                            {
                                TypeUsed = "";
                            }
                            else
                            {
                                // Lower limit on the area: 1 mm2 under NEK400, 1.5 mm2 under every
                                // other basis.
                                if (distributor.DesignBasis == DesignBasisEnum.NEK400_2018)
                                {
                                    CsaReqFromIzCalc = Math.Max(CsaReqFromIzCalc, 1);
                                }
                                else
                                {
                                    CsaReqFromIzCalc = Math.Max(CsaReqFromIzCalc, 1.5);
                                }
                                // Copper above 25 mm2 is swapped for aluminium once, and the whole
                                // sizing is repeated with the new material.
                                if ((CsaReqFromIzCalc > 25) && (IzcCableLayingConfiguration.ConductorMaterial == ConductorMaterialEnum.CU) & 
                                    (AllowChange))
                                {
                                    IzcCableLayingConfiguration.ConductorMaterial = ConductorMaterialEnum.AL;
                                    SearchAgain = true;
                                    // In a do-while, continue jumps to the while test. SearchAgain
                                    // is true, so the outer loop runs again.
                                    continue;
                                }
                                var CblCrits = new List<CriteriaBase<FE_Cable>>();
                                if (!string.IsNullOrEmpty(TypeSearched))
                                {
                                    CblCrits.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, TypeSearched));
                                }
                                CblCrits.Add(FebDa_tabases.FebTorletraReg.Cables.AvailableByDesign(_DesignBasis, AvailableVsObsolete.All));
                                if (!string.IsNullOrEmpty(TypeUsed))
                                {
                                    CblCrits.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, TypeUsed));
                                }
                                // Material is compared against the enum's name, so the register
                                // text must match the enum member names.
                                CblCrits.Add(CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, IzcCableLayingConfiguration.ConductorMaterial.ToString()));

                                if (IzcCableLayingConfiguration.CableArmour)
                                {
                                    CblCrits.Add(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.CableArmourArea, 0f));
                                }
                                if (OlderCircuitsAllowed)
                                {
                                    CblCrits.Add(CriteriaBase<FE_Cable>.Or(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.MaxOperationalTemperature, 0f),
                                        CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.MaxOperationalTemperature, 0f)));
                                }
                                // Any cable at or above the required area and with at least the
                                // used core count qualifies; the sort below picks the smallest.
                                CblCrits.Add(CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.LineConductorCsa, CsaReqFromIzCalc));
                                CblCrits.Add(CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.NoOfLiveConductors, NoOfPolesUsed));
                                SortCriteria<FE_Cable>[] sortClauses = null;
                                int startIdx;
                                int endIdx;
                                // The sort keys are core count, then area, both ascending. With
                                // older cables allowed, the PVC temperature comes first. The head
                                // of the queue is therefore the fewest-core, smallest-area match.
                                if (OlderCircuitsAllowed)
                                {
                                    sortClauses = new SortCriteria<FE_Cable>[3];
                                    sortClauses[0] = new SortCriteria<FE_Cable> { SortEnum = FE_Cable.MaxOperationalTemperature, SortAscending = true };
                                    startIdx = 2;
                                    endIdx = 1;
                                }
                                else
                                {
                                    sortClauses = new SortCriteria<FE_Cable>[2];
                                    startIdx = 1;
                                    endIdx = 0;
                                }
                                sortClauses[endIdx] = new SortCriteria<FE_Cable> { SortEnum = FE_Cable.NoOfLiveConductors, SortAscending = true };
                                sortClauses[startIdx] = new SortCriteria<FE_Cable> { SortEnum = FE_Cable.LineConductorCsa, SortAscending = true };

                                IzCableList = new Queue<ICable>(FebDa_tabases.FebTorletraReg.Cables.FindAll(CriteriaBase<FE_Cable>.And(CblCrits.ToArray()), 0, null, sortClauses));

                                // For methods A1 and A2, a best match above 1.5 mm2 clears the
                                // type, so these circuits end up without a cable product.
                                if ((IzcLayingConfiguration.WiringCode1 == RefInstMethodsEnum.A1) || (IzcLayingConfiguration.WiringCode1 == RefInstMethodsEnum.A2))
                                {                               
                                    if (IzCableList.Count > 0 && IzCableList.Peek().LineConductorCsa > 1.5)
                                    {
                                        TypeUsed = "";
                                    }
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(TypeUsed))
                            {
                                // No matching product. The code adds a parallel cable and sizes
                                // again, then tries copper after aluminium, and only then gives
                                // up.
                                if (IzCableList.Count <= 0)
                                {
                                    // The bound is maxNoOfParCables - 1, so this path stops at 9
                                    // parallel cables, not 10.
                                    if (IzcCableLayingConfiguration.NumberOfParallelCables < maxNoOfParCables - 1)
                                    {
                                        IzcCableLayingConfiguration.NumberOfParallelCables++;
                                        SearchAgain = true;
                                        continue;
                                    }
                                    else
                                    {
                                        // Reset before the material fallback so the copper search
                                        // starts again from one cable.
                                        IzcCableLayingConfiguration.NumberOfParallelCables = 1;
                                        if (IzcCableLayingConfiguration.ConductorMaterial == ConductorMaterialEnum.AL)
                                        {
                                            AllowChange = false;
                                            IzcCableLayingConfiguration.ConductorMaterial = ConductorMaterialEnum.CU;
                                            SearchAgain = true;
                                            continue;
                                        }
                                        else
                                        {
                                            TypeUsed = "";
                                            cableToUse = null;
                                        }
                                    }
                                }
                                else
                                {
                                    // The cable with the fewest cores and smallest area among the
                                    // matches.
                                    cableToUse = new MelmeVik.CableApplied();
                                    cableToUse.CableUsed = IzCableList.Peek();
                                }
                            }
                            else
                            {
                                cableToUse = null;
                            }
                        } while (SearchAgain);
                    }
                    else
                    {
                        cableToUse = null;
                    }


                    // Breaker lookup runs only when a manufacturer was chosen. Without one, the
                    // device is created with no product and no settings.
                    if (!string.IsNullOrWhiteSpace(CircuitsToBeGenerated[x].ProtectiveDeviceManufacturer))
                    {
                        var crits = new List<CriteriaBase<FE_ProtectiveDevice>>();
                        crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.Manufacturer, CircuitsToBeGenerated[x].ProtectiveDeviceManufacturer));
                        crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.BreakerUnitType, CircuitsToBeGenerated[x].BreakerUnitType));
                        // The minimum of the device's current range must be at least Ib. Combined
                        // with the ascending sort, this picks the lowest such rating.
                        crits.Add(CriteriaBase<FE_ProtectiveDevice>.EqualsOrMore(FE_ProtectiveDevice.RatedInProtection, CircuitsToBeGenerated[x].CircuitIb));
                        // These country filters follow distributor.DesignBasis, while the
                        // dropdowns were filled from the form's DesignBasis. If the basis matches
                        // none of the countries, no availability or obsolete filter is added.
                        if (FebUtil.Entities.DesignBasis.IsDenmark(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInDK, true));
                        }
                        if (FebUtil.Entities.DesignBasis.IsFinland(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInFI, true));
                        }
                        if (FebUtil.Entities.DesignBasis.IsNorway(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInNO, true));
                        }
                        if (FebUtil.Entities.DesignBasis.IsSweden(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInSE, true));
                        }

                        if (FebUtil.Entities.DesignBasis.IsUK(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.AvailableInUK, true));
                        }

                        //Use only devices that are not obsolete

                        if (FebUtil.Entities.DesignBasis.IsDenmark(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteDK, false));
                        }
                        if (FebUtil.Entities.DesignBasis.IsFinland(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteFI, false));
                        }
                        if (FebUtil.Entities.DesignBasis.IsNorway(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteNO, false));
                        }
                        if (FebUtil.Entities.DesignBasis.IsSweden(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteSE, false));
                        }

                        if (FebUtil.Entities.DesignBasis.IsUK(distributor.DesignBasis))
                        {
                            crits.Add(CriteriaBase<FE_ProtectiveDevice>.Equals(FE_ProtectiveDevice.ObsoleteUK, false));
                        }

                        // Sorted by lowest minimum rating, then lowest maximum, so the first row
                        // is the closest fit above Ib.
                        var sortClauses = new SortCriteria<FE_ProtectiveDevice>[]
                            {
                                new SortCriteria<FE_ProtectiveDevice>{SortEnum = FE_ProtectiveDevice.RatedInProtection, SortAscending = true },
                                new SortCriteria<FE_ProtectiveDevice>{SortEnum = FE_ProtectiveDevice.InRCD, SortAscending = true },
                            };

                        var results = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FindAll(CriteriaBase<FE_ProtectiveDevice>.And(crits.ToArray()), 0, null, sortClauses).ToArray();

                        if (results.Length > 0)
                        {
                            // The search result is reloaded by ID to get the full record,
                            // including the tripping unit read below.
                            breakerToUse = new MelmeVik.ProtectiveDeviceApplied(FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll(results[0].ID)[0]);
                        }
                        else
                        {
                            breakerToUse = null;
                        }


                    }
                    else
                    {
                        breakerToUse = null;
                    }




                    // Every circuit reports one step before it is built, so the progress counter
                    // ends at TotalNumberOfCircuits.
                    for (int n = 0; n < CircuitsToBeGenerated[x].NumberOfCircuits; n++)
                    {
                        if (backgroundWorkerGeneratingCircuits.CancellationPending)
                        {
                            return;
                        }

                        // ProgressChanged is raised on the thread that started the worker, so the
                        // counter box is updated from there, not from this thread.
                        backgroundWorkerGeneratingCircuits.ReportProgress(1);

                        newCircuit = new MelmeVik.FebCircuit();
                        newCircuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(distributor, true);
                        newCircuit.FedFrom = distributor;

                        switch (x)
                        {
                            case 0:
                                // The new board inherits operation, phase displacement and ambient
                                // temperature from its parent. Its earthing and live conductors
                                // follow the mapping below.
                                MelmeVik.DistributionBoard tempDistributionBoard = new MelmeVik.DistributionBoard();
                                deviceFedByNewCircuit = tempDistributionBoard;
                                tempDistributionBoard.ParentDistributor = distributor;
                                tempDistributionBoard.DistributionBoardOperation = distributor.DistributionBoardOperation;
                                tempDistributionBoard.TransformersPhaseDisplacement = distributor.TransformersPhaseDisplacement;
                                tempDistributionBoard.AmbientTemperature = distributor.AmbientTemperature;
                                tempDistributionBoard.ReferenceDesignation = FebDokIdentifiers.GenerateReferenceDesignation(this.FebPlant);
                                // A TC_C parent gives a TC_A child whose live conductors are
                                // picked in the order checked below, while the feeding circuit
                                // keeps the parent's arrangement. A TC_A parent gives a TN_C
                                // child, and both child and circuit use Line3. Other arrangements
                                // are copied unchanged.
                                switch (distributor.EarthingArrangement)
                                {
                                    case EarthingArrangementEnum.TN_C_S:
                                        tempDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C;
                                        if (LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                                        {
                                            tempDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                        }
                                        else if (distributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
                                        {
                                            tempDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                                        }
                                        else if (distributor.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN)
                                        {
                                            tempDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_PEN;
                                        }
                                        else
                                        {
                                            tempDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                                        }
                                        newCircuit.LiveConductorArrangement = distributor.LiveConductorArrangement;
                                        break;
                                    case EarthingArrangementEnum.TN_C:
                                        tempDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C;
                                        tempDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                        newCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                        break;
                                    default:
                                        tempDistributionBoard.EarthingArrangement = distributor.EarthingArrangement;
                                        tempDistributionBoard.LiveConductorArrangement = distributor.LiveConductorArrangement;
                                        newCircuit.LiveConductorArrangement = distributor.LiveConductorArrangement;
                                        break;
                                }
                                break;
                            case 1: //Motor
                                deviceFedByNewCircuit = new MelmeVik.CircuitMotorLoad();
                                // A three-line-plus-neutral board feeds the motor with
                                // PlantNom_Line3Only. Otherwise the motor copies the board.
                                if (LiveConductorArrangement.Is3LineAndN(distributor.LiveConductorArrangement))
                                {
                                    deviceFedByNewCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                }
                                else
                                {
                                    deviceFedByNewCircuit.LiveConductorArrangement = distributor.LiveConductorArrangement;
                                }              
                                newCircuit.LiveConductorArrangement = deviceFedByNewCircuit.LiveConductorArrangement;
                                break;
                                
                            case 2: //Fixed load
                                deviceFedByNewCircuit = new MelmeVik.CircuitFixedLoad();
                                // Three-line-plus-neutral gives FixedLoadDefault, and
                                // three-line-only gives Line3Only. Any other arrangement is copied
                                // from the board.
                                if (LiveConductorArrangement.Is3LineAndN(distributor.LiveConductorArrangement))
                                {
                                    deviceFedByNewCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                                }
                                else
                                {
                                    if (LiveConductorArrangement.Is3LineOnly(distributor.LiveConductorArrangement))
                                    {
                                        deviceFedByNewCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                    }
                                    else
                                    {
                                        deviceFedByNewCircuit.LiveConductorArrangement = distributor.LiveConductorArrangement;
                                    }
                                }
                                newCircuit.LiveConductorArrangement = deviceFedByNewCircuit.LiveConductorArrangement;
                                break;

                            default:
                                deviceFedByNewCircuit = new MelmeVik.CircuitVariableLoad();
                                // Same mapping as for fixed loads.
                                if (LiveConductorArrangement.Is3LineAndN(distributor.LiveConductorArrangement))
                                {
                                    deviceFedByNewCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                                }
                                else
                                {
                                    if (LiveConductorArrangement.Is3LineOnly(distributor.LiveConductorArrangement))
                                    {
                                        deviceFedByNewCircuit.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
                                    }
                                    else
                                    {
                                        deviceFedByNewCircuit.LiveConductorArrangement = distributor.LiveConductorArrangement;
                                    }
                                }
                                newCircuit.LiveConductorArrangement = deviceFedByNewCircuit.LiveConductorArrangement;
                                
                                break;
                        }   //end of switch(x)
                        newCircuit.FirstConnectedElement = deviceFedByNewCircuit;

                        deviceFedByNewCircuit.FebPlant = this.FebPlant;
                        deviceFedByNewCircuit.SystemReferenceVoltage = distributor.SystemReferenceVoltage;
                        deviceFedByNewCircuit.Ib = CircuitsToBeGenerated[x].CircuitIb;
                        deviceFedByNewCircuit.Un = IzcLoadLayingConfiguration.MinVoltageLevel; //Voltage level considering system voltage (e.g. 3-phase+N on 1-phase systems)
                        deviceFedByNewCircuit.NoOfLineConductors = NoOfPoles;

                        newCircuitsCable = new MelmeVik.CircuitCable();
                        newCircuitsCable.FebPlant = this.FebPlant;
                        // Each cable gets its own copy because IzcLayingConfiguration is reused by
                        // every circuit and kind in this call.
                        newCircuitsCable.LayingConfiguration = IzcLayingConfiguration.CopyShallow();

                        newCircuitsCable.Length = CircuitsToBeGenerated[x].CircuitLength;

                        // Parallel count and product are set only when sizing found a cable.
                        // Otherwise the cable keeps its defaults.
                        if (cableToUse != null)
                        {
                            newCircuitsCable.NoOfParallelFeeders = IzcCableLayingConfiguration.NumberOfParallelCables;
                            newCircuitsCable.CableBts = cableToUse;
                        }
                        // The cable goes upstream of the load first, then the breaker upstream of
                        // the cable. This gives board, breaker, cable, load. The second insert
                        // needs the cable already in the circuit.
                        newCircuit.InsertDeviceUpstreamOfDevice(newCircuitsCable, deviceFedByNewCircuit);

                        newCircuitsProtectiveDevice = new MelmeVik.CircuitProtectiveDevice();
                        newCircuitsProtectiveDevice.OperationalVoltage = IzcLoadLayingConfiguration.MinVoltageLevel;

                        newCircuitsProtectiveDevice.ProtectiveDeviceUsed = breakerToUse;
                        if (breakerToUse != null)
                        {
                            newCircuitsProtectiveDevice.ThermalSetValueMax = breakerToUse.ThermalAdjustmentMax;
                            newCircuitsProtectiveDevice.ThermalSetValueMin = breakerToUse.ThermalAdjustmentMin;

                            newCircuitsProtectiveDevice.ShortTimeSetValueMax = breakerToUse.ShortTimeAdjustmentMax;
                            newCircuitsProtectiveDevice.ShortTimeSetValueMin = breakerToUse.ShortTimeAdjustmentMin;

                            newCircuitsProtectiveDevice.InstantaneousSetValueMax = breakerToUse.InstantaneousAdjustmentMax;
                            newCircuitsProtectiveDevice.InstantaneousSetValueMin = breakerToUse.InstantaneousAdjustmentMin;

                            newCircuitsProtectiveDevice.ThermalTimeDelayMax = breakerToUse.ThermalDelayAdjustmentMax;
                            newCircuitsProtectiveDevice.ThermalTimeDelayMin = breakerToUse.ThermalDelayAdjustmentMin;

                            newCircuitsProtectiveDevice.ShortTimeTimeDelayMax = breakerToUse.ShortTimeDelayAdjustmentMax;
                            newCircuitsProtectiveDevice.ShortTimeI2tTimeDelayMin = breakerToUse.ShortTimeI2tDelayAdjustmentMin;
                            newCircuitsProtectiveDevice.ShortTimeI2tTimeDelayMax = breakerToUse.ShortTimeI2tDelayAdjustmentMax;
                            newCircuitsProtectiveDevice.ShortTimeTimeDelayMin = breakerToUse.ShortTimeDelayAdjustmentMin;

                            newCircuitsProtectiveDevice.InstantaneousTimeDelayMax = breakerToUse.InstantaneousDelayAdjustmentMax;
                            newCircuitsProtectiveDevice.InstantaneousTimeDelayMin = breakerToUse.InstantaneousDelayAdjustmentMin;

                            // Settings start at the top of each adjustment range, and delays take
                            // the device defaults.
                            newCircuitsProtectiveDevice.ThermalSetValue = breakerToUse.ThermalAdjustmentMax;
                            newCircuitsProtectiveDevice.ShortTimeSetValue = breakerToUse.ShortTimeAdjustmentMax;
                            newCircuitsProtectiveDevice.InstantaneousSetValue = breakerToUse.InstantaneousAdjustmentMax;
                            newCircuitsProtectiveDevice.ThermalTimeDelay = breakerToUse.ThermalTimeDelayDefault;
                            newCircuitsProtectiveDevice.ShortTimeTimeDelay = breakerToUse.ShortTimeTimeDelayDefault;
                            newCircuitsProtectiveDevice.ShortTimeI2tTimeDelay = breakerToUse.ShortTimeI2tTimeDelayDefault;
                            newCircuitsProtectiveDevice.InstantaneousTimeDelay = breakerToUse.InstantaneousTimeDelayDefault;


                            newCircuitsProtectiveDevice.LFunctionApplied = breakerToUse.TrippingUnit.Lcurve || (!TrippingClass.IsElectronic(breakerToUse.TrippingClass) && !breakerToUse.IsInstantaneousOnly);
                            newCircuitsProtectiveDevice.SFunctionApplied = breakerToUse.TrippingUnit.Scurve && !breakerToUse.TrippingUnit.SProtection.SIseparate;
                            newCircuitsProtectiveDevice.SI2tFunctionApplied = false;
                            newCircuitsProtectiveDevice.IFunctionApplied = breakerToUse.TrippingUnit.Lcurve || (!TrippingClass.IsElectronic(breakerToUse.TrippingClass) && !TrippingClass.IsThermal(breakerToUse.TrippingClass));
                        }

                        newCircuit.InsertDeviceUpstreamOfDevice(newCircuitsProtectiveDevice, newCircuitsCable);

                        newCircuit.FebPlant = this.FebPlant;
                        newCircuit.DesignBasis = distributor.DesignBasis;
                        // Fixed-load circuits get an undefined protective function, and every
                        // other kind gets Main.
                        if (x == 2)
                        {
                            newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                            newCircuitsProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
                        }
                        else
                        {
                            newCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                            newCircuitsProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        }

                        // The circuit is placed in the plant view, its losses are added to the
                        // board, and the overview lists are updated. Only then does a new board
                        // get its own subtree.
                        this.PlantView.InsertCircuitAtSortedPosition(distributor, newCircuit);
                        distributor.AddLosses(this.PlantView.FebCalcObject.FindLossesInCircuit(newCircuit, false));
                        this.FebPlant.OverviewLists.UpdateListOfCablesBtsPds(newCircuit, true, false);

                        // Depth-first recursion: each new board is filled completely before its
                        // next sibling is created.
                        if (x == 0)//Dist. Boards
                        {
                            ConfigurateNewCircuits((MelmeVik.DistributionBoard)deviceFedByNewCircuit, level + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Total boards = n + n^2 + ... + n^levels. Each load group adds its count once for the
        /// root board, plus its count times the board total when "on every new board" is ticked.
        /// Example: 3 boards on 3 levels gives 3 + 9 + 27 = 39 boards. With 4 fixed loads on every
        /// board that adds 4 + 4 x 39 = 160, so 199 circuits in all.
        /// </summary>
        private void FindNumberOfCirccuits()
        {
            _TotalNumberOfCircuits = txtNewDb.IntegerValue;
            // The loop runs SelectedIndex times, adding n^2, n^3 and so on. Level index 0 means a
            // single level, so only n is counted.
            for (int c = 0; c < cboLevelsDb.SelectedIndex; c++)
            {
                _TotalNumberOfCircuits += (int)Math.Pow(txtNewDb.IntegerValue, c + 2);
            }
            // Written before the load terms because they read this box back as the board
            // multiplier.
            txtNumNewDbs.IntegerValue = _TotalNumberOfCircuits;

            if (txtNewVariableLoad.IntegerValue > 0)
            {
                _TotalNumberOfCircuits += txtNewVariableLoad.IntegerValue;
                if (chkOnDbVariableLoad.Checked)
                {
                    _TotalNumberOfCircuits += (txtNewVariableLoad.IntegerValue * txtNumNewDbs.IntegerValue);
                }
            }
            if (txtNewFixedLoad.IntegerValue > 0)
            {
                _TotalNumberOfCircuits += txtNewFixedLoad.IntegerValue;
                if (chkOnDbFixedLoad.Checked)
                {
                    _TotalNumberOfCircuits += (txtNewFixedLoad.IntegerValue * txtNumNewDbs.IntegerValue);
                }
            }
            if (txtNewMotor.IntegerValue > 0)
            {
                _TotalNumberOfCircuits += txtNewMotor.IntegerValue;
                if (chkOnDbMotor.Checked)
                {
                    _TotalNumberOfCircuits += (txtNewMotor.IntegerValue * txtNumNewDbs.IntegerValue);
                }
            }
            txtNumNewCircuits.IntegerValue = _TotalNumberOfCircuits;
        }

        /// <summary>
        /// Shows only groups with a count above zero, sizes and arranges the form for the current
        /// DPI, then refreshes the totals.
        /// </summary>
        private void ShowGroups()
        {
            bool HasDbs = (txtNewDb.IntegerValue > 0);
            bool HasMotors = (txtNewMotor.IntegerValue > 0);
            bool HasFixedLoad = (txtNewFixedLoad.IntegerValue > 0);
            bool HasVariableLoad = (txtNewVariableLoad.IntegerValue > 0);

            // Scale from the 96 DPI design size to the current DPI. Example: at 144 DPI p = 1.5,
            // so 620 becomes 930.
            float p = this.CurrentAutoScaleDimensions.Width / 96;
            float v = this.CurrentAutoScaleDimensions.Height / 96;

            int splits = 0;
            if (HasDbs)
            {
                splits++;
            }
            if (HasMotors)
            {
                splits++;
            }
            if (HasFixedLoad)
            {
                splits++;
            }
            if (HasVariableLoad)
            {
                splits++;
            }

            // No groups gives 220; one or two groups stacked in the first column give 620; three
            // or four need the second column and give 1020.
            if (splits == 0)
            {
                this.Width = Convert.ToInt32(p * 220);//96DPI: 220
            }
            else if (splits < 3)
            {
                this.Width = Convert.ToInt32(p * 620);//96DPI: 620
            }
            else
            {
                this.Width = Convert.ToInt32(p * 1020);//96DPI: 1020
            }

            // Groups fill the cells of a 2 x 2 grid with columns at 228 and 628 and rows at 29 and
            // 316. The board group is fixed in the top-left cell when shown, and the others take
            // the free cells.
            if (HasDbs)
            {
                if (HasMotors)
                {
                    if (HasFixedLoad | HasVariableLoad)
                    {
                        grpMotor.Location = new Point(Convert.ToInt32(p * 628), Convert.ToInt32(v * 29));//96DPI: 628, 29
                        if (HasFixedLoad)
                        {
                            grpFixedLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 316));//96DPI: 228, 316
                            if (HasVariableLoad)
                            {
                                grpVariableLoad.Location = new Point(Convert.ToInt32(p * 628), Convert.ToInt32(v * 316));//96DPI: 628, 316
                            }
                        }
                        else if (HasVariableLoad)
                        {
                            grpVariableLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 316));//96DPI: 228, 316
                        }
                    }
                    else
                    {
                        grpMotor.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 316));//96DPI: 228, 316
                    }
                }
                else if (HasFixedLoad)
                {
                    grpFixedLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 316));//96DPI: 228, 316
                    if (HasVariableLoad)
                    {
                        grpVariableLoad.Location = new Point(Convert.ToInt32(p * 628), Convert.ToInt32(v * 29));//96DPI: 628, 29
                    }
                }
                else if (HasVariableLoad)
                {
                    grpVariableLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 316));//96DPI: 228, 316
                }
            }
            else if (HasMotors)
            {
                grpMotor.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 29));//96DPI: 228, 29
                if (HasFixedLoad)
                {
                    grpFixedLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 316));//96DPI: 228, 316
                    if (HasVariableLoad)
                    {
                        grpVariableLoad.Location = new Point(Convert.ToInt32(p * 628), Convert.ToInt32(v * 29));//96DPI: 628, 29
                    }
                }
                else if (HasVariableLoad)
                {
                    grpVariableLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 319));//96DPI: 228, 319
                }
            }
            else if (HasFixedLoad)
            {
                grpFixedLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 29));//96DPI: 228, 29
                if (HasVariableLoad)
                {
                    grpVariableLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 316));//96DPI: 228, 316
                }
            }
            else if (HasVariableLoad)
            {
                grpVariableLoad.Location = new Point(Convert.ToInt32(p * 228), Convert.ToInt32(v * 29));//96DPI: 228, 29
            }

            grpDb.Visible = HasDbs;
            grpMotor.Visible = HasMotors;
            grpFixedLoad.Visible = HasFixedLoad;
            grpVariableLoad.Visible = HasVariableLoad;

            // The "on every new board" boxes only make sense with new boards, so they are cleared
            // and disabled at zero.
            chkOnDbMotor.Enabled = (txtNewDb.IntegerValue > 0);
            chkOnDbFixedLoad.Enabled = (txtNewDb.IntegerValue > 0);
            chkOnDbVariableLoad.Enabled = (txtNewDb.IntegerValue > 0);
            if (txtNewDb.IntegerValue <= 0)
            {
                chkOnDbMotor.Checked = false;
                chkOnDbFixedLoad.Checked = false;
                chkOnDbVariableLoad.Checked = false;
            }

            // Totals are refreshed here, so every count handler that calls ShowGroups also updates
            // them.
            FindNumberOfCirccuits();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private FebGui.WinForms.FebEdit txtIbDb;
        private System.Windows.Forms.Label lbl2Db;
        private System.Windows.Forms.ComboBox cboInstRefMetDb;
        private System.Windows.Forms.Label lbl3Db;
        private FebGui.WinForms.FebEdit txtCircuitLengthDb;
        private System.Windows.Forms.Label lbl4Db;
        private System.Windows.Forms.ComboBox cboCableTypeDb;
        private System.Windows.Forms.Label lbl5Db;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpDb;
        private System.Windows.Forms.GroupBox grpPdDb;
        private System.Windows.Forms.Label lbl7Db;
        private System.Windows.Forms.Label lbl6Db;
        private System.Windows.Forms.ComboBox cboPdTypeDb;
        private System.Windows.Forms.ComboBox cboPdManDb;
        private System.Windows.Forms.GroupBox grpMotor;
        private System.Windows.Forms.GroupBox grpPdMotor;
        private System.Windows.Forms.Label lbl7Motor;
        private System.Windows.Forms.Label lbl6Motor;
        private System.Windows.Forms.ComboBox cboPdTypeMotor;
        private System.Windows.Forms.ComboBox cboPdManMotor;
        private System.Windows.Forms.Label lbl1Motor;
        private FebGui.WinForms.FebEdit txtNewMotor;
        private System.Windows.Forms.Label lbl5Motor;
        private FebGui.WinForms.FebEdit txtIbMotor;
        private System.Windows.Forms.ComboBox cboInstRefMetMotor;
        private System.Windows.Forms.Label lbl3Motor;
        private FebGui.WinForms.FebEdit txtCircuitLengthMotor;
        private System.Windows.Forms.Label lbl4Motor;
        private System.Windows.Forms.ComboBox cboCableTypeMotor;
        private System.Windows.Forms.Label Motorlbl2Db;
        private System.Windows.Forms.CheckBox chkOnDbMotor;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpFixedLoad;
        private System.Windows.Forms.CheckBox chkOnDbFixedLoad;
        private System.Windows.Forms.GroupBox grpPdFixedLoad;
        private System.Windows.Forms.Label lbl7FixedLoad;
        private System.Windows.Forms.Label lbl6FixedLoad;
        private System.Windows.Forms.ComboBox cboPdTypeFixedLoad;
        private System.Windows.Forms.ComboBox cboPdManFixedLoad;
        private System.Windows.Forms.Label lbl1FixedLoad;
        private FebGui.WinForms.FebEdit txtNewFixedLoad;
        private System.Windows.Forms.Label lbl5FixedLoad;
        private FebGui.WinForms.FebEdit txtIbFixedLoad;
        private System.Windows.Forms.ComboBox cboInstRefMetFixedLoad;
        private System.Windows.Forms.Label lbl3FixedLoad;
        private FebGui.WinForms.FebEdit txtCircuitLengthFixedLoad;
        private System.Windows.Forms.Label lbl4FixedLoad;
        private System.Windows.Forms.ComboBox cboCableTypeFixedLoad;
        private System.Windows.Forms.Label lbl2FixedLoad;
        private System.Windows.Forms.GroupBox grpVariableLoad;
        private System.Windows.Forms.CheckBox chkOnDbVariableLoad;
        private System.Windows.Forms.GroupBox grpPdVariableLoad;
        private System.Windows.Forms.Label lbl7VariableLoad;
        private System.Windows.Forms.Label lbl6VariableLoad;
        private System.Windows.Forms.ComboBox cboPdTypeVariableLoad;
        private System.Windows.Forms.ComboBox cboPdClassVariableLoad;
        private System.Windows.Forms.Label lbl1VariableLoad;
        private FebGui.WinForms.FebEdit txtNewVariableLoad;
        private System.Windows.Forms.Label lbl5VariableLoad;
        private FebGui.WinForms.FebEdit txtIbVariableLoad;
        private System.Windows.Forms.ComboBox cboInstRefMetVariableLoad;
        private System.Windows.Forms.Label lbl3VariableLoad;
        private FebGui.WinForms.FebEdit txtCircuitLengthVariableLoad;
        private System.Windows.Forms.Label lbl4VariableLoad;
        private System.Windows.Forms.ComboBox cboCableTypeVariableLoad;
        private System.Windows.Forms.Label lbl2VariableLoad;
        private System.Windows.Forms.Label label1;
        private FebGui.WinForms.FebEdit txtNumNewDbs;
        private FebGui.WinForms.FebEdit txtNumNewCircuits;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboLevelsDb;
        private System.Windows.Forms.Label lblDb8;
        private System.Windows.Forms.ComboBox cboPdClassDb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl1Db;
        private FebGui.WinForms.FebEdit txtNewDb;
        private System.Windows.Forms.ComboBox cboPdClassMotor;
        private System.Windows.Forms.Label lbl8Motor;
        private System.Windows.Forms.ComboBox cboPdClassFixedLoad;
        private System.Windows.Forms.Label lbl8FixedLoad;
        private System.Windows.Forms.ComboBox cboPdManVariableLoad;
        private System.Windows.Forms.Label lbl8VariableLoad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblNumGeneratingCircuits;
        private FebGui.WinForms.FebEdit txtNumGeneratingCircuits;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGeneratingCircuits;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtIbDb = new FebGui.WinForms.FebEdit();
            this.lbl2Db = new System.Windows.Forms.Label();
            this.cboInstRefMetDb = new System.Windows.Forms.ComboBox();
            this.lbl3Db = new System.Windows.Forms.Label();
            this.txtCircuitLengthDb = new FebGui.WinForms.FebEdit();
            this.lbl4Db = new System.Windows.Forms.Label();
            this.cboCableTypeDb = new System.Windows.Forms.ComboBox();
            this.lbl5Db = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpDb = new System.Windows.Forms.GroupBox();
            this.cboLevelsDb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpPdDb = new System.Windows.Forms.GroupBox();
            this.lblDb8 = new System.Windows.Forms.Label();
            this.cboPdClassDb = new System.Windows.Forms.ComboBox();
            this.lbl7Db = new System.Windows.Forms.Label();
            this.lbl6Db = new System.Windows.Forms.Label();
            this.cboPdTypeDb = new System.Windows.Forms.ComboBox();
            this.cboPdManDb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumNewDbs = new FebGui.WinForms.FebEdit();
            this.grpMotor = new System.Windows.Forms.GroupBox();
            this.chkOnDbMotor = new System.Windows.Forms.CheckBox();
            this.grpPdMotor = new System.Windows.Forms.GroupBox();
            this.cboPdClassMotor = new System.Windows.Forms.ComboBox();
            this.lbl8Motor = new System.Windows.Forms.Label();
            this.lbl7Motor = new System.Windows.Forms.Label();
            this.lbl6Motor = new System.Windows.Forms.Label();
            this.cboPdTypeMotor = new System.Windows.Forms.ComboBox();
            this.cboPdManMotor = new System.Windows.Forms.ComboBox();
            this.lbl5Motor = new System.Windows.Forms.Label();
            this.txtIbMotor = new FebGui.WinForms.FebEdit();
            this.cboInstRefMetMotor = new System.Windows.Forms.ComboBox();
            this.lbl3Motor = new System.Windows.Forms.Label();
            this.txtCircuitLengthMotor = new FebGui.WinForms.FebEdit();
            this.lbl4Motor = new System.Windows.Forms.Label();
            this.cboCableTypeMotor = new System.Windows.Forms.ComboBox();
            this.Motorlbl2Db = new System.Windows.Forms.Label();
            this.lbl1Motor = new System.Windows.Forms.Label();
            this.txtNewMotor = new FebGui.WinForms.FebEdit();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpFixedLoad = new System.Windows.Forms.GroupBox();
            this.chkOnDbFixedLoad = new System.Windows.Forms.CheckBox();
            this.grpPdFixedLoad = new System.Windows.Forms.GroupBox();
            this.cboPdClassFixedLoad = new System.Windows.Forms.ComboBox();
            this.lbl8FixedLoad = new System.Windows.Forms.Label();
            this.lbl7FixedLoad = new System.Windows.Forms.Label();
            this.lbl6FixedLoad = new System.Windows.Forms.Label();
            this.cboPdTypeFixedLoad = new System.Windows.Forms.ComboBox();
            this.cboPdManFixedLoad = new System.Windows.Forms.ComboBox();
            this.lbl5FixedLoad = new System.Windows.Forms.Label();
            this.txtIbFixedLoad = new FebGui.WinForms.FebEdit();
            this.cboInstRefMetFixedLoad = new System.Windows.Forms.ComboBox();
            this.lbl3FixedLoad = new System.Windows.Forms.Label();
            this.txtCircuitLengthFixedLoad = new FebGui.WinForms.FebEdit();
            this.lbl4FixedLoad = new System.Windows.Forms.Label();
            this.cboCableTypeFixedLoad = new System.Windows.Forms.ComboBox();
            this.lbl2FixedLoad = new System.Windows.Forms.Label();
            this.lbl1FixedLoad = new System.Windows.Forms.Label();
            this.txtNewFixedLoad = new FebGui.WinForms.FebEdit();
            this.grpVariableLoad = new System.Windows.Forms.GroupBox();
            this.chkOnDbVariableLoad = new System.Windows.Forms.CheckBox();
            this.grpPdVariableLoad = new System.Windows.Forms.GroupBox();
            this.cboPdManVariableLoad = new System.Windows.Forms.ComboBox();
            this.lbl8VariableLoad = new System.Windows.Forms.Label();
            this.lbl7VariableLoad = new System.Windows.Forms.Label();
            this.lbl6VariableLoad = new System.Windows.Forms.Label();
            this.cboPdTypeVariableLoad = new System.Windows.Forms.ComboBox();
            this.cboPdClassVariableLoad = new System.Windows.Forms.ComboBox();
            this.lbl5VariableLoad = new System.Windows.Forms.Label();
            this.txtIbVariableLoad = new FebGui.WinForms.FebEdit();
            this.cboInstRefMetVariableLoad = new System.Windows.Forms.ComboBox();
            this.lbl3VariableLoad = new System.Windows.Forms.Label();
            this.txtCircuitLengthVariableLoad = new FebGui.WinForms.FebEdit();
            this.lbl4VariableLoad = new System.Windows.Forms.Label();
            this.cboCableTypeVariableLoad = new System.Windows.Forms.ComboBox();
            this.lbl2VariableLoad = new System.Windows.Forms.Label();
            this.lbl1VariableLoad = new System.Windows.Forms.Label();
            this.txtNewVariableLoad = new FebGui.WinForms.FebEdit();
            this.txtNumNewCircuits = new FebGui.WinForms.FebEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl1Db = new System.Windows.Forms.Label();
            this.txtNewDb = new FebGui.WinForms.FebEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lblNumGeneratingCircuits = new System.Windows.Forms.Label();
            this.txtNumGeneratingCircuits = new FebGui.WinForms.FebEdit();
            this.backgroundWorkerGeneratingCircuits = new System.ComponentModel.BackgroundWorker();
            this.grpDb.SuspendLayout();
            this.grpPdDb.SuspendLayout();
            this.grpMotor.SuspendLayout();
            this.grpPdMotor.SuspendLayout();
            this.grpFixedLoad.SuspendLayout();
            this.grpPdFixedLoad.SuspendLayout();
            this.grpVariableLoad.SuspendLayout();
            this.grpPdVariableLoad.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtIbDb
            // 
            this.txtIbDb.BackColor = System.Drawing.Color.White;
            this.txtIbDb.DoubleValue = 0D;
            this.txtIbDb.FloatValue = 0F;
            this.txtIbDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIbDb.ForeColor = System.Drawing.Color.Black;
            this.txtIbDb.IntegerValue = 0;
            this.txtIbDb.Location = new System.Drawing.Point(124, 17);
            this.txtIbDb.MaxDoubleValue = 0D;
            this.txtIbDb.MaxFloatValue = 0F;
            this.txtIbDb.MaxIntValue = 0;
            this.txtIbDb.MaxNumberOfDesimals = 2;
            this.txtIbDb.MaxValueSet = false;
            this.txtIbDb.MinDoubleValue = 0D;
            this.txtIbDb.MinFloatValue = 0F;
            this.txtIbDb.MinIntValue = 0;
            this.txtIbDb.MinValueSet = false;
            this.txtIbDb.Multiplier = 1D;
            this.txtIbDb.Name = "txtIbDb";
            this.txtIbDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtIbDb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtIbDb.Size = new System.Drawing.Size(41, 20);
            this.txtIbDb.StringValue = "";
            this.txtIbDb.TabIndex = 3;
            this.txtIbDb.Text = "0,";
            this.txtIbDb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lbl2Db
            // 
            this.lbl2Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Db.Location = new System.Drawing.Point(6, 22);
            this.lbl2Db.Name = "lbl2Db";
            this.lbl2Db.Size = new System.Drawing.Size(112, 15);
            this.lbl2Db.TabIndex = 155;
            this.lbl2Db.Text = "Ib (In) [A]";
            // 
            // cboInstRefMetDb
            // 
            this.cboInstRefMetDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstRefMetDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInstRefMetDb.FormattingEnabled = true;
            this.cboInstRefMetDb.Location = new System.Drawing.Point(9, 66);
            this.cboInstRefMetDb.Name = "cboInstRefMetDb";
            this.cboInstRefMetDb.Size = new System.Drawing.Size(235, 21);
            this.cboInstRefMetDb.TabIndex = 4;
            // 
            // lbl3Db
            // 
            this.lbl3Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Db.Location = new System.Drawing.Point(6, 51);
            this.lbl3Db.Name = "lbl3Db";
            this.lbl3Db.Size = new System.Drawing.Size(235, 17);
            this.lbl3Db.TabIndex = 157;
            this.lbl3Db.Text = "Reference installation method";
            // 
            // txtCircuitLengthDb
            // 
            this.txtCircuitLengthDb.BackColor = System.Drawing.Color.White;
            this.txtCircuitLengthDb.DoubleValue = 0D;
            this.txtCircuitLengthDb.FloatValue = 0F;
            this.txtCircuitLengthDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCircuitLengthDb.ForeColor = System.Drawing.Color.Black;
            this.txtCircuitLengthDb.IntegerValue = 0;
            this.txtCircuitLengthDb.Location = new System.Drawing.Point(259, 67);
            this.txtCircuitLengthDb.MaxDoubleValue = 0D;
            this.txtCircuitLengthDb.MaxFloatValue = 0F;
            this.txtCircuitLengthDb.MaxIntValue = 0;
            this.txtCircuitLengthDb.MaxNumberOfDesimals = 2;
            this.txtCircuitLengthDb.MaxValueSet = false;
            this.txtCircuitLengthDb.MinDoubleValue = 0D;
            this.txtCircuitLengthDb.MinFloatValue = 0F;
            this.txtCircuitLengthDb.MinIntValue = 0;
            this.txtCircuitLengthDb.MinValueSet = false;
            this.txtCircuitLengthDb.Multiplier = 1D;
            this.txtCircuitLengthDb.Name = "txtCircuitLengthDb";
            this.txtCircuitLengthDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCircuitLengthDb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtCircuitLengthDb.Size = new System.Drawing.Size(100, 20);
            this.txtCircuitLengthDb.StringValue = "";
            this.txtCircuitLengthDb.TabIndex = 5;
            this.txtCircuitLengthDb.Text = "0,";
            this.txtCircuitLengthDb.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lbl4Db
            // 
            this.lbl4Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4Db.Location = new System.Drawing.Point(260, 51);
            this.lbl4Db.Name = "lbl4Db";
            this.lbl4Db.Size = new System.Drawing.Size(112, 17);
            this.lbl4Db.TabIndex = 165;
            this.lbl4Db.Text = "Circuit length [m]";
            // 
            // cboCableTypeDb
            // 
            this.cboCableTypeDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCableTypeDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCableTypeDb.FormattingEnabled = true;
            this.cboCableTypeDb.Location = new System.Drawing.Point(124, 98);
            this.cboCableTypeDb.Name = "cboCableTypeDb";
            this.cboCableTypeDb.Size = new System.Drawing.Size(143, 21);
            this.cboCableTypeDb.TabIndex = 6;
            // 
            // lbl5Db
            // 
            this.lbl5Db.AccessibleDescription = "";
            this.lbl5Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5Db.Location = new System.Drawing.Point(6, 102);
            this.lbl5Db.Name = "lbl5Db";
            this.lbl5Db.Size = new System.Drawing.Size(116, 13);
            this.lbl5Db.TabIndex = 170;
            this.lbl5Db.Text = "Cable type";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(30, 540);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(157, 35);
            this.btnOK.TabIndex = 50;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpDb
            // 
            this.grpDb.Controls.Add(this.cboLevelsDb);
            this.grpDb.Controls.Add(this.label1);
            this.grpDb.Controls.Add(this.grpPdDb);
            this.grpDb.Controls.Add(this.lbl5Db);
            this.grpDb.Controls.Add(this.txtIbDb);
            this.grpDb.Controls.Add(this.cboInstRefMetDb);
            this.grpDb.Controls.Add(this.lbl3Db);
            this.grpDb.Controls.Add(this.txtCircuitLengthDb);
            this.grpDb.Controls.Add(this.lbl4Db);
            this.grpDb.Controls.Add(this.cboCableTypeDb);
            this.grpDb.Controls.Add(this.lbl2Db);
            this.grpDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDb.Location = new System.Drawing.Point(228, 29);
            this.grpDb.Name = "grpDb";
            this.grpDb.Size = new System.Drawing.Size(372, 259);
            this.grpDb.TabIndex = 173;
            this.grpDb.TabStop = false;
            this.grpDb.Text = "New circuits to distribution boards";
            this.grpDb.Visible = false;
            // 
            // cboLevelsDb
            // 
            this.cboLevelsDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLevelsDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLevelsDb.FormattingEnabled = true;
            this.cboLevelsDb.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboLevelsDb.Location = new System.Drawing.Point(305, 16);
            this.cboLevelsDb.Name = "cboLevelsDb";
            this.cboLevelsDb.Size = new System.Drawing.Size(54, 21);
            this.cboLevelsDb.TabIndex = 173;
            this.cboLevelsDb.SelectedIndexChanged += new System.EventHandler(this.cboLevelsDb_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(204, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Number of levels";
            // 
            // grpPdDb
            // 
            this.grpPdDb.Controls.Add(this.lblDb8);
            this.grpPdDb.Controls.Add(this.cboPdClassDb);
            this.grpPdDb.Controls.Add(this.lbl7Db);
            this.grpPdDb.Controls.Add(this.lbl6Db);
            this.grpPdDb.Controls.Add(this.cboPdTypeDb);
            this.grpPdDb.Controls.Add(this.cboPdManDb);
            this.grpPdDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPdDb.Location = new System.Drawing.Point(6, 131);
            this.grpPdDb.Name = "grpPdDb";
            this.grpPdDb.Size = new System.Drawing.Size(323, 115);
            this.grpPdDb.TabIndex = 172;
            this.grpPdDb.TabStop = false;
            this.grpPdDb.Text = "Protective device";
            // 
            // lblDb8
            // 
            this.lblDb8.AccessibleDescription = "";
            this.lblDb8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDb8.Location = new System.Drawing.Point(10, 57);
            this.lblDb8.Name = "lblDb8";
            this.lblDb8.Size = new System.Drawing.Size(103, 13);
            this.lblDb8.TabIndex = 174;
            this.lblDb8.Text = "Breaker class";
            // 
            // cboPdClassDb
            // 
            this.cboPdClassDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdClassDb.Enabled = false;
            this.cboPdClassDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdClassDb.FormattingEnabled = true;
            this.cboPdClassDb.Location = new System.Drawing.Point(115, 54);
            this.cboPdClassDb.Name = "cboPdClassDb";
            this.cboPdClassDb.Size = new System.Drawing.Size(179, 21);
            this.cboPdClassDb.TabIndex = 173;
            this.cboPdClassDb.SelectedIndexChanged += new System.EventHandler(this.cboPdClassDb_SelectedIndexChanged);
            // 
            // lbl7Db
            // 
            this.lbl7Db.AccessibleDescription = "";
            this.lbl7Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7Db.Location = new System.Drawing.Point(6, 86);
            this.lbl7Db.Name = "lbl7Db";
            this.lbl7Db.Size = new System.Drawing.Size(103, 13);
            this.lbl7Db.TabIndex = 172;
            this.lbl7Db.Text = "Breaker unit type";
            // 
            // lbl6Db
            // 
            this.lbl6Db.AccessibleDescription = "";
            this.lbl6Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6Db.Location = new System.Drawing.Point(6, 26);
            this.lbl6Db.Name = "lbl6Db";
            this.lbl6Db.Size = new System.Drawing.Size(103, 13);
            this.lbl6Db.TabIndex = 171;
            this.lbl6Db.Text = "Manufacturer";
            // 
            // cboPdTypeDb
            // 
            this.cboPdTypeDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdTypeDb.Enabled = false;
            this.cboPdTypeDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdTypeDb.FormattingEnabled = true;
            this.cboPdTypeDb.Location = new System.Drawing.Point(115, 82);
            this.cboPdTypeDb.Name = "cboPdTypeDb";
            this.cboPdTypeDb.Size = new System.Drawing.Size(179, 21);
            this.cboPdTypeDb.TabIndex = 8;
            // 
            // cboPdManDb
            // 
            this.cboPdManDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdManDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdManDb.FormattingEnabled = true;
            this.cboPdManDb.Location = new System.Drawing.Point(115, 22);
            this.cboPdManDb.Name = "cboPdManDb";
            this.cboPdManDb.Size = new System.Drawing.Size(179, 21);
            this.cboPdManDb.TabIndex = 7;
            this.cboPdManDb.SelectedIndexChanged += new System.EventHandler(this.cboPdManDb_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "";
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(45, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 33);
            this.label2.TabIndex = 179;
            this.label2.Text = "Total number of distribution boards";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNumNewDbs
            // 
            this.txtNumNewDbs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtNumNewDbs.DoubleValue = 0D;
            this.txtNumNewDbs.Enabled = false;
            this.txtNumNewDbs.FloatValue = 0F;
            this.txtNumNewDbs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumNewDbs.ForeColor = System.Drawing.Color.Black;
            this.txtNumNewDbs.IntegerValue = 0;
            this.txtNumNewDbs.Location = new System.Drawing.Point(76, 301);
            this.txtNumNewDbs.MaxDoubleValue = 0D;
            this.txtNumNewDbs.MaxFloatValue = 0F;
            this.txtNumNewDbs.MaxIntValue = 0;
            this.txtNumNewDbs.MaxNumberOfDesimals = 0;
            this.txtNumNewDbs.MaxValueSet = false;
            this.txtNumNewDbs.MinDoubleValue = 0D;
            this.txtNumNewDbs.MinFloatValue = 0F;
            this.txtNumNewDbs.MinIntValue = 0;
            this.txtNumNewDbs.MinValueSet = false;
            this.txtNumNewDbs.Multiplier = 1D;
            this.txtNumNewDbs.Name = "txtNumNewDbs";
            this.txtNumNewDbs.ReadOnly = true;
            this.txtNumNewDbs.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtNumNewDbs.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNumNewDbs.Size = new System.Drawing.Size(64, 20);
            this.txtNumNewDbs.StringValue = "";
            this.txtNumNewDbs.TabIndex = 177;
            this.txtNumNewDbs.Text = "0";
            this.txtNumNewDbs.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // grpMotor
            // 
            this.grpMotor.Controls.Add(this.chkOnDbMotor);
            this.grpMotor.Controls.Add(this.grpPdMotor);
            this.grpMotor.Controls.Add(this.lbl5Motor);
            this.grpMotor.Controls.Add(this.txtIbMotor);
            this.grpMotor.Controls.Add(this.cboInstRefMetMotor);
            this.grpMotor.Controls.Add(this.lbl3Motor);
            this.grpMotor.Controls.Add(this.txtCircuitLengthMotor);
            this.grpMotor.Controls.Add(this.lbl4Motor);
            this.grpMotor.Controls.Add(this.cboCableTypeMotor);
            this.grpMotor.Controls.Add(this.Motorlbl2Db);
            this.grpMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMotor.Location = new System.Drawing.Point(628, 29);
            this.grpMotor.Name = "grpMotor";
            this.grpMotor.Size = new System.Drawing.Size(372, 259);
            this.grpMotor.TabIndex = 174;
            this.grpMotor.TabStop = false;
            this.grpMotor.Text = "New circuits to motors";
            this.grpMotor.Visible = false;
            // 
            // chkOnDbMotor
            // 
            this.chkOnDbMotor.AutoSize = true;
            this.chkOnDbMotor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOnDbMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOnDbMotor.Location = new System.Drawing.Point(179, 22);
            this.chkOnDbMotor.Name = "chkOnDbMotor";
            this.chkOnDbMotor.Size = new System.Drawing.Size(175, 17);
            this.chkOnDbMotor.TabIndex = 10;
            this.chkOnDbMotor.Text = "On every new distribution board";
            this.chkOnDbMotor.UseVisualStyleBackColor = true;
            this.chkOnDbMotor.Click += new System.EventHandler(this.chkOnDbMotor_Click);
            // 
            // grpPdMotor
            // 
            this.grpPdMotor.Controls.Add(this.cboPdClassMotor);
            this.grpPdMotor.Controls.Add(this.lbl8Motor);
            this.grpPdMotor.Controls.Add(this.lbl7Motor);
            this.grpPdMotor.Controls.Add(this.lbl6Motor);
            this.grpPdMotor.Controls.Add(this.cboPdTypeMotor);
            this.grpPdMotor.Controls.Add(this.cboPdManMotor);
            this.grpPdMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPdMotor.Location = new System.Drawing.Point(5, 131);
            this.grpPdMotor.Name = "grpPdMotor";
            this.grpPdMotor.Size = new System.Drawing.Size(323, 115);
            this.grpPdMotor.TabIndex = 172;
            this.grpPdMotor.TabStop = false;
            this.grpPdMotor.Text = "Protective device";
            // 
            // cboPdClassMotor
            // 
            this.cboPdClassMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdClassMotor.Enabled = false;
            this.cboPdClassMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdClassMotor.FormattingEnabled = true;
            this.cboPdClassMotor.Location = new System.Drawing.Point(117, 53);
            this.cboPdClassMotor.Name = "cboPdClassMotor";
            this.cboPdClassMotor.Size = new System.Drawing.Size(179, 21);
            this.cboPdClassMotor.TabIndex = 183;
            this.cboPdClassMotor.SelectedIndexChanged += new System.EventHandler(this.cboPdClassMotor_SelectedIndexChanged);
            // 
            // lbl8Motor
            // 
            this.lbl8Motor.AccessibleDescription = "";
            this.lbl8Motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8Motor.Location = new System.Drawing.Point(8, 56);
            this.lbl8Motor.Name = "lbl8Motor";
            this.lbl8Motor.Size = new System.Drawing.Size(103, 13);
            this.lbl8Motor.TabIndex = 184;
            this.lbl8Motor.Text = "Breaker class";
            // 
            // lbl7Motor
            // 
            this.lbl7Motor.AccessibleDescription = "";
            this.lbl7Motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7Motor.Location = new System.Drawing.Point(8, 86);
            this.lbl7Motor.Name = "lbl7Motor";
            this.lbl7Motor.Size = new System.Drawing.Size(103, 13);
            this.lbl7Motor.TabIndex = 172;
            this.lbl7Motor.Text = "Breaker unit type";
            // 
            // lbl6Motor
            // 
            this.lbl6Motor.AccessibleDescription = "";
            this.lbl6Motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6Motor.Location = new System.Drawing.Point(8, 26);
            this.lbl6Motor.Name = "lbl6Motor";
            this.lbl6Motor.Size = new System.Drawing.Size(103, 13);
            this.lbl6Motor.TabIndex = 171;
            this.lbl6Motor.Text = "Manufacturer";
            // 
            // cboPdTypeMotor
            // 
            this.cboPdTypeMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdTypeMotor.Enabled = false;
            this.cboPdTypeMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdTypeMotor.FormattingEnabled = true;
            this.cboPdTypeMotor.Location = new System.Drawing.Point(117, 82);
            this.cboPdTypeMotor.Name = "cboPdTypeMotor";
            this.cboPdTypeMotor.Size = new System.Drawing.Size(179, 21);
            this.cboPdTypeMotor.TabIndex = 16;
            // 
            // cboPdManMotor
            // 
            this.cboPdManMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdManMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdManMotor.FormattingEnabled = true;
            this.cboPdManMotor.Location = new System.Drawing.Point(117, 22);
            this.cboPdManMotor.Name = "cboPdManMotor";
            this.cboPdManMotor.Size = new System.Drawing.Size(179, 21);
            this.cboPdManMotor.TabIndex = 15;
            this.cboPdManMotor.SelectedIndexChanged += new System.EventHandler(this.cboPdManMotor_SelectedIndexChanged);
            // 
            // lbl5Motor
            // 
            this.lbl5Motor.AccessibleDescription = "";
            this.lbl5Motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5Motor.Location = new System.Drawing.Point(5, 100);
            this.lbl5Motor.Name = "lbl5Motor";
            this.lbl5Motor.Size = new System.Drawing.Size(112, 16);
            this.lbl5Motor.TabIndex = 170;
            this.lbl5Motor.Text = "Cable type";
            // 
            // txtIbMotor
            // 
            this.txtIbMotor.BackColor = System.Drawing.Color.White;
            this.txtIbMotor.DoubleValue = 0D;
            this.txtIbMotor.FloatValue = 0F;
            this.txtIbMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIbMotor.ForeColor = System.Drawing.Color.Black;
            this.txtIbMotor.IntegerValue = 0;
            this.txtIbMotor.Location = new System.Drawing.Point(125, 21);
            this.txtIbMotor.MaxDoubleValue = 0D;
            this.txtIbMotor.MaxFloatValue = 0F;
            this.txtIbMotor.MaxIntValue = 0;
            this.txtIbMotor.MaxNumberOfDesimals = 2;
            this.txtIbMotor.MaxValueSet = false;
            this.txtIbMotor.MinDoubleValue = 0D;
            this.txtIbMotor.MinFloatValue = 0F;
            this.txtIbMotor.MinIntValue = 0;
            this.txtIbMotor.MinValueSet = false;
            this.txtIbMotor.Multiplier = 1D;
            this.txtIbMotor.Name = "txtIbMotor";
            this.txtIbMotor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtIbMotor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtIbMotor.Size = new System.Drawing.Size(47, 20);
            this.txtIbMotor.StringValue = "";
            this.txtIbMotor.TabIndex = 11;
            this.txtIbMotor.Text = "0,";
            this.txtIbMotor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // cboInstRefMetMotor
            // 
            this.cboInstRefMetMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstRefMetMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInstRefMetMotor.FormattingEnabled = true;
            this.cboInstRefMetMotor.Location = new System.Drawing.Point(9, 66);
            this.cboInstRefMetMotor.Name = "cboInstRefMetMotor";
            this.cboInstRefMetMotor.Size = new System.Drawing.Size(235, 21);
            this.cboInstRefMetMotor.TabIndex = 12;
            // 
            // lbl3Motor
            // 
            this.lbl3Motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Motor.Location = new System.Drawing.Point(5, 51);
            this.lbl3Motor.Name = "lbl3Motor";
            this.lbl3Motor.Size = new System.Drawing.Size(239, 17);
            this.lbl3Motor.TabIndex = 157;
            this.lbl3Motor.Text = "Reference installation method";
            // 
            // txtCircuitLengthMotor
            // 
            this.txtCircuitLengthMotor.BackColor = System.Drawing.Color.White;
            this.txtCircuitLengthMotor.DoubleValue = 0D;
            this.txtCircuitLengthMotor.FloatValue = 0F;
            this.txtCircuitLengthMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCircuitLengthMotor.ForeColor = System.Drawing.Color.Black;
            this.txtCircuitLengthMotor.IntegerValue = 0;
            this.txtCircuitLengthMotor.Location = new System.Drawing.Point(257, 66);
            this.txtCircuitLengthMotor.MaxDoubleValue = 0D;
            this.txtCircuitLengthMotor.MaxFloatValue = 0F;
            this.txtCircuitLengthMotor.MaxIntValue = 0;
            this.txtCircuitLengthMotor.MaxNumberOfDesimals = 2;
            this.txtCircuitLengthMotor.MaxValueSet = false;
            this.txtCircuitLengthMotor.MinDoubleValue = 0D;
            this.txtCircuitLengthMotor.MinFloatValue = 0F;
            this.txtCircuitLengthMotor.MinIntValue = 0;
            this.txtCircuitLengthMotor.MinValueSet = false;
            this.txtCircuitLengthMotor.Multiplier = 1D;
            this.txtCircuitLengthMotor.Name = "txtCircuitLengthMotor";
            this.txtCircuitLengthMotor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCircuitLengthMotor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtCircuitLengthMotor.Size = new System.Drawing.Size(103, 20);
            this.txtCircuitLengthMotor.StringValue = "";
            this.txtCircuitLengthMotor.TabIndex = 13;
            this.txtCircuitLengthMotor.Text = "0,";
            this.txtCircuitLengthMotor.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lbl4Motor
            // 
            this.lbl4Motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4Motor.Location = new System.Drawing.Point(254, 51);
            this.lbl4Motor.Name = "lbl4Motor";
            this.lbl4Motor.Size = new System.Drawing.Size(112, 16);
            this.lbl4Motor.TabIndex = 165;
            this.lbl4Motor.Text = "Circuit length [m]";
            // 
            // cboCableTypeMotor
            // 
            this.cboCableTypeMotor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCableTypeMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCableTypeMotor.FormattingEnabled = true;
            this.cboCableTypeMotor.Location = new System.Drawing.Point(125, 98);
            this.cboCableTypeMotor.Name = "cboCableTypeMotor";
            this.cboCableTypeMotor.Size = new System.Drawing.Size(149, 21);
            this.cboCableTypeMotor.TabIndex = 14;
            // 
            // Motorlbl2Db
            // 
            this.Motorlbl2Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Motorlbl2Db.Location = new System.Drawing.Point(5, 22);
            this.Motorlbl2Db.Name = "Motorlbl2Db";
            this.Motorlbl2Db.Size = new System.Drawing.Size(112, 18);
            this.Motorlbl2Db.TabIndex = 155;
            this.Motorlbl2Db.Text = "Ib (In) [A]";
            // 
            // lbl1Motor
            // 
            this.lbl1Motor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Motor.Location = new System.Drawing.Point(6, 64);
            this.lbl1Motor.Name = "lbl1Motor";
            this.lbl1Motor.Size = new System.Drawing.Size(125, 19);
            this.lbl1Motor.TabIndex = 147;
            this.lbl1Motor.Text = "To motors";
            // 
            // txtNewMotor
            // 
            this.txtNewMotor.BackColor = System.Drawing.Color.White;
            this.txtNewMotor.DoubleValue = 0D;
            this.txtNewMotor.FloatValue = 0F;
            this.txtNewMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewMotor.ForeColor = System.Drawing.Color.Black;
            this.txtNewMotor.IntegerValue = 0;
            this.txtNewMotor.Location = new System.Drawing.Point(137, 61);
            this.txtNewMotor.MaxDoubleValue = 0D;
            this.txtNewMotor.MaxFloatValue = 0F;
            this.txtNewMotor.MaxIntValue = 0;
            this.txtNewMotor.MaxNumberOfDesimals = 0;
            this.txtNewMotor.MaxValueSet = false;
            this.txtNewMotor.MinDoubleValue = 0D;
            this.txtNewMotor.MinFloatValue = 0F;
            this.txtNewMotor.MinIntValue = 0;
            this.txtNewMotor.MinValueSet = false;
            this.txtNewMotor.Multiplier = 1D;
            this.txtNewMotor.Name = "txtNewMotor";
            this.txtNewMotor.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtNewMotor.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNewMotor.Size = new System.Drawing.Size(30, 20);
            this.txtNewMotor.StringValue = "";
            this.txtNewMotor.TabIndex = 9;
            this.txtNewMotor.Text = "0";
            this.txtNewMotor.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtNewMotor.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtNewMotor_FebTextChanged);
            this.txtNewMotor.Enter += new System.EventHandler(this.txtNewMotor_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(30, 475);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(157, 36);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Tag = "Avbryt";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpFixedLoad
            // 
            this.grpFixedLoad.Controls.Add(this.chkOnDbFixedLoad);
            this.grpFixedLoad.Controls.Add(this.grpPdFixedLoad);
            this.grpFixedLoad.Controls.Add(this.lbl5FixedLoad);
            this.grpFixedLoad.Controls.Add(this.txtIbFixedLoad);
            this.grpFixedLoad.Controls.Add(this.cboInstRefMetFixedLoad);
            this.grpFixedLoad.Controls.Add(this.lbl3FixedLoad);
            this.grpFixedLoad.Controls.Add(this.txtCircuitLengthFixedLoad);
            this.grpFixedLoad.Controls.Add(this.lbl4FixedLoad);
            this.grpFixedLoad.Controls.Add(this.cboCableTypeFixedLoad);
            this.grpFixedLoad.Controls.Add(this.lbl2FixedLoad);
            this.grpFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFixedLoad.Location = new System.Drawing.Point(228, 316);
            this.grpFixedLoad.Name = "grpFixedLoad";
            this.grpFixedLoad.Size = new System.Drawing.Size(372, 259);
            this.grpFixedLoad.TabIndex = 175;
            this.grpFixedLoad.TabStop = false;
            this.grpFixedLoad.Text = "New circuits to fixed loads";
            // 
            // chkOnDbFixedLoad
            // 
            this.chkOnDbFixedLoad.AutoSize = true;
            this.chkOnDbFixedLoad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOnDbFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOnDbFixedLoad.Location = new System.Drawing.Point(184, 23);
            this.chkOnDbFixedLoad.Name = "chkOnDbFixedLoad";
            this.chkOnDbFixedLoad.Size = new System.Drawing.Size(175, 17);
            this.chkOnDbFixedLoad.TabIndex = 18;
            this.chkOnDbFixedLoad.Text = "On every new distribution board";
            this.chkOnDbFixedLoad.UseVisualStyleBackColor = true;
            this.chkOnDbFixedLoad.Click += new System.EventHandler(this.chkOnDbFixedLoad_Click);
            // 
            // grpPdFixedLoad
            // 
            this.grpPdFixedLoad.Controls.Add(this.cboPdClassFixedLoad);
            this.grpPdFixedLoad.Controls.Add(this.lbl8FixedLoad);
            this.grpPdFixedLoad.Controls.Add(this.lbl7FixedLoad);
            this.grpPdFixedLoad.Controls.Add(this.lbl6FixedLoad);
            this.grpPdFixedLoad.Controls.Add(this.cboPdTypeFixedLoad);
            this.grpPdFixedLoad.Controls.Add(this.cboPdManFixedLoad);
            this.grpPdFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPdFixedLoad.Location = new System.Drawing.Point(6, 132);
            this.grpPdFixedLoad.Name = "grpPdFixedLoad";
            this.grpPdFixedLoad.Size = new System.Drawing.Size(323, 115);
            this.grpPdFixedLoad.TabIndex = 172;
            this.grpPdFixedLoad.TabStop = false;
            this.grpPdFixedLoad.Text = "Protective device";
            // 
            // cboPdClassFixedLoad
            // 
            this.cboPdClassFixedLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdClassFixedLoad.Enabled = false;
            this.cboPdClassFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdClassFixedLoad.FormattingEnabled = true;
            this.cboPdClassFixedLoad.Location = new System.Drawing.Point(115, 55);
            this.cboPdClassFixedLoad.Name = "cboPdClassFixedLoad";
            this.cboPdClassFixedLoad.Size = new System.Drawing.Size(179, 21);
            this.cboPdClassFixedLoad.TabIndex = 175;
            this.cboPdClassFixedLoad.SelectedIndexChanged += new System.EventHandler(this.cboPdClassFixedLoad_SelectedIndexChanged);
            // 
            // lbl8FixedLoad
            // 
            this.lbl8FixedLoad.AccessibleDescription = "";
            this.lbl8FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8FixedLoad.Location = new System.Drawing.Point(6, 59);
            this.lbl8FixedLoad.Name = "lbl8FixedLoad";
            this.lbl8FixedLoad.Size = new System.Drawing.Size(103, 13);
            this.lbl8FixedLoad.TabIndex = 182;
            this.lbl8FixedLoad.Text = "Breaker class";
            // 
            // lbl7FixedLoad
            // 
            this.lbl7FixedLoad.AccessibleDescription = "";
            this.lbl7FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7FixedLoad.Location = new System.Drawing.Point(6, 92);
            this.lbl7FixedLoad.Name = "lbl7FixedLoad";
            this.lbl7FixedLoad.Size = new System.Drawing.Size(103, 13);
            this.lbl7FixedLoad.TabIndex = 172;
            this.lbl7FixedLoad.Text = "Breaker unit type";
            // 
            // lbl6FixedLoad
            // 
            this.lbl6FixedLoad.AccessibleDescription = "";
            this.lbl6FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6FixedLoad.Location = new System.Drawing.Point(6, 26);
            this.lbl6FixedLoad.Name = "lbl6FixedLoad";
            this.lbl6FixedLoad.Size = new System.Drawing.Size(103, 13);
            this.lbl6FixedLoad.TabIndex = 171;
            this.lbl6FixedLoad.Text = "Manufacturer";
            // 
            // cboPdTypeFixedLoad
            // 
            this.cboPdTypeFixedLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdTypeFixedLoad.Enabled = false;
            this.cboPdTypeFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdTypeFixedLoad.FormattingEnabled = true;
            this.cboPdTypeFixedLoad.Location = new System.Drawing.Point(115, 88);
            this.cboPdTypeFixedLoad.Name = "cboPdTypeFixedLoad";
            this.cboPdTypeFixedLoad.Size = new System.Drawing.Size(179, 21);
            this.cboPdTypeFixedLoad.TabIndex = 24;
            // 
            // cboPdManFixedLoad
            // 
            this.cboPdManFixedLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdManFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdManFixedLoad.FormattingEnabled = true;
            this.cboPdManFixedLoad.Location = new System.Drawing.Point(115, 23);
            this.cboPdManFixedLoad.Name = "cboPdManFixedLoad";
            this.cboPdManFixedLoad.Size = new System.Drawing.Size(179, 21);
            this.cboPdManFixedLoad.TabIndex = 23;
            this.cboPdManFixedLoad.SelectedIndexChanged += new System.EventHandler(this.cboPdManFixedLoad_SelectedIndexChanged);
            // 
            // lbl5FixedLoad
            // 
            this.lbl5FixedLoad.AccessibleDescription = "";
            this.lbl5FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5FixedLoad.Location = new System.Drawing.Point(6, 102);
            this.lbl5FixedLoad.Name = "lbl5FixedLoad";
            this.lbl5FixedLoad.Size = new System.Drawing.Size(116, 13);
            this.lbl5FixedLoad.TabIndex = 170;
            this.lbl5FixedLoad.Text = "Cable type";
            // 
            // txtIbFixedLoad
            // 
            this.txtIbFixedLoad.BackColor = System.Drawing.Color.White;
            this.txtIbFixedLoad.DoubleValue = 0D;
            this.txtIbFixedLoad.FloatValue = 0F;
            this.txtIbFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIbFixedLoad.ForeColor = System.Drawing.Color.Black;
            this.txtIbFixedLoad.IntegerValue = 0;
            this.txtIbFixedLoad.Location = new System.Drawing.Point(124, 22);
            this.txtIbFixedLoad.MaxDoubleValue = 0D;
            this.txtIbFixedLoad.MaxFloatValue = 0F;
            this.txtIbFixedLoad.MaxIntValue = 0;
            this.txtIbFixedLoad.MaxNumberOfDesimals = 2;
            this.txtIbFixedLoad.MaxValueSet = false;
            this.txtIbFixedLoad.MinDoubleValue = 0D;
            this.txtIbFixedLoad.MinFloatValue = 0F;
            this.txtIbFixedLoad.MinIntValue = 0;
            this.txtIbFixedLoad.MinValueSet = false;
            this.txtIbFixedLoad.Multiplier = 1D;
            this.txtIbFixedLoad.Name = "txtIbFixedLoad";
            this.txtIbFixedLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtIbFixedLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtIbFixedLoad.Size = new System.Drawing.Size(41, 20);
            this.txtIbFixedLoad.StringValue = "";
            this.txtIbFixedLoad.TabIndex = 19;
            this.txtIbFixedLoad.Text = "0,";
            this.txtIbFixedLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // cboInstRefMetFixedLoad
            // 
            this.cboInstRefMetFixedLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstRefMetFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInstRefMetFixedLoad.FormattingEnabled = true;
            this.cboInstRefMetFixedLoad.Location = new System.Drawing.Point(9, 66);
            this.cboInstRefMetFixedLoad.Name = "cboInstRefMetFixedLoad";
            this.cboInstRefMetFixedLoad.Size = new System.Drawing.Size(235, 21);
            this.cboInstRefMetFixedLoad.TabIndex = 20;
            // 
            // lbl3FixedLoad
            // 
            this.lbl3FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3FixedLoad.Location = new System.Drawing.Point(6, 51);
            this.lbl3FixedLoad.Name = "lbl3FixedLoad";
            this.lbl3FixedLoad.Size = new System.Drawing.Size(238, 13);
            this.lbl3FixedLoad.TabIndex = 157;
            this.lbl3FixedLoad.Text = "Reference installation method";
            // 
            // txtCircuitLengthFixedLoad
            // 
            this.txtCircuitLengthFixedLoad.BackColor = System.Drawing.Color.White;
            this.txtCircuitLengthFixedLoad.DoubleValue = 0D;
            this.txtCircuitLengthFixedLoad.FloatValue = 0F;
            this.txtCircuitLengthFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCircuitLengthFixedLoad.ForeColor = System.Drawing.Color.Black;
            this.txtCircuitLengthFixedLoad.IntegerValue = 0;
            this.txtCircuitLengthFixedLoad.Location = new System.Drawing.Point(259, 66);
            this.txtCircuitLengthFixedLoad.MaxDoubleValue = 0D;
            this.txtCircuitLengthFixedLoad.MaxFloatValue = 0F;
            this.txtCircuitLengthFixedLoad.MaxIntValue = 0;
            this.txtCircuitLengthFixedLoad.MaxNumberOfDesimals = 2;
            this.txtCircuitLengthFixedLoad.MaxValueSet = false;
            this.txtCircuitLengthFixedLoad.MinDoubleValue = 0D;
            this.txtCircuitLengthFixedLoad.MinFloatValue = 0F;
            this.txtCircuitLengthFixedLoad.MinIntValue = 0;
            this.txtCircuitLengthFixedLoad.MinValueSet = false;
            this.txtCircuitLengthFixedLoad.Multiplier = 1D;
            this.txtCircuitLengthFixedLoad.Name = "txtCircuitLengthFixedLoad";
            this.txtCircuitLengthFixedLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCircuitLengthFixedLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtCircuitLengthFixedLoad.Size = new System.Drawing.Size(100, 20);
            this.txtCircuitLengthFixedLoad.StringValue = "";
            this.txtCircuitLengthFixedLoad.TabIndex = 21;
            this.txtCircuitLengthFixedLoad.Text = "0,";
            this.txtCircuitLengthFixedLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lbl4FixedLoad
            // 
            this.lbl4FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4FixedLoad.Location = new System.Drawing.Point(256, 51);
            this.lbl4FixedLoad.Name = "lbl4FixedLoad";
            this.lbl4FixedLoad.Size = new System.Drawing.Size(116, 13);
            this.lbl4FixedLoad.TabIndex = 165;
            this.lbl4FixedLoad.Text = "Circuit length [m]";
            // 
            // cboCableTypeFixedLoad
            // 
            this.cboCableTypeFixedLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCableTypeFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCableTypeFixedLoad.FormattingEnabled = true;
            this.cboCableTypeFixedLoad.Location = new System.Drawing.Point(124, 98);
            this.cboCableTypeFixedLoad.Name = "cboCableTypeFixedLoad";
            this.cboCableTypeFixedLoad.Size = new System.Drawing.Size(143, 21);
            this.cboCableTypeFixedLoad.TabIndex = 22;
            // 
            // lbl2FixedLoad
            // 
            this.lbl2FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2FixedLoad.Location = new System.Drawing.Point(6, 22);
            this.lbl2FixedLoad.Name = "lbl2FixedLoad";
            this.lbl2FixedLoad.Size = new System.Drawing.Size(116, 20);
            this.lbl2FixedLoad.TabIndex = 155;
            this.lbl2FixedLoad.Text = "Ib (In) [A]";
            // 
            // lbl1FixedLoad
            // 
            this.lbl1FixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1FixedLoad.Location = new System.Drawing.Point(6, 92);
            this.lbl1FixedLoad.Name = "lbl1FixedLoad";
            this.lbl1FixedLoad.Size = new System.Drawing.Size(125, 12);
            this.lbl1FixedLoad.TabIndex = 147;
            this.lbl1FixedLoad.Text = "To fixed loads";
            // 
            // txtNewFixedLoad
            // 
            this.txtNewFixedLoad.BackColor = System.Drawing.Color.White;
            this.txtNewFixedLoad.DoubleValue = 0D;
            this.txtNewFixedLoad.FloatValue = 0F;
            this.txtNewFixedLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewFixedLoad.ForeColor = System.Drawing.Color.Black;
            this.txtNewFixedLoad.IntegerValue = 0;
            this.txtNewFixedLoad.Location = new System.Drawing.Point(137, 89);
            this.txtNewFixedLoad.MaxDoubleValue = 0D;
            this.txtNewFixedLoad.MaxFloatValue = 0F;
            this.txtNewFixedLoad.MaxIntValue = 0;
            this.txtNewFixedLoad.MaxNumberOfDesimals = 0;
            this.txtNewFixedLoad.MaxValueSet = false;
            this.txtNewFixedLoad.MinDoubleValue = 0D;
            this.txtNewFixedLoad.MinFloatValue = 0F;
            this.txtNewFixedLoad.MinIntValue = 0;
            this.txtNewFixedLoad.MinValueSet = false;
            this.txtNewFixedLoad.Multiplier = 1D;
            this.txtNewFixedLoad.Name = "txtNewFixedLoad";
            this.txtNewFixedLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtNewFixedLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNewFixedLoad.Size = new System.Drawing.Size(30, 20);
            this.txtNewFixedLoad.StringValue = "";
            this.txtNewFixedLoad.TabIndex = 17;
            this.txtNewFixedLoad.Text = "0";
            this.txtNewFixedLoad.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtNewFixedLoad.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtNewFixedLoad_FebTextChanged);
            this.txtNewFixedLoad.Enter += new System.EventHandler(this.txtNewFixedLoad_Enter);
            // 
            // grpVariableLoad
            // 
            this.grpVariableLoad.Controls.Add(this.chkOnDbVariableLoad);
            this.grpVariableLoad.Controls.Add(this.grpPdVariableLoad);
            this.grpVariableLoad.Controls.Add(this.lbl5VariableLoad);
            this.grpVariableLoad.Controls.Add(this.txtIbVariableLoad);
            this.grpVariableLoad.Controls.Add(this.cboInstRefMetVariableLoad);
            this.grpVariableLoad.Controls.Add(this.lbl3VariableLoad);
            this.grpVariableLoad.Controls.Add(this.txtCircuitLengthVariableLoad);
            this.grpVariableLoad.Controls.Add(this.lbl4VariableLoad);
            this.grpVariableLoad.Controls.Add(this.cboCableTypeVariableLoad);
            this.grpVariableLoad.Controls.Add(this.lbl2VariableLoad);
            this.grpVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpVariableLoad.Location = new System.Drawing.Point(628, 316);
            this.grpVariableLoad.Name = "grpVariableLoad";
            this.grpVariableLoad.Size = new System.Drawing.Size(372, 259);
            this.grpVariableLoad.TabIndex = 176;
            this.grpVariableLoad.TabStop = false;
            this.grpVariableLoad.Text = "New circuits to variable loads";
            this.grpVariableLoad.Visible = false;
            // 
            // chkOnDbVariableLoad
            // 
            this.chkOnDbVariableLoad.AutoSize = true;
            this.chkOnDbVariableLoad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOnDbVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOnDbVariableLoad.Location = new System.Drawing.Point(185, 24);
            this.chkOnDbVariableLoad.Name = "chkOnDbVariableLoad";
            this.chkOnDbVariableLoad.Size = new System.Drawing.Size(175, 17);
            this.chkOnDbVariableLoad.TabIndex = 26;
            this.chkOnDbVariableLoad.Text = "On every new distribution board";
            this.chkOnDbVariableLoad.UseVisualStyleBackColor = true;
            this.chkOnDbVariableLoad.Click += new System.EventHandler(this.chkOnDbVariableLoad_Click);
            // 
            // grpPdVariableLoad
            // 
            this.grpPdVariableLoad.Controls.Add(this.cboPdManVariableLoad);
            this.grpPdVariableLoad.Controls.Add(this.lbl8VariableLoad);
            this.grpPdVariableLoad.Controls.Add(this.lbl7VariableLoad);
            this.grpPdVariableLoad.Controls.Add(this.lbl6VariableLoad);
            this.grpPdVariableLoad.Controls.Add(this.cboPdTypeVariableLoad);
            this.grpPdVariableLoad.Controls.Add(this.cboPdClassVariableLoad);
            this.grpPdVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPdVariableLoad.Location = new System.Drawing.Point(9, 132);
            this.grpPdVariableLoad.Name = "grpPdVariableLoad";
            this.grpPdVariableLoad.Size = new System.Drawing.Size(323, 115);
            this.grpPdVariableLoad.TabIndex = 172;
            this.grpPdVariableLoad.TabStop = false;
            this.grpPdVariableLoad.Text = "Protective device";
            // 
            // cboPdManVariableLoad
            // 
            this.cboPdManVariableLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdManVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdManVariableLoad.FormattingEnabled = true;
            this.cboPdManVariableLoad.Location = new System.Drawing.Point(125, 23);
            this.cboPdManVariableLoad.Name = "cboPdManVariableLoad";
            this.cboPdManVariableLoad.Size = new System.Drawing.Size(179, 21);
            this.cboPdManVariableLoad.TabIndex = 185;
            this.cboPdManVariableLoad.SelectedIndexChanged += new System.EventHandler(this.cboPdManVariableLoad_SelectedIndexChanged);
            // 
            // lbl8VariableLoad
            // 
            this.lbl8VariableLoad.AccessibleDescription = "";
            this.lbl8VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8VariableLoad.Location = new System.Drawing.Point(6, 59);
            this.lbl8VariableLoad.Name = "lbl8VariableLoad";
            this.lbl8VariableLoad.Size = new System.Drawing.Size(103, 13);
            this.lbl8VariableLoad.TabIndex = 186;
            this.lbl8VariableLoad.Text = "Breaker class";
            // 
            // lbl7VariableLoad
            // 
            this.lbl7VariableLoad.AccessibleDescription = "";
            this.lbl7VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7VariableLoad.Location = new System.Drawing.Point(6, 92);
            this.lbl7VariableLoad.Name = "lbl7VariableLoad";
            this.lbl7VariableLoad.Size = new System.Drawing.Size(103, 13);
            this.lbl7VariableLoad.TabIndex = 172;
            this.lbl7VariableLoad.Text = "Breaker unit type";
            // 
            // lbl6VariableLoad
            // 
            this.lbl6VariableLoad.AccessibleDescription = "";
            this.lbl6VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6VariableLoad.Location = new System.Drawing.Point(6, 27);
            this.lbl6VariableLoad.Name = "lbl6VariableLoad";
            this.lbl6VariableLoad.Size = new System.Drawing.Size(103, 13);
            this.lbl6VariableLoad.TabIndex = 171;
            this.lbl6VariableLoad.Text = "Manufacturer";
            // 
            // cboPdTypeVariableLoad
            // 
            this.cboPdTypeVariableLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdTypeVariableLoad.Enabled = false;
            this.cboPdTypeVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdTypeVariableLoad.FormattingEnabled = true;
            this.cboPdTypeVariableLoad.Location = new System.Drawing.Point(125, 88);
            this.cboPdTypeVariableLoad.Name = "cboPdTypeVariableLoad";
            this.cboPdTypeVariableLoad.Size = new System.Drawing.Size(179, 21);
            this.cboPdTypeVariableLoad.TabIndex = 32;
            // 
            // cboPdClassVariableLoad
            // 
            this.cboPdClassVariableLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPdClassVariableLoad.Enabled = false;
            this.cboPdClassVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPdClassVariableLoad.FormattingEnabled = true;
            this.cboPdClassVariableLoad.Location = new System.Drawing.Point(125, 55);
            this.cboPdClassVariableLoad.Name = "cboPdClassVariableLoad";
            this.cboPdClassVariableLoad.Size = new System.Drawing.Size(179, 21);
            this.cboPdClassVariableLoad.TabIndex = 31;
            this.cboPdClassVariableLoad.SelectedIndexChanged += new System.EventHandler(this.cboPdClassVariableLoad_SelectedIndexChanged);
            // 
            // lbl5VariableLoad
            // 
            this.lbl5VariableLoad.AccessibleDescription = "";
            this.lbl5VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5VariableLoad.Location = new System.Drawing.Point(6, 102);
            this.lbl5VariableLoad.Name = "lbl5VariableLoad";
            this.lbl5VariableLoad.Size = new System.Drawing.Size(112, 13);
            this.lbl5VariableLoad.TabIndex = 170;
            this.lbl5VariableLoad.Text = "Cable type";
            // 
            // txtIbVariableLoad
            // 
            this.txtIbVariableLoad.BackColor = System.Drawing.Color.White;
            this.txtIbVariableLoad.DoubleValue = 0D;
            this.txtIbVariableLoad.FloatValue = 0F;
            this.txtIbVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIbVariableLoad.ForeColor = System.Drawing.Color.Black;
            this.txtIbVariableLoad.IntegerValue = 0;
            this.txtIbVariableLoad.Location = new System.Drawing.Point(125, 22);
            this.txtIbVariableLoad.MaxDoubleValue = 0D;
            this.txtIbVariableLoad.MaxFloatValue = 0F;
            this.txtIbVariableLoad.MaxIntValue = 0;
            this.txtIbVariableLoad.MaxNumberOfDesimals = 2;
            this.txtIbVariableLoad.MaxValueSet = false;
            this.txtIbVariableLoad.MinDoubleValue = 0D;
            this.txtIbVariableLoad.MinFloatValue = 0F;
            this.txtIbVariableLoad.MinIntValue = 0;
            this.txtIbVariableLoad.MinValueSet = false;
            this.txtIbVariableLoad.Multiplier = 1D;
            this.txtIbVariableLoad.Name = "txtIbVariableLoad";
            this.txtIbVariableLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtIbVariableLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtIbVariableLoad.Size = new System.Drawing.Size(41, 20);
            this.txtIbVariableLoad.StringValue = "";
            this.txtIbVariableLoad.TabIndex = 27;
            this.txtIbVariableLoad.Text = "0,";
            this.txtIbVariableLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // cboInstRefMetVariableLoad
            // 
            this.cboInstRefMetVariableLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstRefMetVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInstRefMetVariableLoad.FormattingEnabled = true;
            this.cboInstRefMetVariableLoad.Location = new System.Drawing.Point(6, 66);
            this.cboInstRefMetVariableLoad.Name = "cboInstRefMetVariableLoad";
            this.cboInstRefMetVariableLoad.Size = new System.Drawing.Size(235, 21);
            this.cboInstRefMetVariableLoad.TabIndex = 28;
            // 
            // lbl3VariableLoad
            // 
            this.lbl3VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3VariableLoad.Location = new System.Drawing.Point(6, 51);
            this.lbl3VariableLoad.Name = "lbl3VariableLoad";
            this.lbl3VariableLoad.Size = new System.Drawing.Size(235, 13);
            this.lbl3VariableLoad.TabIndex = 157;
            this.lbl3VariableLoad.Text = "Reference installation method";
            // 
            // txtCircuitLengthVariableLoad
            // 
            this.txtCircuitLengthVariableLoad.BackColor = System.Drawing.Color.White;
            this.txtCircuitLengthVariableLoad.DoubleValue = 0D;
            this.txtCircuitLengthVariableLoad.FloatValue = 0F;
            this.txtCircuitLengthVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCircuitLengthVariableLoad.ForeColor = System.Drawing.Color.Black;
            this.txtCircuitLengthVariableLoad.IntegerValue = 0;
            this.txtCircuitLengthVariableLoad.Location = new System.Drawing.Point(257, 66);
            this.txtCircuitLengthVariableLoad.MaxDoubleValue = 0D;
            this.txtCircuitLengthVariableLoad.MaxFloatValue = 0F;
            this.txtCircuitLengthVariableLoad.MaxIntValue = 0;
            this.txtCircuitLengthVariableLoad.MaxNumberOfDesimals = 2;
            this.txtCircuitLengthVariableLoad.MaxValueSet = false;
            this.txtCircuitLengthVariableLoad.MinDoubleValue = 0D;
            this.txtCircuitLengthVariableLoad.MinFloatValue = 0F;
            this.txtCircuitLengthVariableLoad.MinIntValue = 0;
            this.txtCircuitLengthVariableLoad.MinValueSet = false;
            this.txtCircuitLengthVariableLoad.Multiplier = 1D;
            this.txtCircuitLengthVariableLoad.Name = "txtCircuitLengthVariableLoad";
            this.txtCircuitLengthVariableLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtCircuitLengthVariableLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtCircuitLengthVariableLoad.Size = new System.Drawing.Size(103, 20);
            this.txtCircuitLengthVariableLoad.StringValue = "";
            this.txtCircuitLengthVariableLoad.TabIndex = 29;
            this.txtCircuitLengthVariableLoad.Text = "0,";
            this.txtCircuitLengthVariableLoad.ValueType = FebGui.WinForms.FebEditValueType.DoubleValue;
            // 
            // lbl4VariableLoad
            // 
            this.lbl4VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4VariableLoad.Location = new System.Drawing.Point(254, 51);
            this.lbl4VariableLoad.Name = "lbl4VariableLoad";
            this.lbl4VariableLoad.Size = new System.Drawing.Size(112, 13);
            this.lbl4VariableLoad.TabIndex = 165;
            this.lbl4VariableLoad.Text = "Circuit length [m]";
            // 
            // cboCableTypeVariableLoad
            // 
            this.cboCableTypeVariableLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCableTypeVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCableTypeVariableLoad.FormattingEnabled = true;
            this.cboCableTypeVariableLoad.Location = new System.Drawing.Point(125, 98);
            this.cboCableTypeVariableLoad.Name = "cboCableTypeVariableLoad";
            this.cboCableTypeVariableLoad.Size = new System.Drawing.Size(143, 21);
            this.cboCableTypeVariableLoad.TabIndex = 30;
            // 
            // lbl2VariableLoad
            // 
            this.lbl2VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2VariableLoad.Location = new System.Drawing.Point(6, 26);
            this.lbl2VariableLoad.Name = "lbl2VariableLoad";
            this.lbl2VariableLoad.Size = new System.Drawing.Size(112, 13);
            this.lbl2VariableLoad.TabIndex = 155;
            this.lbl2VariableLoad.Text = "Ib (In) [A]";
            // 
            // lbl1VariableLoad
            // 
            this.lbl1VariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl1VariableLoad.Location = new System.Drawing.Point(6, 120);
            this.lbl1VariableLoad.Name = "lbl1VariableLoad";
            this.lbl1VariableLoad.Size = new System.Drawing.Size(125, 12);
            this.lbl1VariableLoad.TabIndex = 147;
            this.lbl1VariableLoad.Text = "To variable loads";
            // 
            // txtNewVariableLoad
            // 
            this.txtNewVariableLoad.BackColor = System.Drawing.Color.White;
            this.txtNewVariableLoad.DoubleValue = 0D;
            this.txtNewVariableLoad.FloatValue = 0F;
            this.txtNewVariableLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewVariableLoad.ForeColor = System.Drawing.Color.Black;
            this.txtNewVariableLoad.IntegerValue = 0;
            this.txtNewVariableLoad.Location = new System.Drawing.Point(137, 117);
            this.txtNewVariableLoad.MaxDoubleValue = 0D;
            this.txtNewVariableLoad.MaxFloatValue = 0F;
            this.txtNewVariableLoad.MaxIntValue = 0;
            this.txtNewVariableLoad.MaxNumberOfDesimals = 0;
            this.txtNewVariableLoad.MaxValueSet = false;
            this.txtNewVariableLoad.MinDoubleValue = 0D;
            this.txtNewVariableLoad.MinFloatValue = 0F;
            this.txtNewVariableLoad.MinIntValue = 0;
            this.txtNewVariableLoad.MinValueSet = false;
            this.txtNewVariableLoad.Multiplier = 1D;
            this.txtNewVariableLoad.Name = "txtNewVariableLoad";
            this.txtNewVariableLoad.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtNewVariableLoad.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNewVariableLoad.Size = new System.Drawing.Size(30, 20);
            this.txtNewVariableLoad.StringValue = "";
            this.txtNewVariableLoad.TabIndex = 25;
            this.txtNewVariableLoad.Text = "0";
            this.txtNewVariableLoad.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtNewVariableLoad.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtNewVariableLoad_FebTextChanged);
            this.txtNewVariableLoad.Enter += new System.EventHandler(this.txtNewVariableLoad_Enter);
            // 
            // txtNumNewCircuits
            // 
            this.txtNumNewCircuits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtNumNewCircuits.DoubleValue = 0D;
            this.txtNumNewCircuits.Enabled = false;
            this.txtNumNewCircuits.FloatValue = 0F;
            this.txtNumNewCircuits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumNewCircuits.ForeColor = System.Drawing.Color.Black;
            this.txtNumNewCircuits.IntegerValue = 0;
            this.txtNumNewCircuits.Location = new System.Drawing.Point(76, 374);
            this.txtNumNewCircuits.MaxDoubleValue = 0D;
            this.txtNumNewCircuits.MaxFloatValue = 0F;
            this.txtNumNewCircuits.MaxIntValue = 0;
            this.txtNumNewCircuits.MaxNumberOfDesimals = 0;
            this.txtNumNewCircuits.MaxValueSet = false;
            this.txtNumNewCircuits.MinDoubleValue = 0D;
            this.txtNumNewCircuits.MinFloatValue = 0F;
            this.txtNumNewCircuits.MinIntValue = 0;
            this.txtNumNewCircuits.MinValueSet = false;
            this.txtNumNewCircuits.Multiplier = 1D;
            this.txtNumNewCircuits.Name = "txtNumNewCircuits";
            this.txtNumNewCircuits.ReadOnly = true;
            this.txtNumNewCircuits.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtNumNewCircuits.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNumNewCircuits.Size = new System.Drawing.Size(64, 20);
            this.txtNumNewCircuits.StringValue = "";
            this.txtNumNewCircuits.TabIndex = 178;
            this.txtNumNewCircuits.Text = "0";
            this.txtNumNewCircuits.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = "";
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(39, 334);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 37);
            this.label3.TabIndex = 180;
            this.label3.Text = "Total number of circuits";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl1Db);
            this.groupBox1.Controls.Add(this.txtNewDb);
            this.groupBox1.Controls.Add(this.lbl1VariableLoad);
            this.groupBox1.Controls.Add(this.lbl1FixedLoad);
            this.groupBox1.Controls.Add(this.txtNewVariableLoad);
            this.groupBox1.Controls.Add(this.lbl1Motor);
            this.groupBox1.Controls.Add(this.txtNewFixedLoad);
            this.groupBox1.Controls.Add(this.txtNewMotor);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(20, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 156);
            this.groupBox1.TabIndex = 181;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Number of new circuits";
            // 
            // lbl1Db
            // 
            this.lbl1Db.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl1Db.Location = new System.Drawing.Point(6, 31);
            this.lbl1Db.Name = "lbl1Db";
            this.lbl1Db.Size = new System.Drawing.Size(125, 19);
            this.lbl1Db.TabIndex = 147;
            this.lbl1Db.Text = "To distribution boards";
            // 
            // txtNewDb
            // 
            this.txtNewDb.BackColor = System.Drawing.Color.White;
            this.txtNewDb.DoubleValue = 0D;
            this.txtNewDb.FloatValue = 0F;
            this.txtNewDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewDb.ForeColor = System.Drawing.Color.Black;
            this.txtNewDb.IntegerValue = 0;
            this.txtNewDb.Location = new System.Drawing.Point(137, 28);
            this.txtNewDb.MaxDoubleValue = 0D;
            this.txtNewDb.MaxFloatValue = 0F;
            this.txtNewDb.MaxIntValue = 0;
            this.txtNewDb.MaxNumberOfDesimals = 0;
            this.txtNewDb.MaxValueSet = false;
            this.txtNewDb.MinDoubleValue = 0D;
            this.txtNewDb.MinFloatValue = 0F;
            this.txtNewDb.MinIntValue = 0;
            this.txtNewDb.MinValueSet = false;
            this.txtNewDb.Multiplier = 1D;
            this.txtNewDb.Name = "txtNewDb";
            this.txtNewDb.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtNewDb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNewDb.Size = new System.Drawing.Size(30, 20);
            this.txtNewDb.StringValue = "";
            this.txtNewDb.TabIndex = 1;
            this.txtNewDb.Text = "0";
            this.txtNewDb.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtNewDb.FebTextChanged += new FebGui.WinForms.FebTextChangedEventHandler(this.txtNewDb_FebTextChanged);
            this.txtNewDb.Enter += new System.EventHandler(this.txtNewDb_Enter);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = "";
            this.label4.BackColor = System.Drawing.SystemColors.Info;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label4.Location = new System.Drawing.Point(20, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 58);
            this.label4.TabIndex = 182;
            this.label4.Text = "Distribution board configurator";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumGeneratingCircuits
            // 
            this.lblNumGeneratingCircuits.AccessibleDescription = "";
            this.lblNumGeneratingCircuits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumGeneratingCircuits.Location = new System.Drawing.Point(39, 408);
            this.lblNumGeneratingCircuits.Name = "lblNumGeneratingCircuits";
            this.lblNumGeneratingCircuits.Size = new System.Drawing.Size(125, 37);
            this.lblNumGeneratingCircuits.TabIndex = 184;
            this.lblNumGeneratingCircuits.Text = "Number of circuits generated";
            this.lblNumGeneratingCircuits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNumGeneratingCircuits.Visible = false;
            // 
            // txtNumGeneratingCircuits
            // 
            this.txtNumGeneratingCircuits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtNumGeneratingCircuits.DoubleValue = 0D;
            this.txtNumGeneratingCircuits.Enabled = false;
            this.txtNumGeneratingCircuits.FloatValue = 0F;
            this.txtNumGeneratingCircuits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumGeneratingCircuits.ForeColor = System.Drawing.Color.Black;
            this.txtNumGeneratingCircuits.IntegerValue = 0;
            this.txtNumGeneratingCircuits.Location = new System.Drawing.Point(76, 448);
            this.txtNumGeneratingCircuits.MaxDoubleValue = 0D;
            this.txtNumGeneratingCircuits.MaxFloatValue = 0F;
            this.txtNumGeneratingCircuits.MaxIntValue = 0;
            this.txtNumGeneratingCircuits.MaxNumberOfDesimals = 0;
            this.txtNumGeneratingCircuits.MaxValueSet = false;
            this.txtNumGeneratingCircuits.MinDoubleValue = 0D;
            this.txtNumGeneratingCircuits.MinFloatValue = 0F;
            this.txtNumGeneratingCircuits.MinIntValue = 0;
            this.txtNumGeneratingCircuits.MinValueSet = false;
            this.txtNumGeneratingCircuits.Multiplier = 1D;
            this.txtNumGeneratingCircuits.Name = "txtNumGeneratingCircuits";
            this.txtNumGeneratingCircuits.ReadOnly = true;
            this.txtNumGeneratingCircuits.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtNumGeneratingCircuits.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNumGeneratingCircuits.Size = new System.Drawing.Size(64, 20);
            this.txtNumGeneratingCircuits.StringValue = "";
            this.txtNumGeneratingCircuits.TabIndex = 183;
            this.txtNumGeneratingCircuits.Text = "0";
            this.txtNumGeneratingCircuits.ValueType = FebGui.WinForms.FebEditValueType.IntegerValue;
            this.txtNumGeneratingCircuits.Visible = false;
            // 
            // backgroundWorkerGeneratingCircuits
            // 
            this.backgroundWorkerGeneratingCircuits.WorkerReportsProgress = true;
            this.backgroundWorkerGeneratingCircuits.WorkerSupportsCancellation = true;
            this.backgroundWorkerGeneratingCircuits.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGeneratingCircuits_DoWork);
            this.backgroundWorkerGeneratingCircuits.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerGeneratingCircuits_ProgressChanged);
            this.backgroundWorkerGeneratingCircuits.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGeneratingCircuits_RunWorkerCompleted);
            // 
            // DistributionBoardConfiguratorFrm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1004, 599);
            this.Controls.Add(this.lblNumGeneratingCircuits);
            this.Controls.Add(this.txtNumGeneratingCircuits);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNumNewCircuits);
            this.Controls.Add(this.grpVariableLoad);
            this.Controls.Add(this.grpFixedLoad);
            this.Controls.Add(this.txtNumNewDbs);
            this.Controls.Add(this.grpMotor);
            this.Controls.Add(this.grpDb);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistributionBoardConfiguratorFrm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DistributionBoardConfiguratorFrm_Load);
            this.grpDb.ResumeLayout(false);
            this.grpDb.PerformLayout();
            this.grpPdDb.ResumeLayout(false);
            this.grpMotor.ResumeLayout(false);
            this.grpMotor.PerformLayout();
            this.grpPdMotor.ResumeLayout(false);
            this.grpFixedLoad.ResumeLayout(false);
            this.grpFixedLoad.PerformLayout();
            this.grpPdFixedLoad.ResumeLayout(false);
            this.grpVariableLoad.ResumeLayout(false);
            this.grpVariableLoad.PerformLayout();
            this.grpPdVariableLoad.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
