/*
 * Handles page 1 of the network definition form: the three supply pictures choose whether the
 * start network is low voltage, generator or high voltage supply; FillPage1 loads the start
 * distribution board and the plant design criteria into the controls; and the page's edit handlers
 * write user input back. The handlers share the form's StartNet, StartDistributionBoard,
 * HighVoltageDistributionBoard and PlantDesignCriteriaData. Each supply switch builds a new
 * network object, copies settings from StartDistributionBoard, adjusts which board is upstream and
 * which distributor voltage drop is measured from, then refreshes the earthing-location and
 * live-conductor lists. CheckEnablingOK is rerun after edits that can change whether the
 * definition is complete.
 */
using FebDefinition;

namespace FebDefinition
{
   using RenroLin;
   using FebGui.WinForms;
   using MelmeVik;
   using FebUtil;
   using FebUtil.Entities;
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Linq;
   using System.Windows.Forms;    
   using FebDefinition.Properties;

   public partial class FebNetworkDefFrm : FebDokBaseForm
   {
      /// <summary>
      /// Replaces the start network with a new LowVoltageNetwork built from the start board's
      /// design basis, earthing arrangement, reference voltage and live conductor arrangement, and
      /// detaches the start board from any high voltage board above it.
      /// </summary>
      private void pictLowVoltageSupply_Click(object sender, EventArgs e)
      {
         // Clicking the picture that is already selected does nothing, so the current network and
         // its data are kept.
         if (StartNet is LowVoltageNetwork)
            return;

         LowVoltageNetwork network = new LowVoltageNetwork();
         pictLowVoltageSupply.Image = Resources.LVsupply_Selected;
         pictGeneratorSupply.Image = Resources.GENsupply_NotSelected;
         pictHighVoltageSupply.Image = Resources.HVsupply_NotSelected;
         btnUpstreamNet.Enabled = true;
         // These values are read before StartNet is replaced further down, so the plant comes from
         // the old network while the electrical settings come from the start board.
         network.FebPlant = StartNet.FebPlant;
         network.DesignBasis = StartDistributionBoard.DesignBasis;
         network.SystemEarthingArrangement = StartDistributionBoard.EarthingArrangement;
         network.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;
         network.LiveConductorArrangement = StartDistributionBoard.LiveConductorArrangement;

         // This check must come before StartNet is reassigned; afterwards StartNet is the new
         // network and the generator's supply circuit could no longer be found to remove it from
         // the board.
         if (StartNet is GeneratorSupplyNetwork)
            StartDistributionBoard.DbCircuits.Remove(((GeneratorSupplyNetwork)StartNet).GeneratorSupplyCircuit);

         network.DataDefined = false;

         StartNet = network;
         StartNet.DataDefined = false;
         StartNet.SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard;
         // The flag is cleared when switching to low or high voltage; the generator handler leaves
         // it as it is.
         _DataDialogShown = false;
         StartDistributionBoard.ParentDistributor = null;
         // With ParentDistributor cleared, the high voltage board is no longer upstream, so a
         // voltage-drop reference pointing at it (for example the default "HVNET") moves to the
         // start board; a new definition always takes the start board.
         if (IsNewDef || (HighVoltageDistributionBoard != null && PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor == HighVoltageDistributionBoard.ReferenceDesignation))
            PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = StartDistributionBoard.ReferenceDesignation;

         // The cast cannot fail because StartNet was just set to a LowVoltageNetwork. A network
         // whose earthing arrangement differs from DefaultEarthingArrangement gets
         // SetFebDokDefaultValues; otherwise RetrieveDefaultData is used.
         if (DefaultEarthingArrangement != network.SystemEarthingArrangement)
            ((LowVoltageNetwork)StartNet).SetFebDokDefaultValues();
         else
            ((LowVoltageNetwork)StartNet).RetrieveDefaultData();

         // Both list fills run only once StartNet holds the new network.
         FillSystemEarthingLocation();
         FillLiveConductorArrangement();

         // Switching supply always moves the user to the start distributor page.
         tabCtrl_Pages.SelectTab("tabPg1_StartDistributor");
      }

      /// <summary>
      /// Replaces the start network with a new GeneratorSupplyNetwork; the upstream network button
      /// is disabled for this supply type and the start board is left without a parent distributor.
      /// </summary>
      private void pictGeneratorSupply_Click(object sender, EventArgs e)
      {
         if (StartNet is GeneratorSupplyNetwork)
            return;

         GeneratorSupplyNetwork genNetwork = new GeneratorSupplyNetwork();
         pictLowVoltageSupply.Image = Resources.LVsupply_NotSelected;
         pictGeneratorSupply.Image = Resources.GENsupply_Selected;
         pictHighVoltageSupply.Image = Resources.HVsupply_NotSelected;
         btnUpstreamNet.Enabled = false;
         genNetwork.FebPlant = StartNet.FebPlant;
         genNetwork.DesignBasis = StartDistributionBoard.DesignBasis;
         genNetwork.SystemEarthingArrangement = StartDistributionBoard.EarthingArrangement;
         genNetwork.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;
         // Only AtDistributionBoard is carried over; any other earthing location of the previous
         // network becomes AtGenerator.
         if (StartNet.SystemEarthingLocation == SystemEarthingLocationEnum.AtDistributionBoard)
            genNetwork.SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard;
         else
            genNetwork.SystemEarthingLocation = SystemEarthingLocationEnum.AtGenerator;

         genNetwork.DataDefined = false;

         StartNet = genNetwork;
         StartDistributionBoard.ParentDistributor = null;
         // Same voltage-drop reference rule as the low voltage switch: a reference to the high
         // voltage board, or any reference in a new definition, moves to the start board.
         if (IsNewDef || (HighVoltageDistributionBoard != null && PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor == HighVoltageDistributionBoard.ReferenceDesignation))
            PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = StartDistributionBoard.ReferenceDesignation;

         FillSystemEarthingLocation();
         FillLiveConductorArrangement();

         tabCtrl_Pages.SelectTab("tabPg1_StartDistributor");
      }

      /// <summary>
      /// Replaces the start network with a new HighVoltageNetwork and places
      /// HighVoltageDistributionBoard above the start board, creating that board the first time it
      /// is needed.
      /// </summary>
      private void pictHighVoltageSupply_Click(object sender, EventArgs e)
      {
         if (StartNet is HighVoltageNetwork)
            return;

         HighVoltageNetwork hvNetwork = new HighVoltageNetwork();
         // The board is created only when none exists; an existing one is reused, so its settings
         // and name survive switching back and forth between supply types.
         if (HighVoltageDistributionBoard == null)
         {
            HighVoltageDistributionBoard = new DistributionBoard();
            HighVoltageDistributionBoard.FebPlant = StartNet.FebPlant;
            HighVoltageDistributionBoard.DesignBasis = StartDistributionBoard.DesignBasis;
            // The network's voltage is in kV while the board stores volts; for example a value of
            // 10 gives 10000.
            HighVoltageDistributionBoard.SystemReferenceVoltage = 1000 * hvNetwork.HVnetVoltage; // convert voltage from kV to V
            HighVoltageDistributionBoard.Un = HighVoltageDistributionBoard.SystemReferenceVoltage;
            HighVoltageDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
            HighVoltageDistributionBoard.EarthingArrangement = EarthingArrangementEnum.IT;
            HighVoltageDistributionBoard.NoOfLineConductors = 3;
         }
         
         // Runs for new and reused boards alike, so the default name only fills a blank
         // designation and never overwrites one the user entered.
         if (string.IsNullOrWhiteSpace(HighVoltageDistributionBoard.ReferenceDesignation))
            HighVoltageDistributionBoard.ReferenceDesignation = "HVNET"; // Default name of the HVNET distributor unless it has been changed by the end user.

         pictLowVoltageSupply.Image = Resources.LVsupply_NotSelected;
         pictGeneratorSupply.Image = Resources.GENsupply_NotSelected;
         pictHighVoltageSupply.Image = Resources.HVsupply_Selected;
         btnUpstreamNet.Enabled = true;

         hvNetwork.FebPlant = StartNet.FebPlant;
         hvNetwork.DesignBasis = StartDistributionBoard.DesignBasis;
         hvNetwork.SystemEarthingArrangement = StartDistributionBoard.EarthingArrangement;
         hvNetwork.SystemVoltage = StartDistributionBoard.SystemReferenceVoltage;

         // This link is what makes the high voltage board the start board's upstream distributor;
         // the low voltage and generator switches set it back to null.
         StartDistributionBoard.ParentDistributor = HighVoltageDistributionBoard;
         // Only a new definition moves the voltage-drop reference to the high voltage board; an
         // existing definition keeps its chosen distributor.
         if (IsNewDef)
            PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = HighVoltageDistributionBoard.ReferenceDesignation;

         // As in the generator switch, only AtDistributionBoard is kept; every other earthing
         // location becomes AtGenerator.
         if (StartNet.SystemEarthingLocation == SystemEarthingLocationEnum.AtDistributionBoard)
            hvNetwork.SystemEarthingLocation = SystemEarthingLocationEnum.AtDistributionBoard;
         else
            hvNetwork.SystemEarthingLocation = SystemEarthingLocationEnum.AtGenerator;

         // Must run while StartNet is still the old network, before it is reassigned below.
         if (StartNet is GeneratorSupplyNetwork)
            StartDistributionBoard.DbCircuits.Remove(((GeneratorSupplyNetwork)StartNet).GeneratorSupplyCircuit);

         hvNetwork.DataDefined = false;
         StartNet = hvNetwork;
         _DataDialogShown = false;

         FillSystemEarthingLocation();
         FillLiveConductorArrangement();

         tabCtrl_Pages.SelectTab("tabPg1_StartDistributor");
         // Rechecked here because the high voltage board now exists and its designation also
         // counts towards enabling OK.
         CheckEnablingOK();
      }

      /// <summary>
      /// OK is enabled only when every existing board has a non-blank reference designation: the
      /// start board always, plus the high voltage board whenever it is non-null. The supply
      /// switches never set HighVoltageDistributionBoard back to null, so once created it still
      /// counts after switching to another supply. The button is hidden when the plant is only
      /// being viewed.
      /// </summary>
      private void CheckEnablingOK()
      {
         if (HighVoltageDistributionBoard != null)
            btnOk.Enabled = !string.IsNullOrWhiteSpace(HighVoltageDistributionBoard.ReferenceDesignation) && !string.IsNullOrWhiteSpace(StartDistributionBoard.ReferenceDesignation);
         else
            btnOk.Enabled = !string.IsNullOrWhiteSpace(StartDistributionBoard.ReferenceDesignation);
         btnOk.Visible = !FebPlant.ViewPlantOnly;
      }

      /// <summary>
      /// Loads page 1 from StartDistributionBoard, StartNet and PlantDesignCriteriaData: board
      /// values, AC-only controls, SPD details, voltage-drop settings and reference distributor,
      /// calculation-method switches, the short-circuit c factor choices and the EN81346 settings.
      /// </summary>
      private void FillPage1()
      {
         // Event sending on LVnet is turned off before the controls are loaded, when LVnet exists.
         if(LVnet != null)
            LVnet.SendEvents = false;

         txtPg1_ReferenceDesignation.StringValue = StartDistributionBoard.ReferenceDesignation;
         txtPg1_Description.StringValue = StartDistributionBoard.Description;
         txtPg1_Temperature.DoubleValue = StartDistributionBoard.AmbientTemperature;
         txtPg1_Ib.DoubleValue = StartDistributionBoard.Ib;
         txtPg1_Cosphi.DoubleValue = StartDistributionBoard.CosPhi;
         txtPg1_Pn.DoubleValue = StartDistributionBoard.Pn;
         txtPg1_Sn.DoubleValue = StartDistributionBoard.Sn;
         txtPg1_Un.DoubleValue = StartDistributionBoard.Un;
         // The electrode type combo is set only when the board has an electrode; with NoElectrode
         // it keeps its previous selection.
         chkPg1_EarthElectrode.Checked = StartDistributionBoard.EarthElectrode != EarthElectrodeEnum.NoElectrode ? true : false;
         if (StartDistributionBoard.EarthElectrode != EarthElectrodeEnum.NoElectrode)
            cboPg1_EarthElectrodeType.SelectedValue = StartDistributionBoard.EarthElectrode;
         chkPg1_EquipotentialBonding.Checked = StartDistributionBoard.EquipotentialBonding;
         
         ///////////////////// only visible for AC netowrks /////////////////////
         chkPg1_EarthElectrode.Visible = !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement);
         // The type combo shows only when the electrode box is checked and the network is AC.
         cboPg1_EarthElectrodeType.Visible = chkPg1_EarthElectrode.Checked && !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement);
         chkPg1_EquipotentialBonding.Visible = !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement);

         ////////////////////// visible for distributors not connected to the start network /////////////////
         chkPg1_Spd.Checked = StartDistributionBoard.ProtectedBySPD != null;
         // The SPD type and designation controls show only when the board has a ProtectedBySPD.
         cboPg1_SpdType.Visible = chkPg1_Spd.Checked;
         txtPg1_SpdReferenceDesignation.Visible = chkPg1_Spd.Checked;
         lblPg1_SpdReferenceDesignation.Visible = chkPg1_Spd.Checked;
         if (StartDistributionBoard.ProtectedBySPD != null)
            txtPg1_SpdReferenceDesignation.StringValue = StartDistributionBoard.ProtectedBySPD.ReferenceDesignation;

         FillLiveConductorArrangement();
         // The two handlers are detached so the values assigned below do not fire them; they are
         // attached again once both values are set.
         dUpDnPg1_VoltageDropTotal.ValueChanged -= dUpDnPg1_VoltageDropTotal_ValueChanged;
         dUpDnPg1_VoltageDropDB.ValueChanged -= dUpDnPg1_VoltageDropDB_ValueChanged;

         txtPg1_Frequency.DoubleValue= StartNet.SystemFrequency;
         txtPg1_Frequency.Visible = !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement);
         lblPg1_Frequency.Visible = !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement);
         lblPg1_Frequency_Unit.Visible = !EarthingArrangement.IsDC(StartDistributionBoard.EarthingArrangement);
         FillSystemEarthingLocation();
         dUpDnPg1_VoltageDropTotal.Value = (decimal)PlantDesignCriteriaData.VoltageDropWarningLevelTotal;
         dUpDnPg1_VoltageDropDB.Value = (decimal)PlantDesignCriteriaData.VoltageDropWarningLevelDistributor;
         chkPg1_VoltageDropUseSumLoad.Checked = PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents;
         dUpDnPg1_VoltageDropTotal.ValueChanged += dUpDnPg1_VoltageDropTotal_ValueChanged;
         dUpDnPg1_VoltageDropDB.ValueChanged += dUpDnPg1_VoltageDropDB_ValueChanged;
         
         /////////////////////Dropdown-menu showing list of distributors - from which you can calculate voltage drop //////////
         List<CircuitDistributor> distributorList = new List<CircuitDistributor>();
         // The list comes from the start board, with the high voltage board added only when the
         // start network is high voltage.
         StartDistributionBoard.AddToDistributorList(distributorList, false);
         if (StartNet is HighVoltageNetwork) 
            distributorList.Add(HighVoltageDistributionBoard);

         cboPg1_VoltageDropReferenceDesignation.DataSource = distributorList;
         cboPg1_VoltageDropReferenceDesignation.DisplayMember = "ReferenceDesignation";
         cboPg1_VoltageDropReferenceDesignation.ValueMember = "ReferenceDesignation";

         // A blank voltage-drop reference defaults to the high voltage board for a high voltage
         // network and to the start board otherwise.
         if (string.IsNullOrWhiteSpace(PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor))
         {
            if (StartNet is HighVoltageNetwork)
               PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = HighVoltageDistributionBoard.ReferenceDesignation;
            else
               PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = StartDistributionBoard.ReferenceDesignation;
         }
         // Selection is by designation string because ValueMember is ReferenceDesignation.
         cboPg1_VoltageDropReferenceDesignation.SelectedValue = PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor;

         ///////////////////// Method (Local) Calculation Settings  //////////////////
         txtPg1_MaxCableLoading.DoubleValue= 100*PlantDesignCriteriaData.MaxLoadingOfCables;
         // Like cable loading above, the factor is stored as a ratio and shown as a percentage:
         // the part above 1 times 100, rounded, so 1.1 shows as 10.
         txtPg1_IkMinFactor.DoubleValue = Math.Round(100*(PlantDesignCriteriaData.IkMinGeneralFactor-1));
         chkPg1_I2LessIz.Checked = PlantDesignCriteriaData.ProtectiveDeviceI2LessIz;

         // Each method switch follows one rule: the box is hidden when the method is
         // NewMethodLocked and checked for any value other than OldMethod, so a locked new method
         // stays checked while hidden.
         chkPg1_NewUpsMethod.Visible = PlantDesignCriteriaData.UpsCalculationMethod != UpsCalculationMethodEnum.NewMethodLocked;
         chkPg1_NewUpsMethod.Checked = PlantDesignCriteriaData.UpsCalculationMethod != UpsCalculationMethodEnum.OldMethod ? true:false;

         chkPg1_UpsStaticSwitchI2t.Visible = PlantDesignCriteriaData.UpsI2tCalculationMethod != UpsI2tCalculationMethodEnum.NewMethodLocked;
         chkPg1_UpsStaticSwitchI2t.Checked = PlantDesignCriteriaData.UpsI2tCalculationMethod != UpsI2tCalculationMethodEnum.OldMethod ? true : false;

         chkPg1_CorrectedTransformerMethod.Visible = PlantDesignCriteriaData.TransformerCalculationMethod != TransformerCalculationMethodEnum.NewMethodLocked;
         chkPg1_CorrectedTransformerMethod.Checked = PlantDesignCriteriaData.TransformerCalculationMethod != TransformerCalculationMethodEnum.OldMethod ? true : false;

         chkPg1_NewBtsCheckMethod.Visible = PlantDesignCriteriaData.BtsCheckMethod != BtsCheckMethodEnum.NewMethodLocked;
         chkPg1_NewBtsCheckMethod.Checked = PlantDesignCriteriaData.BtsCheckMethod != BtsCheckMethodEnum.OldMethod ? true : false;

         chkPg1_InAmbientTemperatureAdjusted.Visible = PlantDesignCriteriaData.InAmbientTemperatureAdjustment != InAmbientTemperatureAdjustmentEnum.AdjustLocked;
         chkPg1_InAmbientTemperatureAdjusted.Checked = PlantDesignCriteriaData.InAmbientTemperatureAdjustment != InAmbientTemperatureAdjustmentEnum.NoAdjustment ? true : false;
         

         // Every enum value starts as false; the switch below marks the choices the combo may
         // offer.
         Dictionary<CfactorsEnum, bool> cFactorList = new Dictionary<CfactorsEnum, bool>();
         ArrayList items = new ArrayList();
         foreach (CfactorsEnum enumType in Enum.GetValues(typeof(CfactorsEnum)))
         {
           cFactorList.Add(enumType , false);
         }

         // The values of a group share its case, so each one offers the same set of choices (a value
         // that other groups offer too has the case of its own group). The current value is always
         // inside its own set, so SelectedValue below can find it.
         switch (PlantDesignCriteriaData.CfactorsUsage)
         {
             case CfactorsEnum.IEC60909_2001_2001_Corr_2016_6P:
             case CfactorsEnum.IEC60909_2001_2016_6P:
             case CfactorsEnum.IEC60909_2001_Corr_2016_6P:
                 cFactorList[CfactorsEnum.IEC60909_2001_2001_Corr_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_2001_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_2001_Corr_2016_6P] = true;
                 break;
             case CfactorsEnum.IEC60909_1988_2016_6P:
             case CfactorsEnum.IEC60909_2001_2001_Corr_2016_10P:
             case CfactorsEnum.IEC60909_2001_Corr_2016_10P:
                 cFactorList[CfactorsEnum.IEC60909_2001_2001_Corr_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_2001_Corr_2016_10P] = true;
                 cFactorList[CfactorsEnum.IEC60909_2001_2001_Corr_2016_10P] = true;
                 break;
             case CfactorsEnum.IEC60909_1988_2001_Corr_2016_6P:
             case CfactorsEnum.IEC60909_1988_2001_2016_6P:
             case CfactorsEnum.IEC60909_1988_2001_2001_Corr_2016_6P:
                 cFactorList[CfactorsEnum.IEC60909_2001_2001_Corr_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_Corr_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_2001_Corr_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_2016_6P] = true;
                 break;
             case CfactorsEnum.IEC60909_2001_2016_10P:
             case CfactorsEnum.IEC60909_1988_2001_Corr_2016_10P:
             case CfactorsEnum.IEC60909_1988_2001_2001_Corr_2016_10P:
                 cFactorList[CfactorsEnum.IEC60909_2001_2001_Corr_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_2001_2016_10P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_2001_Corr_2016_10P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_Corr_2016_10P] = true;
                 break;
             case CfactorsEnum.IEC60909_2001:
             case CfactorsEnum.IEC60909_1988:
             case CfactorsEnum.IEC60909_1988_2001:
                 cFactorList[CfactorsEnum.IEC60909_2001] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988] = true;
                 break;
             case CfactorsEnum.IEC60909_1988_2001_2016_10P:
             case CfactorsEnum.IEC60909_2001_Corr:
             case CfactorsEnum.IEC60909_1988_2016_10P:
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_2016_10P] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2016_10P] = true;
                 cFactorList[CfactorsEnum.IEC60909_2001_Corr] = true;
                 break;
             case CfactorsEnum.IEC60909_2001_2001_Corr:
             case CfactorsEnum.IEC60909_1988_2001_Corr:
             case CfactorsEnum.IEC60909_1988_2001_2001_Corr:
                 cFactorList[CfactorsEnum.IEC60909_2001_2001_Corr] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_2001_Corr] = true;
                 cFactorList[CfactorsEnum.IEC60909_1988_2001_Corr] = true;
                 break;
             // Any value not named in a case above ends up here and is offered the two 2016
             // choices.
             default:
                 cFactorList[CfactorsEnum.IEC60909_2016_6P] = true;
                 cFactorList[CfactorsEnum.IEC60909_2016_10P] = true;
                 break;
         }

         // Only marked values are wrapped in CfactorsEnumItem, which supplies the CfactorText
         // display and the Cfactor value used for selection below.
         foreach (var item in cFactorList)
         {
            if (item.Value == true)
               items.Add(new CfactorsEnumItem(item.Key));
         }
         cboPg1_ModifyCfactor.DataSource = items;
         cboPg1_ModifyCfactor.DisplayMember = "CfactorText";
         cboPg1_ModifyCfactor.ValueMember = "Cfactor";
         // The current setting is selected by matching it against each item's Cfactor.
         cboPg1_ModifyCfactor.SelectedValue = PlantDesignCriteriaData.CfactorsUsage;
         cboPg1_ModifyCfactor.Visible = true;
         lblPg1_ModifyCfactor.Visible = true;
         grpPg1_ClalculationModification.Visible = true;

         ///////////////// EN81346 - PROJECT SETTINGS //////////////////////

         chkPg1_EN81346AutoGeneration.Checked = PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage ? true : false;
         // The flat and nested structure options show only when EN81346 usage is switched on.
         rbPg1_EN81346FlatStructureDb.Visible = PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage ? true : false;
         rbPg1_EN81346NestedStructureDb.Visible = PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage ? true : false;
         rbPg1_EN81346NestedStructureDb.Checked = PlantDesignCriteriaData.EN81346Usage == EN81346UsageEnum.NestedStructure;
         rbPg1_EN81346FlatStructureDb.Checked = PlantDesignCriteriaData.EN81346Usage == EN81346UsageEnum.FlatStructure;

         // EN81346 settings can be changed only for a new definition; the reference designation
         // can be typed only when EN81346 usage is NoUsage.
         grpPg1_EN81346.Enabled = IsNewDef;
         txtPg1_ReferenceDesignation.Enabled = PlantDesignCriteriaData.EN81346Usage == EN81346UsageEnum.NoUsage;

         // The upstream network button comes before the start distributor button in tab order.
         btnStartDistributor.TabIndex = 303;
         btnUpstreamNet.TabIndex = 300;
      }

      /// <summary>
      /// Rechecks OK on each text change, so a blank designation disables it at once.
      /// </summary>
      private void txtPg1_ReferenceDesignation_FebTextChanged(object sender, TextChangedEventArgs e)
      {
         CheckEnablingOK();
      }

      /// <summary>
      /// Runs only when the typed designation differs from the board's. An unambiguous non-blank
      /// name is accepted. A blank name or one already used in the plant is rejected with a
      /// message, and e.Cancel keeps the focus in the box.
      /// </summary>
      private void txtPg1_ReferenceDesignation_FebEditValidating(object sender, CancelEventArgs e)
      {
         if (txtPg1_ReferenceDesignation.StringValue != StartDistributionBoard.ReferenceDesignation)
         {
            if (FebDokIdentifiers.IsReferenceDesignationUnambiguous(txtPg1_ReferenceDesignation.StringValue, FebPlant))
            {
               // The ambiguity check runs first, so a blank entry reaches this message only when
               // IsReferenceDesignationUnambiguous accepts it.
               if (string.IsNullOrWhiteSpace(txtPg1_ReferenceDesignation.StringValue))
               {
                  FebMessageBox.ShowTxtId("IDS_MSG_OK2", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                  return;
               }
               // Compared before the rename so that a voltage-drop reference naming the old
               // designation follows the board to its new name.
               if (PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor == StartDistributionBoard.ReferenceDesignation)
                  PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = txtPg1_ReferenceDesignation.StringValue;
               StartDistributionBoard.ReferenceDesignation = txtPg1_ReferenceDesignation.StringValue;
               // An empty description is derived from the name: first character as typed, the rest
               // in lower case, so "MAINDB" gives "Maindb".
               if (string.IsNullOrWhiteSpace(StartDistributionBoard.Description))
               {
                  StartDistributionBoard.Description = StartDistributionBoard.ReferenceDesignation.Substring(0, 1);
                  if (StartDistributionBoard.ReferenceDesignation.Length > 1)
                     StartDistributionBoard.Description += StartDistributionBoard.ReferenceDesignation.Substring(1).ToLower();
                  txtPg1_Description.StringValue = StartDistributionBoard.Description;
               }

               /////// Updating list of distributors - from which you can calculate voltage drop //////////
               if (string.IsNullOrWhiteSpace(PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor))
                  PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = StartDistributionBoard.ReferenceDesignation;

               // The rebuilt list holds only what AddToDistributorList returns for the start
               // board.
               List<CircuitDistributor> distributorList = new List<CircuitDistributor>();
               StartDistributionBoard.AddToDistributorList(distributorList, false);
               cboPg1_VoltageDropReferenceDesignation.DataSource = distributorList;
               cboPg1_VoltageDropReferenceDesignation.DisplayMember = "ReferenceDesignation";
               cboPg1_VoltageDropReferenceDesignation.ValueMember = "ReferenceDesignation";
               cboPg1_VoltageDropReferenceDesignation.SelectedValue = PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor;
               // refresh control:
               CheckEnablingOK();
            }
            else
            {
               // On Yes, UsedRefDesFrm shows the plant's designations in use, without select
               // buttons; the edit is cancelled whatever the answer.
               DialogResult answer = FebMessageBox.ShowTxtId("IDS_MSG_OK8", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
               if (answer == DialogResult.Yes)
               {
                  UsedRefDesFrm dlg = new UsedRefDesFrm();
                  dlg.FebPlant = FebPlant;
                  dlg.ShowSelectButtons = false;
                  dlg.ShowDialog();
               }
               e.Cancel = true;
            }
         }
      }

      /// <summary>
      /// Stored exactly as typed.
      /// </summary>
      private void txtPg1_Description_Validated(object sender, System.EventArgs e)
      {
         // No validation about uniqueness is needed on this name: 
         StartDistributionBoard.Description = txtPg1_Description.StringValue;
      }

      /// <summary>
      /// The chosen design basis goes to the start board and the start network and, for a high
      /// voltage network, also to the high voltage board and each circuit on it.
      /// </summary>
      private void cboPg1_DesignBasis_SelectionChangeCommitted(object sender, EventArgs e)
      {
         StartDistributionBoard.DesignBasis = (DesignBasisEnum)cboPg1_DesignBasis.SelectedValue;
         StartNet.DesignBasis = (DesignBasisEnum)cboPg1_DesignBasis.SelectedValue;
         if (StartNet is HighVoltageNetwork)
         {
            HighVoltageDistributionBoard.DesignBasis = (DesignBasisEnum)cboPg1_DesignBasis.SelectedValue;
            foreach (FebCircuit cc in HighVoltageDistributionBoard.DbCircuits)
               cc.DesignBasis = (DesignBasisEnum)cboPg1_DesignBasis.SelectedValue;
         }
      }

   }
}
