/*
 * Provides the Windows Forms dialog for editing a plant's network definition, split into three tab
 * pages for the start distributor, the low-voltage supply and the high-voltage supply. The caller
 * fills the public properties before the form is used, such as the plant, the start network and
 * the start distribution board; they start as null, zero or false. The constructor builds the
 * designer controls and then applies the shared form settings. The help handler reads the selected
 * tab's name and the start distribution board's earthing and live conductor arrangements to choose
 * one help topic, then marks the help request handled.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FebGui;
using FebGui.WinForms;

using FebAddress;
using ElleRio;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using RenroLin;


namespace FebDefinition
{
  /// <summary> Forum for editing all Network definitions.
  /// The Network definition is split in three pages, one for each network/bus bar level:
  ///   Page 1:  Circuit definition and AC network (Start distributor) in the top of the network. 
  ///   Page 2:  Low Voltage supply, which is the lowest AC network level.
  ///   Page 3:  High Voltage supply, which is the optional upstream circuits.
  /// </summary>
  public partial class FebNetworkDefFrm : FebDokBaseForm
  {
    #region Properties.

    /// <summary>Plant which this network definition is a part of.</summary>
    public FebDokPlant FebPlant { get; set; } = null;

    /// <summary>
    /// Network definition the form edits. Like the other reference properties it defaults to null,
    /// so the caller has to assign it before any code reads through it.
    /// </summary>
    public NetworkDefinition StartNet { get; set; } = null;

    /// <summary>
    /// Design criteria data and the plant metadata below both default to null and are supplied
    /// through their public setters.
    /// </summary>
    public FebDokPlantDesignCriteriaData PlantDesignCriteriaData { get; set; } = null;

    public FebDokPlantMetadata PlantMetaData { get; set; } = null;

    /// <summary>Start distribution boards located immediately close to the upstream AC circuits/networks.</summary>
    public DistributionBoard StartDistributionBoard { get; set; } = null;

    /// <summary>Distribution board where the HV distribution boards circuit goes to (upstream network = this network).</summary>
    public DistributionBoard HighVoltageDistributionBoard { get; set; } = null;

    /// <summary>Number of distribution board circuits in the Start distribution board.</summary>
    public int NoOfStartDistributionBoardCircuits { get; set; } = 0;

    /// <summary>Maximum Rated operational current of RCDs connected DIRECTLY to this network, i.e. in the input circuits/networks, the RCDs located immediately close to the upstream circuits/networks.
    /// Properly, only RCDs with Ir ≤ 30mA and Residual current type AC (normal RCDs) will disconnect the circuits/networks in case of a earth fault.</summary>
    public double InRcdInNetMax { get; set; } = 0.0;

    /// <summary>Flag showing that this is a new definition and not a copy from an existing one.</summary>
    public bool IsNewDef { get; set; } = false;

    /// <summary>Flag showing that network data dialog is already shown.</summary>
    private bool _ShowImpedances = false;

    /// <summary>Flag showing that data dialog is already shown.</summary>
    private bool _DataDialogShown = false;

    /// <summary>It the properties should be show (true) or only be transfer properties (false). Don't show network properties if network not is connected.</summary>
    public bool ShowNetData { get; set; } = false;


    /// <summary>Default earthing arrangement.</summary>
    private EarthingArrangementEnum DefaultEarthingArrangement { get; set; }

    /// <summary>
    /// The low-voltage and high-voltage network objects are private and start as null. Only code
    /// inside this form can set them, so they stay null until the form itself fills them.
    /// </summary>
    private LowVoltageNetwork LVnet { get; set; } = null;

    private HighVoltageNetwork HVnet { get; set; } = null;

    #endregion Properties.


    #region Constructor.

    /// <summary>
    /// Default constructor
    /// </summary>
    public FebNetworkDefFrm()
    {
      // InitializeComponent creates the controls and assigns the components container. It has to
      // run before Standard, which receives that container and would otherwise get null.
      InitializeComponent();
      Standard(this, this.components);   // Setting standard properties for FebDok forms.
    }

    #endregion Constructor.

    #region Form events

    /// <summary>
    /// Clicking on Help button
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="hlpevent"></param>
    protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      // Dispatch is by the selected tab page's Name string, so each case label must match the name
      // of its page exactly. A page whose name matches no case opens no topic.
      string currTab = tabCtrl_Pages.SelectedTab.Name;
      switch (currTab)
      {
        // Page 1 topics depend only on the earthing arrangement, with DC sharing the IT/TT topic.
        case "tabPg1_StartDistributor":
          // StartDistributionBoard is dereferenced in every page case, so it must be set before
          // help is requested. An earthing arrangement with no case here shows no topic.
          switch (StartDistributionBoard.EarthingArrangement)
          {
            case EarthingArrangementEnum.TN_S:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_DB_TN_S, true);
              break;
            case EarthingArrangementEnum.TN_C:
            case EarthingArrangementEnum.TN_C_S:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_DB_TN_C_S, true);
              break;
            case EarthingArrangementEnum.TT:
            case EarthingArrangementEnum.DC:
            case EarthingArrangementEnum.IT:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_DB_IT_TT, true);
              break;
          }
          break;
        case "tabPg2_LowVoltageNet":
          // Page 2 topics depend on both the earthing arrangement and the live conductor
          // arrangement. Within each chain the first matching test wins, and the tests with a
          // neutral come before the line-only tests. For example, an arrangement that passes
          // Is3LineAndN opens the 3PN topic and never reaches the 3P test. If no test matches, no
          // topic opens.
          switch (StartDistributionBoard.EarthingArrangement)
          {
            case EarthingArrangementEnum.TN_S:
              // TN-S checks five arrangements, from three lines with N down to a single line with
              // N.
              if (LiveConductorArrangement.Is3LineAndN(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNS_3PN, true);
              else if (LiveConductorArrangement.Is3LineOnly(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNS_3P, true);
              else if (LiveConductorArrangement.Is2LineAndN(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNS_2PN, true);
              else if (LiveConductorArrangement.Is2Line(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNS_2P, true);
              else if (LiveConductorArrangement.IsLineAndN(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNS_1PN, true);
              break;
            case EarthingArrangementEnum.TN_C:
            case EarthingArrangementEnum.TN_C_S:
              // TN-C and TN-C-S share one chain that tests only the number of lines with Is3Line
              // and Is2Line. The neutral is checked only in the single-line IsLineAndN case, so
              // there are three TN-C topics against five for TN-S.
              if (LiveConductorArrangement.Is3Line(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNCS_3P, true);
              else if (LiveConductorArrangement.Is2Line(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNCS_2P, true);
              else if (LiveConductorArrangement.IsLineAndN(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TNCS_1P, true);
              break;
            case EarthingArrangementEnum.IT:
              // IT has a two-way choice: any arrangement that fails Is3Line, including a single
              // line, opens the two-line IT topic. IT is therefore the only page 2 case that
              // always opens a topic.
              if (LiveConductorArrangement.Is3Line(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_IT_3P, true);
              else
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_IT_2P, true);
              break;
            case EarthingArrangementEnum.TT:
              // TT repeats the TN-S chain with TT topics, in the same order of tests, so the same
              // arrangement picks the matching position in either chain.
              if (LiveConductorArrangement.Is3LineAndN(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TT_3PN, true);
              else if (LiveConductorArrangement.Is3LineOnly(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TT_3P, true);
              else if (LiveConductorArrangement.Is2LineAndN(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TT_2PN, true);
              else if (LiveConductorArrangement.Is2Line(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TT_2P, true);
              else if (LiveConductorArrangement.IsLineAndN(StartDistributionBoard.LiveConductorArrangement))
                FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_TT_1PN, true);
              break;
            // DC opens a single DC topic regardless of the conductor arrangement.
            case EarthingArrangementEnum.DC:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_DC, true);
              break;
          }
          break;

        // Page 3 topics depend only on the earthing arrangement; all TN variants share one topic,
        // while DC reuses the DC network topic of page 2.
        case "tabPg3_HighVoltageNet":
          switch (StartDistributionBoard.EarthingArrangement)
          {
            case EarthingArrangementEnum.TN_S:
            case EarthingArrangementEnum.TN_C_S:
            case EarthingArrangementEnum.TN_C:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_HV_TN, true);
              break;
            case EarthingArrangementEnum.IT:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_HV_IT, true);
              break;
            case EarthingArrangementEnum.TT:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_HV_TT, true);
              break;
            case EarthingArrangementEnum.DC:
              FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_NET_DC, true);
              break;
          }
          break;
      }
      // Set after the switch whatever tab or arrangement matched, so the request counts as handled
      // even when no topic was shown, and WinForms does not pass it on to parent controls.
      hlpevent.Handled = true;
    }
    #endregion Form events

    #region Controls.

    /// <summary>
    /// Designer container for components. It has no initializer, so it stays null until
    /// InitializeComponent assigns it, and it is the container passed to Standard in the
    /// constructor.
    /// </summary>
    private IContainer components;
    private FebButton btnUpstreamNet;
    private FebButton btnCancel;
    private FebButton btnStartDistributor;
    private FebButton btnOk;
    /// <summary>
    /// The help handler switches on the Name of this control's selected page, so its pages' names
    /// act as lookup keys.
    /// </summary>
    private FebTabControl tabCtrl_Pages;
    /// <summary>
    /// The names of these three pages are the case labels in the help handler. Renaming any of them
    /// in the designer stops its help topics from opening, without any error.
    /// </summary>
    private TabPage tabPg1_StartDistributor;
    private TabPage tabPg2_LowVoltageNet;
    private TabPage tabPg3_HighVoltageNet;
    /// <summary>
    /// Controls on each page carry a Pg1, Pg2 or Pg3 prefix matching the number in the page names,
    /// after a type prefix such as grp, lbl, txt, cbo or chk.
    /// </summary>
    private GroupBox grpPg1_LVDistributionBoard;
    private Label lblPg1_Description;
    private FebEdit txtPg1_Description;
    private Label lblPg1_ReferenceDesignation;
    private FebEdit txtPg1_ReferenceDesignation;
    private ComboBox cboPg1_DesignBasis;
    private Label lblPg1_DesignBasis;
    private Label lblPg1_Operation;
    private ComboBox cboPg1_Operation;
    private Label lblPg1_LiveConductorArrangement;
    private ComboBox cboPg1_LiveConductorArrangement;
    private FebEdit txtPg1_Temperature;
    private Label lblPg1_Temperature;
    private Label lblPg1_DbTmpUnit;
    private Label lblPg1_EarthingArrangement;
    private ComboBox cboPg1_EarthingArrangement;
    private Label lblPg1_Un_Unit;
    private Label lblPg1_Cosphi_Phi;
    private FebEdit txtPg1_Sn;
    private Label lblPg1_Sn_Unit;
    private FebEdit txtPg1_Pn;
    private FebEdit txtPg1_Cosphi;
    private Label lblPg1_Pn_Unit;
    private Label lblPg1_Ib_Unit;
    private FebEdit txtPg1_Un;
    private FebEdit txtPg1_Ib;
    private Label lblPg1_Ib;
    private Label lblPg1_Un;
    private Label lblPg1_Cosphi;
    private Label lblPg1_Pn;
    private Label lblPg1_Sn;
    private CheckBox chkPg1_EquipotentialBonding;
    private CheckBox chkPg1_EarthElectrode;
    private ComboBox cboPg1_EarthElectrodeType;
    private Label lblPg1_SpdReferenceDesignation;
    private FebEdit txtPg1_SpdReferenceDesignation;
    private CheckBox chkPg1_Spd;
    private ComboBox cboPg1_SpdType;
    private Label lblPg1_Frequency_Unit;
    private Label lblPg1_Frequency;
    private FebEdit txtPg1_Frequency;
    private GroupBox grpPg1_SystemEarthingImpedance;
    private Label lblPg1_SystemEarthingImpedanceLocation;
    private ComboBox cboPg1_SystemEarthingImpedanceLocation;
    private Label lblPg1_SystemEarthingImpedanceX_Unit;
    private Label lblPg1_SystemEarthingImpedanceR_Unit;
    private Label lblPg1_SystemEarthingImpedanceX;
    private FebEdit txtPg1_SystemEarthingImpedanceX;
    private Label lblPg1_SystemEarthingImpedanceR;
    private FebEdit txtPg1_SystemEarthingImpedanceR;
    private GroupBox grpPg1_VoltageDrop;
    private NumericUpDown dUpDnPg1_VoltageDropDB;
    private NumericUpDown dUpDnPg1_VoltageDropTotal;
    private CheckBox chkPg1_VoltageDropUseSumLoad;
    private Label lblPg1_VoltageDropReferenceDesignation;
    private Label lblPg1_VoltageDropDB_Unit;
    private Label lblPg1_VoltageDropDB;
    private Label lblPg1_VoltageDropTotal_Unit;
    private Label lblPg1_VoltageDropTotal;
    private Label lblPg2_LowVoltageSupplyComments;
    private DateTimePicker dtpPg2_DataProvidedOn;
    private Label lblPg2_DataProvidedOn;
    private LowVoltageIkZ lowVoltageIkZ_PE;
    private FebEdit txtPg2_DataProvidedBy;
    private LowVoltageIkZ lowVoltageIkZ_N;
    private Label lblPg2_DataProvidedBy;
    private LowVoltageIkZ lowVoltageIkZ_L;
    private GroupBox grpPg2_ITEarthing;
    private Label lblPg2_ITRaMax_Unit;
    private FebEdit txtPg2_ITRaMax;
    private Label lblPg2_ITRaMax;
    private Label lblPg2_ITRcdInMax_Unit;
    private FebEdit txtPg2_ITRcdInMax;
    private Label lblPg2_ITRcdInMax;
    private Label lblPg2_ITEarthFaultMin_Unit;
    private FebEdit txtPg2_ITEarthFaultMin;
    private Label lblPg2_ITEarthFaultMin;
    private Label lblPg2_ITEarthFaultMax_Unit;
    private FebEdit txtPg2_ITEarthFaultMax;
    private Label lblPg2_ITEarthFaultMax;
    private FebEdit txtPg2_LowVoltageSupplyComments;
    private GroupBox grpPg2_TTEarthing;
    private FebEdit txtPg2_TTRcdInMax;
    private Label lblPg2_TTRcdInMax;
    private Label lblPg2_TTRcdInMax_Unit;
    private FebEdit txtPg2_TTRaMax;
    private Label lblPg2_TTRaMax;
    private Label lblPg2_TTRaMax_Unit;
    private GroupBox grpPg2_EarthingTN;
    private FebButton febButton7;
    private Label label788;
    private Label lblPg2_XcpcTN_Unit;
    private Label lblPg2_XcpcTN;
    private FebEdit txtPg2_XcpcTN;
    private Label lblPg2_RcpcTN_Unit;
    private Label lblPg2_RcpcTN;
    private FebEdit txtPg2_RcpcTN;
    private FebButton btnPg2_ClearData;
    private FebButton btnPg2_ApproveData;
    private FebButton btnPg2_RestoreDefaultValues;
    private FebButton btnPg2_AdvanceViewing;
    private Label lblPg3_HighVoltageSupplyComments;
    private DateTimePicker dtpPg3_DataProvidedOn;
    private Label lblPg3_DataProvidedOn;
    private GroupBox grpPg3_ITEarthing;
    private FebEdit txtPg3_ITRaMax;
    private Label lblPg3_ITRaMax;
    private Label lblPg3_ITRaMax_Unit;
    private Label lblPg3_ITRcdInMax_Unit;
    private FebEdit txtPg3_ITRcdInMax;
    private Label lblPg3_ITRcdInMax;
    private Label lblPg3_ITEarthFaultMin_Unit;
    private FebEdit txtPg3_ITEarthFaultMin;
    private Label lblPg3_ITEarthFaultMin;
    private Label lblPg3_ITEarthFaultMax_Unit;
    private FebEdit txtPg3_ITEarthFaultMax;
    private Label lblPg3_ITEarthFaultMax;
    private FebEdit txtPg3_DataProvidedBy;
    private GroupBox grpPg3_MinState;
    private Label lblPg3_CosPhiMinPhi;
    private Label lblPg3_CosPhiMin;
    private FebEdit txtPg3_CosPhiMin;
    private Label lblPg3_IkMin_Unit;
    private Label lblPg3_IkMin;
    private FebEdit txtPg3_IkMin;
    private Label lblPg3_ShortCircuitPowerMin_Unit;
    private Label lblPg3_ShortCircuitPowerMin;
    private FebEdit txtPg3_ShortCircuitPowerMin;
    private Label lblPg3_DataProvidedBy;
    private GroupBox grpPg3_MaxState;
    private Label lblPg3_CosPhiMaxPhi;
    private Label lblPg3_CosPhiMax;
    private FebEdit txtPg3_CosPhiMax;
    private Label lblPg3_IkMax_Unit;
    private Label lblPg3_IkMax;
    private FebEdit txtPg3_IkMax;
    private Label lblPg3_ShortCircuitPowerMax_Unit;
    private Label lblPg3_ShortCircuitPowerMax;
    private FebEdit txtPg3_ShortCircuitPowerMax;
    private Label label131;
    private FebEdit txtPg3_HighVoltageSupplyComments;
    private FebEdit txtPg3_NetworkVoltage;
    private Label lblPg3_NetworkVoltage;
    private Panel pnlSelectPowerSupply;
    private Label label15;
    private GroupBox grpPg3_TTEarthing;
    private FebEdit txtPg3_TTRcdInMax;
    private Label lblPg3_TTRcdInMax;
    private Label lblPg3_TTRcdInMax_Unit;
    private FebEdit txtPg3_TTRaMax;
    private Label lblPg3_TTRaMax;
    private Label lblPg3_TTRaMax_Unit;
    private GroupBox grpPg3_HVDistributionBoard;
    private FebEdit txtPg3_ReferenceDesignation;
    private Label lblPg3_ReferenceDesignation;
    private GroupBox grpPg3_HVnetwork;
    private GroupBox grpPg1_ClalculationModification;
    private Label lblPg1_ModifyCfactor;
    private CheckBox chkPg1_NewUpsMethod;
    private ComboBox cboPg1_ModifyCfactor;
    private GroupBox grpPg1_EN81346;
    private FebRadioButton rbPg1_EN81346FlatStructureDb;
    private FebRadioButton rbPg1_EN81346NestedStructureDb;
    private CheckBox chkPg1_EN81346AutoGeneration;
    private FebButton btnPg3_ApproveData;
    private ComboBox cboPg1_VoltageDropReferenceDesignation;
    private PictureBox pictHighVoltageSupply;
    private PictureBox pictGeneratorSupply;
    private PictureBox pictLowVoltageSupply;
    private GroupBox grpPg1_Spd;
    private CheckBox chkPg1_InAmbientTemperatureAdjusted;
    private CheckBox chkPg1_CorrectedTransformerMethod;
    private GroupBox grpPg1_DesinCriteria;
    private CheckBox chkPg1_I2LessIz;
    private FebEdit txtPg1_MaxCableLoading;
    private Label lblPg1_MaxCableLoading;
    private CheckBox chkPg1_UpsStaticSwitchI2t;
    private Label lblPg1_MaxCableLoading_Unit;
    private Label lblPg1_IkMinFactor;
    private FebEdit txtPg1_IkMinFactor;
    private Label lblPg1_IkMinFactor_Unit;
    private CheckBox chkPg1_NewBtsCheckMethod;

    #endregion Controls.
  }
}
