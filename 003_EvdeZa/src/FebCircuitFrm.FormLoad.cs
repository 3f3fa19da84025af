/*
 * Prepares the circuit dialog when it loads. The handler lays out and colours the tab controls,
 * takes the active circuit, its terminator and their components from FebCalcObject into the Active
 * fields, and copies generator, transformer and UPS data into working copies. It then fills the
 * design-basis and RCD combos, draws the diagram, runs the fault checks and opens the page for
 * CircuitObjectToShow. DoFaultCalculationsAndChecks picks at most one missing-data message, shows
 * it on every page, checks each active protective device and finds the circuit's losses. It also
 * makes the tab pages visible, which the load handler hides until that first run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using RenroLin;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using FebDefinition;

namespace EvdeZa
{
    // ReSharper disable once InconsistentNaming
    public partial class FebCircuitFrm : FebDokBaseForm
    {
        #region Form Event Handlers

        /// <summary>
        /// Sets all the form stuff we need (e.g., location, size, ...).
        /// </summary>
        private void FebCircuitFrm_Load(object sender, EventArgs e)
        {
            // Both result flags start false on each load, so a button press from an earlier
            // showing of the form does not count.
            _OkPressed = false;
            _CancelPressed = false;

            // Message display is switched on at load; DoFaultCalculationsAndChecks sets the IT
            // earthing flag back to true whenever its earthing checks pass or are not needed.
            _ShowNetworkMessages = true;
            _ShowEarthingeMessagesIT = true;

            // CircuitDiagram setup
            NetworkDataDefined = FebPlant.NetworkDefinition.DataDefined;

            // TabControl setup needs to be done first so they remove the TabStop flags for the controls to be setup with TabOrder below.
            if (TabCtrlList.Count > 0)
              SetTabOrder(TabCtrlList);
            else
              TabCtrlList = RemoveTabStops(this);

            // The tab control is made wider than its panel by the header width plus 4 and placed
            // at (-2,-2), so 2 pixels of its border fall outside the panel on each side. For
            // example, a 600x400 panel with a header width of 30 gives a 634x404 control.
            tabCtrl_Pages.Size = new Size(PnlTab_Pages.Width + tabCtrl_Pages.ItemSize.Width + 4, PnlTab_Pages.Height + 4);
            tabCtrl_Pages.Location = new Point(-2, -2);
            tabCtrl_Pages.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;

            // The load-type tab control is sized the same way, but it uses the header width of
            // tabCtrl_Pages, not its own.
            tabCtlPg1_Loadtype.Size = new Size(pnlPg1_LoadType.Width + tabCtrl_Pages.ItemSize.Width + 4, pnlPg1_LoadType.Height + 4);
            tabCtlPg1_Loadtype.Location = new Point(-2, -2);
            tabCtlPg1_Loadtype.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;

            // The panel, both tab controls' pages and the main tab control all get the dialog
            // background colour so the hidden borders do not show a different colour.
            PnlTab_Pages.BackColor = FebColors.DlgWindowBackgroundColour;
            tabCtrl_Pages.BackColor = FebColors.DlgWindowBackgroundColour;
            foreach (TabPage t in tabCtrl_Pages.TabPages)
              t.BackColor = FebColors.DlgWindowBackgroundColour;
            foreach (TabPage u in tabCtlPg1_Loadtype.TabPages)
              u.BackColor = FebColors.DlgWindowBackgroundColour;

            // The pages stay hidden until DoFaultCalculationsAndChecks ends by setting this back
            // to true.
            tabCtrl_Pages.Visible = false;

            // The socket-outlet checkbox is moved onto the termination-point label's position, so
            // the two share one spot on the page.
            chkPg1_Others_HasSocketOutlet.Location = lblPg1_Others_TerminationPoint.Location;

            // initialize CircuitDialog
            ActiveCircuit = FebCalcObject.m_ActiveCircuit;
            // The terminator and every component of the circuit are read once here into Active
            // fields; any of the circuit's component properties may be null, and later code tests
            // those fields rather than the circuit.
            ActiveTerminator = FebCalcObject.m_ActiveTerminator;
            ActiveScPd = ActiveCircuit.ShortCircuitCircuitProtectiveDevice;
            ActiveOlPd = ActiveCircuit.OverloadCircuitProtectiveDevice;
            ActivePrimaryCable = ActiveCircuit.PrimaryCable;
            ActiveSecondaryCable = ActiveCircuit.SecondaryCable;
            ActiveInputTransformer = ActiveCircuit.TransformerInCircuit;
            ActiveUps = ActiveCircuit.UpsInCircuit;

            ActiveRcd = ActiveCircuit.RcdInCircuit;
            ActiveRcm = ActiveCircuit.RcmInCircuit;
            ActiveSwitch = ActiveCircuit.SwitchInCircuit;
            ActiveMeter = ActiveCircuit.MeterInCircuit;
            ActiveSpd = ActiveCircuit.SpdInCircuit;

            // A generator is only set when the terminator itself is a CircuitGenerator; any other
            // terminator leaves ActiveGenerator null.
            if (ActiveTerminator is CircuitGenerator)
              ActiveGenerator = (CircuitGenerator)ActiveTerminator;
            else
              ActiveGenerator = null;
            // The null-conditional reads leave each original null when its circuit component is
            // missing, which the copy step below relies on.
            GeneratorOriginal = ActiveGenerator?.Generator;
            InputTransformerOriginal = ActiveInputTransformer?.Transformer;
            OutputTransformerOriginal = ActiveCircuit.UpsOutputTransformer?.Transformer;
            SwitchTransformerOriginal = ActiveCircuit.UpsSwitchTransformer?.Transformer;
            UpsOriginal = ActiveUps?.Ups;

            // Each original component that exists is copied into its copy object before the dialog
            // can change it (Copy fills its receiver from its argument). A missing component gets
            // no copy.
            if (GeneratorOriginal != null)
              GeneratorCopy.Copy(GeneratorOriginal);
            if (InputTransformerOriginal != null)
              InputTransformerCopy.Copy(InputTransformerOriginal);
            if (OutputTransformerOriginal != null)
              OutputTransformerCopy.Copy(OutputTransformerOriginal);
            if (SwitchTransformerOriginal != null)
              SwitchTransformerCopy.Copy(SwitchTransformerOriginal);
            if (UpsOriginal != null)
              UpsCopy.Copy(UpsOriginal);

            // The distributed load is taken from the terminator the same way as the generator, and
            // every protective-device and cable selection is cleared so no page starts with an
            // earlier choice.
            if (ActiveTerminator is CircuitDistributedLoad)
                ActiveDistributedLoad = (CircuitDistributedLoad)ActiveTerminator;
            else
                ActiveDistributedLoad = null;
            ActiveProtectiveDevice = null;
            ActiveCable = null;
            ActiveProtectiveDeviceFunction = CircuitProtectiveDeviceEnum.None;
            ActiveCableFunction = CircuitCableEnum.None;

            // A new busbar trunking has no sub-circuits yet. An existing one falls through to the
            // distributor test and counts DbCircuits only if it is also a CircuitDistributor.
            if (ActiveTerminator is CircuitBusbarTrunking && NewCircuit)
              NoOfSubCircuits = 0;
            else if (ActiveTerminator is CircuitDistributor)
              NoOfSubCircuits = ((CircuitDistributor)ActiveTerminator).DbCircuits.Count;
            else
              NoOfSubCircuits = 0;

            // With a UPS the design button is hidden and the charging current comes from the UPS.
            // Without one, the button shows only when the terminator is not a distributed load and
            // the charging current is 0.
            if (ActiveUps != null)
            {
              btnDesign.Visible = false;
              _UpsChargingCurrent = ActiveUps.RatedeCurrentDifference;
            }
            else
            {
              btnDesign.Visible = ActiveDistributedLoad == null;
              _UpsChargingCurrent = 0;
            }

            // The choices offered depend on the distributor's design basis, not the circuit's.
            // Each case lists a fixed set that always ends with the distributor's own basis, and
            // cases further down a group list fewer entries.
            ArrayList designBasisList = new ArrayList();

            if (DesignBasis.IsNorway(ActiveDistributor.DesignBasis))
            {
              switch (ActiveDistributor.DesignBasis)
              {
                case DesignBasisEnum.FEB91:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2002));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_1998));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.FEB91));
                  break;

                case DesignBasisEnum.NEK400_1998:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2002));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_1998));
                  break;

                case DesignBasisEnum.NEK400_2002:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2002));
                  break;

                case DesignBasisEnum.NEK400_2006:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2006));
                  break;

                case DesignBasisEnum.NEK400_2010:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2010));
                  break;

                case DesignBasisEnum.NEK400_2014:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2014));
                  break;

                case DesignBasisEnum.NEK400_2018:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.NEK400_2018));
                  break;
              }
            }
            else if (DesignBasis.IsSweden(ActiveDistributor.DesignBasis))
            {
              switch (ActiveDistributor.DesignBasis)
              {
                // Example: a distributor on SS4241424_ED6 gets the four entries of that case, the
                // last being SS4241424_ED6 itself; a basis matched by no case leaves the list
                // empty.
                case DesignBasisEnum.SS4241424_ED5:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2003));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED6));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED5));
                  break;

                case DesignBasisEnum.SS4241424_ED6:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2003));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4241424_ED6));
                  break;

                case DesignBasisEnum.SS4364000_2003:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2003));
                  break;

                case DesignBasisEnum.SS4364000_2009:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2009));
                  break;

                case DesignBasisEnum.SS4364000_2017:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SS4364000_2017));
                  break;

              }
            }
            else if (DesignBasis.IsDenmark(ActiveDistributor.DesignBasis))
            {
              switch (ActiveDistributor.DesignBasis)
              {
                case DesignBasisEnum.DK_IEC60364:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_REG_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_IEC60364));
                  break;

                // DK_IEC60364_52A offers only itself, unlike DK_IEC60364, which also offers
                // DK_REG_2017.
                case DesignBasisEnum.DK_IEC60364_52A:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_IEC60364_52A));
                  break;

                case DesignBasisEnum.DK_REG_2017:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.DK_REG_2017));
                  break;
              }
            }
            else if (DesignBasis.IsFinland(ActiveDistributor.DesignBasis))
            {
              switch (ActiveDistributor.DesignBasis)
              {
                case DesignBasisEnum.SFS144_2000:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2012));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS600_2007));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS144_2000));
                  break;

                case DesignBasisEnum.SFS600_2007:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2012));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS600_2007));
                  break;

                case DesignBasisEnum.SFS6000_2012:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2012));
                  break;

                case DesignBasisEnum.SFS6000_2017:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.SFS6000_2017));
                  break;
              }
            }
            else if (DesignBasis.IsUK(ActiveDistributor.DesignBasis))
            {
              switch (ActiveDistributor.DesignBasis)
              {
                case DesignBasisEnum.BS7671_2008:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD2_2013));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD1_2011));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_2008));
                  break;

                case DesignBasisEnum.BS7671_AMD1_2011:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD2_2013));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD1_2011));
                  break;

                case DesignBasisEnum.BS7671_AMD2_2013:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD2_2013));
                  break;

                case DesignBasisEnum.BS7671_AMD3_2015:
                  designBasisList.Add(new DesignBasisEnumItem(DesignBasisEnum.BS7671_AMD3_2015));
                  break;
              }
            }
            // The same list object feeds the design-basis combos on pages 1, 10 and 12. Each one
            // shows DesignBasisText, stores DesignBasis and starts on the circuit's own basis.
            cboPg1_DesignBasis.DataSource = designBasisList;
            cboPg1_DesignBasis.DisplayMember = "DesignBasisText";
            cboPg1_DesignBasis.ValueMember = "DesignBasis";
            cboPg1_DesignBasis.SelectedValue = ActiveCircuit.DesignBasis;
            cboPg10_DesignBasis.DataSource = designBasisList;
            cboPg10_DesignBasis.DisplayMember = "DesignBasisText";
            cboPg10_DesignBasis.ValueMember = "DesignBasis";
            cboPg10_DesignBasis.SelectedValue = ActiveCircuit.DesignBasis;
            cboPg12_DesignBasis.DataSource = designBasisList;
            cboPg12_DesignBasis.DisplayMember = "DesignBasisText";
            cboPg12_DesignBasis.ValueMember = "DesignBasis";
            cboPg12_DesignBasis.SelectedValue = ActiveCircuit.DesignBasis;

            // The electrode combos on pages 2 and 9 are set only when the terminator has an
            // electrode; with NoElectrode they keep whatever value they already held.
            if (ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode)
            {
              cboPg2_UpsEarthElectrodeType.SelectedValue = ActiveTerminator.EarthElectrode;
              cboPg9_EarthElectrodeType.SelectedValue = ActiveTerminator.EarthElectrode;
            }

            // setup what equipment the circuit consist of
            ArrayList rcdTypeList = new ArrayList();
            // Every RcdTypeEnum value is offered except TypeAC when the circuit's design basis
            // passes IsNorway. This test uses the circuit's basis, while the design-basis list
            // above uses the distributor's.
            foreach (RcdTypeEnum rt in Enum.GetValues(typeof(RcdTypeEnum)))
            {
              if (rt != RcdTypeEnum.TypeAC || !DesignBasis.IsNorway(ActiveCircuit.DesignBasis))
                rcdTypeList.Add(new RcdTypeEnumItem(rt));
            }
            cboPg9_RcdType.DataSource = rcdTypeList;
            cboPg9_RcdType.DisplayMember = "RcdTypeText";
            cboPg9_RcdType.ValueMember = "RcdType";
            // Without an RCD in the circuit the combo starts on TypeA, which the filter above
            // never removes.
            if (ActiveRcd == null)
              cboPg9_RcdType.SelectedValue = RcdTypeEnum.TypeA;
            else
              cboPg9_RcdType.SelectedValue = ActiveRcd.RcdType;

            // Without an SPD in the circuit the SPD combo shows Unspecified.
            if (ActiveSpd == null)
              cboPg9_SpdType.SelectedValue = SpdTypeEnum.Unspecified;
            else
              cboPg9_SpdType.SelectedValue = ActiveSpd.SpdType;

            ReDistributeTapOffs = false;
            // The diagram gets a reference back to this dialog before anything is drawn.
            CircuitDiagram.CircuitDlg = this;

            // RCD protection and the UPS page count as already chosen or visited for an existing
            // circuit, and not for a new one; the other visit flags always start false.
            SelectedRCDprotection = !NewCircuit;

            // The parent board's operation is saved here, and the voltage-drop tracking starts
            // from 0 with its warning not yet shown.
            OriginalParentDistributionBoardOperation = ActiveDistributor.DistributionBoardOperation;
            PreviousVoltageDropTotalRelative = 0;
            VoltageDropDistributionBoardExceededShown = false;

            PageVisitedDesignAndProtection = false;
            PageVisitedUps = !NewCircuit;
            PageVisitedCable = false;

            ShowDiscriminationButton();

            if (ActiveTerminator is CircuitDistributedLoad)
              SetLiveConductorArrangementCircuit();

            SelectLoadPage();

            // Enabled follows the same conditions as the Visible setting above: no UPS and no
            // distributed load.
            btnDesign.Enabled = ActiveUps == null && !(ActiveTerminator is CircuitDistributedLoad);

            // Check if there are a reference designation defined and will there be a new description when user select a new reference designation
            Initial81346ReferenceDesignation = "";
            // Initial81346ReferenceDesignation stays empty unless EN81346 usage is on. The loop
            // walks back over the trailing digits, then over the non-digits before them, and stops
            // at the next digit, which stays in the prefix. Example: "=A1-Q12" passes '2', '1',
            // 'Q', '-', stops at '1' with numberPos 3 and gives "=A1". A designation that is all
            // digits, or that has no digit before its last non-digit run, gives an empty string.
            if (FebPlant.PlantDesignCriteriaData.EN81346Usage != EN81346UsageEnum.NoUsage)
            {
              int numberPos = ActiveTerminator.ReferenceDesignation.Length;
              bool UseStringValue = false;
              while (numberPos > 0)
              {
                if (Char.IsDigit(ActiveTerminator.ReferenceDesignation[numberPos - 1]))
                {
                  if (UseStringValue)
                    break;
                }
                else
                  UseStringValue = true;

                numberPos -= 1;
              }
              if (UseStringValue)
                Initial81346ReferenceDesignation = ActiveTerminator.ReferenceDesignation.Substring(0, numberPos);
            }

            // Positions are shown when the terminator is a generator, or when it is a distributor
            // whose IsGeneratorInNet(true) returns true.
            CircuitDiagram.ShowPositions = ActiveGenerator != null || (ActiveTerminator is CircuitDistributor && ((CircuitDistributor)ActiveTerminator).IsGeneratorInNet(true));

            Visible = true;

            // Drawing, fault checks and the voltage-drop total run in this order after the pages
            // and Active fields are set up, because they read those values.
            DrawCircuitDiagram();

            DoFaultCalculationsAndChecks();

            FebCalcObject.CalculateVoltageDropTotal();

            SetDlgTitle();

            // The OK button is hidden when the plant is opened for viewing only.
            btnOk.Visible = !FebPlant.ViewPlantOnly;

            // This is placed here to make sure all pages has been initialised.
            if (CircuitObjectToShow != null)
            {
              // A low-voltage network is matched by its type name as text and opens the
              // discrimination view through the button handler with null arguments.
              if (CircuitObjectToShow.GetType().Name == "LowVoltageNetwork")
                btnDiscrimination_Click(null, null);
              else if (CircuitObjectToShow is CircuitCable)
              {
                // A cable opens its page with the role found by comparing it, by reference,
                // against each cable slot of the circuit; a cable matching no slot opens no page.
                if (CircuitObjectToShow == ActivePrimaryCable)
                  SelectCablePage((CircuitCable)CircuitObjectToShow, CircuitCableEnum.Primary);
                else if (CircuitObjectToShow == ActiveSecondaryCable)
                  SelectCablePage((CircuitCable)CircuitObjectToShow, CircuitCableEnum.Secondary);
                else if (CircuitObjectToShow == ActiveCircuit.UpsOutputPrimaryCable)
                  SelectCablePage((CircuitCable)CircuitObjectToShow, CircuitCableEnum.UpsOutputPrimary);
                else if (CircuitObjectToShow == ActiveCircuit.UpsOutputSecondaryCable)
                  SelectCablePage((CircuitCable)CircuitObjectToShow, CircuitCableEnum.UpsOutputSecondary);
                else if (CircuitObjectToShow == ActiveCircuit.UpsSwitchPrimaryCable)
                  SelectCablePage((CircuitCable)CircuitObjectToShow, CircuitCableEnum.UpsSwitchPrimary);
                else if (CircuitObjectToShow == ActiveCircuit.UpsSwitchSecondaryCable)
                  SelectCablePage((CircuitCable)CircuitObjectToShow, CircuitCableEnum.UpsSwitchSecondary);
              }
              else if (CircuitObjectToShow is CircuitProtectiveDevice)
                SelectProtectiveDevicePageFromCircuitProtectiveDevice((CircuitProtectiveDevice)CircuitObjectToShow);
              else if (CircuitObjectToShow is CircuitTransformer)
              {
                // The switch-transformer test is a separate if, so it is also checked after the
                // input or output test has matched.
                if (CircuitObjectToShow == ActiveInputTransformer)
                  SelectTransformerPage((CircuitTransformer)CircuitObjectToShow, CircuitTransformerEnum.Normal);
                else if (CircuitObjectToShow == ActiveCircuit.UpsOutputTransformer)
                  SelectTransformerPage((CircuitTransformer)CircuitObjectToShow, CircuitTransformerEnum.UpsOutput);
                if (CircuitObjectToShow == ActiveCircuit.UpsSwitchTransformer)
                  SelectTransformerPage((CircuitTransformer)CircuitObjectToShow, CircuitTransformerEnum.UpsSwitch);
              }
              else if (CircuitObjectToShow == ActiveCircuit.UpsInCircuit)
                SelectUpsPage();
              else if (CircuitObjectToShow != ActiveTerminator && CircuitObjectToShow != ActiveCircuit)
                SelectDesignAndProtectionPage();
            }
            // The request is cleared so it applies only to this load.
            CircuitObjectToShow = null;
            
        }

        #endregion //  Form Event Handlers

        #region Public Methods used by the CircuitDiagram Drawing function

        // This functions do all fault calculations based on the defined data in the dialog.
        public void DoFaultCalculationsAndChecks(bool newSelectionOfProtectiveDevice = false)
        {
            // Only one message is kept, and the fault-current result takes priority: the earthing
            // and touch-voltage messages are used only when it leaves this empty.
            string faultCurrentMessage = "";

            // Because the "Select"-buttons will have the "visible data" in the dialog.
            // When recalculating the fault current for all terminators after changing a value (placing the cursor at a new ext. fault current),
            // the earlier changed value in the CircuitBase dialog would then be overwritten by the reselect, and vice versa.
            FebCalcObject.UpdateBrgObjects();

            // Each missing-data result maps to its own resource text; OK leaves the message empty.
            switch (FebCalcObject.CalculateFaultCurrents())
            {
              // The message is held back only when there is a generator, the network is a
              // GeneratorSupplyNetwork and this circuit has the same Guid as that network's
              // generator supply circuit; if any one of these fails, it is shown.
              case FaultCurrentsCalculationEnum.DefinitionDataMissing:
                // If this is a 2nd calculation iteration (i.e. network has no generator) it shall be accepted as there is no generator
                //  or it shall be the generator supply circuit.
                if (ActiveGenerator == null ||
                    !(FebPlant.NetworkDefinition is GeneratorSupplyNetwork) ||
                    ActiveCircuit.Guid != ((GeneratorSupplyNetwork)FebPlant.NetworkDefinition).GeneratorSupplyCircuit.Guid)
                {
                  faultCurrentMessage = FebText.GetRCString("IDS_MSG_BRG1");
                }
                break;

              case FaultCurrentsCalculationEnum.NetworkDataMissing:
                faultCurrentMessage = FebText.GetRCString("IDS_MSG_BRG2");
                break;

              case FaultCurrentsCalculationEnum.TransformerDataMissing:
                faultCurrentMessage = FebText.GetRCString("IDS_MSG_BRG3");
                break;

              case FaultCurrentsCalculationEnum.OK:
                break;
            }
            // When CalculateTouchVoltageNeeded(false) returns false, the earthing and bonding
            // check runs first and the touch-voltage check only if that passes. The IT earthing
            // flag is set back to true only on paths where no problem was found, and the failing
            // paths leave it unchanged.
            if (!FebCalcObject.CalculateTouchVoltageNeeded(false))
            {
              if (!FebCalcObject.IsEarthingAndEquipotentialBondingOK())
              {
                // Only use this message if other (valid) messages are not shown
                if (String.IsNullOrWhiteSpace(faultCurrentMessage))
                  faultCurrentMessage = FebText.GetRCString("IDS_MSG_BRG8");
              }
              else if (!FebCalcObject.IsTouchVoltageCalculationOK())
              {
                // Only use this message if other (valid) messages are not shown
                if (String.IsNullOrWhiteSpace(faultCurrentMessage))
                  faultCurrentMessage = FebText.GetRCString("IDS_MSG_BRG17");
              }
              else
                _ShowEarthingeMessagesIT = true;
            }
            else
              _ShowEarthingeMessagesIT = true;

            bool missingData = false;
            // The message is copied to the missing-data box on each of the twelve pages. With no
            // message the boxes keep their old text but are all hidden.
            if (!String.IsNullOrWhiteSpace(faultCurrentMessage))
            {
              txtPg1_MissingData.StringValue = faultCurrentMessage;
              txtPg2_MissingData.StringValue = faultCurrentMessage;
              txtPg3_MissingData.StringValue = faultCurrentMessage;
              txtPg4_MissingData.StringValue = faultCurrentMessage;
              txtPg5_MissingData.StringValue = faultCurrentMessage;
              txtPg6_MissingData.StringValue = faultCurrentMessage;
              txtPg7_MissingData.StringValue = faultCurrentMessage;
              txtPg9_MissingData.StringValue = faultCurrentMessage;
              txtPg10_MissingData.StringValue = faultCurrentMessage;
              txtPg12_MissingData.StringValue = faultCurrentMessage;
              txtPg13_MissingData.StringValue = faultCurrentMessage;
              txtPg15_MissingData.StringValue = faultCurrentMessage;

              missingData = true;
            }
            txtPg1_MissingData.Visible = missingData;
            txtPg2_MissingData.Visible = missingData;
            txtPg3_MissingData.Visible = missingData;
            txtPg4_MissingData.Visible = missingData;
            txtPg5_MissingData.Visible = missingData;
            txtPg6_MissingData.Visible = missingData;
            txtPg7_MissingData.Visible = missingData;
            txtPg9_MissingData.Visible = missingData;
            txtPg10_MissingData.Visible = missingData;
            txtPg12_MissingData.Visible = missingData;
            txtPg13_MissingData.Visible = missingData;
            txtPg15_MissingData.Visible = missingData;

            // Only active devices are checked. After a new device selection, the device for
            // ActiveProtectiveDeviceFunction gets false for both flags and every other device gets
            // true. Otherwise every device gets true first, and the second flag is true only for
            // the upstream short-circuit and overload devices.
            foreach (var epd in FebCalcObject.m_BrgProtectiveDevices)
              if (epd.Value.IsActive)
              {
                if (newSelectionOfProtectiveDevice)
                  epd.Value.CheckProtectiveDevice(FebCalcObject, epd.Key,
                    !(epd.Key == ActiveProtectiveDeviceFunction),
                    !(epd.Key == ActiveProtectiveDeviceFunction));
                else
                  epd.Value.CheckProtectiveDevice(FebCalcObject, epd.Key, true,
                    epd.Key == CircuitProtectiveDeviceEnum.UpstreamShortCircuit || epd.Key == CircuitProtectiveDeviceEnum.UpstreamOverload);
              }
            // Losses are found after the device checks, and only then are the tab pages shown.
            FebCalcObject.FindLossesInCircuit(ActiveCircuit);
            tabCtrl_Pages.Visible = true;
        }

        public void DrawCircuitDiagram()
        {
            // The selected objects are marked after the redraw, so the marking is placed on the
            // newly drawn diagram.
            CircuitDiagram.Redraw();
            SetDrawingMarkedObjects();
        }

        #endregion // Public Methods used by the CircuitDiagram Drawing function

    }


}
