/*
 * Compares the property values stored for each plant file with values recalculated from that file,
 * and shows the differences in a window with three tabs. The constructor starts loading the plant
 * list on a background task and builds the preferences tree. Calculate or Calculate All then run
 * FillPropertyList off the UI thread. It parses the plant, keeps only the property types checked
 * in the tree, classifies each difference against the trackbar percentage, and writes a summary
 * and a deviation list onto the plant's view model. Worker code reaches controls only through
 * SafeInvoke, and faulted tasks report through ReportException. Details binds the properties grid
 * to one plant's deviation list, from which rows can be opened in the main window or exported as
 * CSV.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenroLin.PlantCalc;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Operations;

namespace IxdeDex.SuperAdmin
{
    public partial class CalcDeviationForm : Form
    {
        /// <summary>
        /// Access to plant files and their saved property values, created in the constructor from
        /// CalcDeviationConfig.ConnectionString and used from worker tasks.
        /// </summary>
        private readonly IPlantCalcCom _repository;
        /// <summary>
        /// Plant views opened from this form by double-clicking a property, keyed by the parsed
        /// plant so each plant opens at most once; OnClosing closes every view held here.
        /// </summary>
        private readonly Dictionary<FebDokPlant, FebPlantView> _openPlants;
        /// <summary>
        /// Main window that propGrid_CellMouseDoubleClick asks to open plants for editing.
        /// </summary>
        private readonly FebDokFrm _febdokFrm;

        /// <summary>
        /// Fore colour for property rows that are MoreThanThreshold or NotCalculated; all other
        /// rows use the colour below.
        /// </summary>
        private Color COLOR_VALUE_MORE_THAN_THRESHOLD = Color.Red;
        private Color COLOR_VALUE_LESS_THAN_THRESHOLD = Color.Black;

        /// <summary>
        /// Back colours for a plant's Result cell, chosen in FillPropertyList by the share of
        /// out-of-tolerance entries.
        /// </summary>
        private Color COLOR_MANY_DEVIATIONS = Color.Red;
        private Color COLOR_SOME_DEVIATIONS = Color.Orange;

        /// <summary>
        /// Decimal places to which expected, calculated and band values are rounded, away from
        /// zero, before they are compared.
        /// </summary>
        private const int CALCULATEDVALUES_DECIMALS = 4;
        private const int PERCENTAGE_OF_DEVIATIONS_THRESHOLD = 1; // sos > PERCENTAGE_OF_DEVIATIONS_THRESHOLD% - poruchu oznaam: COLOR_MANY_DEVIATIONS ; inak: COLOR_SOME_DEVIATIONS

        public CalcDeviationForm(FebDokFrm frm)
        {
            this._febdokFrm = frm;
            this._openPlants = new Dictionary<FebDokPlant, FebPlantView>();

            _repository = new PlantCalcCom(CalcDeviationConfig.ConnectionString);

            // Controls exist only after this call, so the buffering, binding and fill steps must
            // follow it.
            InitializeComponent();
            propGrid.DoubleBuffered(true);

            // The grid starts on an empty list, and _propertyList points at the same object
            // because the grid handlers index _propertyList by row.
            propertySource.DataSource = this._propertyList = new SortableBindingList<CalcPlantProperty_VM>();
            // Returns at once; _plantList stays null until the background load assigns it.
            FillPlantList();
            FillPropertyTree();
        }

        /// <summary>
        /// Rows currently bound to propGrid; it is replaced together with propertySource.DataSource
        /// so that row indexes in the grid handlers match it.
        /// </summary>
        private IEnumerable<CalcPlantProperty_VM> _propertyList { get; set; }
        /// <summary>
        /// Plants bound to plantGrid, set by the load task in FillPlantList; its indexes are used
        /// as plantGrid row indexes.
        /// </summary>
        private SortableBindingList<CalcPlant_VM> _plantList { get; set; }


        /// <summary>
        /// Tab pages are looked up by their designer names, so a renamed page would make these
        /// properties return null.
        /// </summary>
        private TabPage PropertyTab { get { return tabControl.TabPages["tabProperties"]; } }
        private TabPage PlantTab { get { return tabControl.TabPages["tabPlants"]; } }
        private TabPage PreferencesTab { get { return tabControl.TabPages["tabPreferences"]; } }

        /// <summary>
        /// Reads the trackbar, which the designer limits to 1 to 20 with a default of 5, so it must
        /// run on the UI thread; FillPropertyList reaches it through SafeInvoke.
        /// </summary>
        private int _deviationThreshold_Percent { get { return tbThreshold.Value; } }

        #region Plant grid columns

        /// <summary>
        /// Columns found by their designer names, used in plantGrid_CellClick to tell which button
        /// was clicked.
        /// </summary>
        private DataGridViewColumn PlantGrid_CalcButtonColumn { get { return plantGrid.Columns["CalcButtons"]; } }
        private DataGridViewColumn PlantGrid_DetailColumnButton { get { return plantGrid.Columns["Details"]; } }

        #endregion

        #region Events

        /// <summary>
        /// Closes every plant view opened from this form before the form itself closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            foreach (var p in this._openPlants.Values)
            {
                p.Close();
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Continuation for faulted tasks; Task.Exception is an AggregateException, so the message
        /// shown is the wrapper's message.
        /// </summary>
        private void ReportException(Task task)
        {
            if(task.Exception == null) return;
            MessageBox.Show(task.Exception.Message);
        }

        /// <summary>
        /// Runs on a worker task: loads the plant's stored file, recalculates its properties,
        /// compares them with the stored values, and writes progress, summary text, colour and the
        /// deviation list onto plantVm, calling refreshDgv after each stage.
        /// </summary>
        private void FillPropertyList(CalcPlant_VM plantVm, Action refreshDgv)
        {
            // The Percent values below are random numbers in fixed bands (1-4, 15-34, 60-89, since
            // Next excludes the upper bound) that only show progress between stages.
            var random = new Random();
            plantVm.Result = new DataGridView_CustomContent()
            {
                Mode = DataGridView_CustomContent_Mode.Percent
            };
            plantVm.Result.Percent = random.Next(1, 5);
            refreshDgv();

            // pozriem subor pre plant a hodnoty properties
            var fdwFile = _repository.GetFdwFile(plantVm.ID);
            plantVm.Result.Percent = random.Next(15, 35);
            refreshDgv();

            // The plant is parsed from the stored file content, and PlantCalcParser.Go yields the
            // recalculated values matched below.
            var plant = FebDokFile.GetFebDokPlantFromExternalFile(fdwFile.FileContent);
            var calcProperties = PlantCalcParser.Go(plant);
            // The tree may only be read on the UI thread; selectedTypes is used right after this
            // call, so the code relies on SafeInvoke having run the delegate before it returns.
            IEnumerable<string> selectedTypes = null;
            tvPropertyTypes.SafeInvoke((Action)(() =>
            {
                selectedTypes = selectedPropertyTypes;
            }), true);
            // Only stored values whose Property is one of the checked types are compared; with
            // nothing checked the list is empty and the summary reads "0 / 0".
            var compProperties = _repository.GetPropertyValues(fdwFile.ID)
                .Where(p => selectedTypes.Contains(p.Property))
                .ToList();

            var result = new SortableBindingList<CalcPlantProperty_VM>();
            var deviations = 0;

            plantVm.Result.Percent = random.Next(60, 90);
            refreshDgv();

            foreach (var expectedValue in compProperties)
            {
                // A stored value is paired with the recalculated value at the same
                // ComponentPosition with the same Property; the first match wins.
                var prop = calcProperties.FirstOrDefault(c => c.ComponentPosition == expectedValue.ComponentPosition && c.Property == expectedValue.Property);

                // With no recalculated counterpart, the entry is listed as NotCalculated with no
                // circuit or component, so double-clicking it only opens the plant.
                if (prop == null)
                {
                    // hladam property ktora ma zaexportovana hodnota
                    // ak neexistuje zaexportovany stav
                    var value = new CalcPlantProperty_VM(expectedValue, null, DeviationType.NotCalculated, plant, null, null);
                    result.Add(value);
                    continue;
                }

                // Fallback used only if the invoke below does not assign the trackbar value; the
                // trackbar is read again for each property, so moving it during a run affects the
                // properties still to come.
                var deviationThreshold = 5;

                tbThreshold.SafeInvoke((Action)(() =>
                {
                    deviationThreshold = _deviationThreshold_Percent;
                }), true);

                // Tolerance band around the expected value: for 230 at 5 %, calcLower = 230*95/100
                // = 218.5 and calcUpper = 241.5. For a negative expected value calcLower lies
                // above calcUpper, so no value falls between them.
                var calcLower = Math.Round(expectedValue.Value * (100 - deviationThreshold) / 100, CALCULATEDVALUES_DECIMALS, MidpointRounding.AwayFromZero);
                var calcUpper = Math.Round(expectedValue.Value * (100 + deviationThreshold) / 100, CALCULATEDVALUES_DECIMALS, MidpointRounding.AwayFromZero);
                var value2 = Math.Round(prop.Value, CALCULATEDVALUES_DECIMALS, MidpointRounding.AwayFromZero);
                var expected = Math.Round(expectedValue.Value, CALCULATEDVALUES_DECIMALS, MidpointRounding.AwayFromZero);

                // Values equal after rounding to 4 decimals are not listed. Any other value is
                // LessThanThreshold only when strictly inside the band, so 225 is inside, while
                // 218.5 or 250 count as MoreThanThreshold.
                if (value2 != expected)
                {
                    var deviationType = ((calcLower < value2) && (value2 < calcUpper)) ? DeviationType.LessThanThreshold : DeviationType.MoreThanThreshold;

                    result.Add(new CalcPlantProperty_VM(expectedValue, prop, deviationType, plant, prop.Circuit, prop.Component));

                    // deviations counts only in-tolerance differences; result also holds the
                    // MoreThanThreshold and NotCalculated entries.
                    if (deviationType == DeviationType.LessThanThreshold) deviations++;
                }
            }

            // foundProperties is the number of listed entries, so notFoundProperties is the number
            // of compared values that matched exactly.
            var foundProperties = result.Count;
            var totalProperties = compProperties.Count;
            var notFoundProperties = totalProperties - foundProperties;

            // result grid text
            plantVm.Result.Mode = DataGridView_CustomContent_Mode.Text;
            // Example: 10 compared values with 3 listed, 2 of them in tolerance, gives "7+2 / 10";
            // when there are no in-tolerance differences the "+n" part is left out.
            plantVm.Result.Text = String.Format("{0}{1} / {2}", notFoundProperties, (deviations > 0 ? "+" + deviations : ""), totalProperties);

            // result text color
            if (result.Count > 0)
            {
                // result.Count - deviations counts the MoreThanThreshold and NotCalculated
                // entries, and that count times 100 exceeding the total means more than one
                // percent. So 2 of 150 (200 > 150) gives COLOR_MANY_DEVIATIONS, and 1 of 150 gives
                // COLOR_SOME_DEVIATIONS. When nothing is listed, BackColor and Deviations keep
                // what they held before.
                plantVm.Result.BackColor = ((result.Count - deviations) * 100 > totalProperties) ? this.COLOR_MANY_DEVIATIONS : this.COLOR_SOME_DEVIATIONS;
                plantVm.Deviations = result;
            }

            // Final repaint, now that Mode has switched from Percent to Text.
            refreshDgv();
        }

        #endregion

        #region Property datagrid

        /// <summary>
        /// The tooltip shows the Position of the row's entry; RowIndex -1 is the header row.
        /// </summary>
        private void propGrid_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            e.ToolTipText = this._propertyList.ElementAt(e.RowIndex).Position;
        }

        /// <summary>
        /// Colours a whole row by its DeviationType; the bounds check skips row indexes past the
        /// end of _propertyList.
        /// </summary>
        private void propGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this._propertyList.Count() <= e.RowIndex)
                return;

            if (this._propertyList.ElementAt(e.RowIndex).DeviationType == DeviationType.MoreThanThreshold || this._propertyList.ElementAt(e.RowIndex).DeviationType == DeviationType.NotCalculated)
                e.CellStyle.ForeColor = this.COLOR_VALUE_MORE_THAN_THRESHOLD;
            else
                e.CellStyle.ForeColor = this.COLOR_VALUE_LESS_THAN_THRESHOLD;
        }

        /// <summary>
        /// Opens the entry's plant in the main window the first time and caches the view, then goes
        /// to the circuit when the entry has one.
        /// </summary>
        private void propGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var p = this._propertyList.ElementAt(e.RowIndex);

            // otvorim plant ak je to treba (sa este neotvoril)
            if (!this._openPlants.ContainsKey(p.Plant))
            {
                FebPlantView plant;
                // OpenPlant hands back the view through the out parameter, and that view is what
                // later edits and OnClosing use.
                this._febdokFrm.OpenPlant(p.Plant, 0, out plant);
                this._openPlants.Add(p.Plant, plant);
            }

            // editnem circuit
            if (p.Circuit != null && p.Component != null)
            {
                // Reached only for entries built with a recalculated value, since NotCalculated
                // entries carry a null circuit and component.
                this._openPlants[p.Plant].EditCircuit(p.Circuit, p.Component, -1);
            }
        }

        #endregion

        #region Plant datagrid

        /// <summary>
        /// Shared by the Back buttons on the Properties and Preferences tabs.
        /// </summary>
        private void btnBackToPlants_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(PlantTab);
        }

        /// <summary>
        /// Loads the plant list off the UI thread; binding and selection are marshalled back with
        /// SafeInvoke, and a failure is shown through ReportException.
        /// </summary>
        private void FillPlantList()
        {
            Task loadPlants = new Task(() =>
            {
                // Builds one CalcPlant_VM per stored file, enumerating all files here on the
                // worker thread.
                _plantList = new SortableBindingList<CalcPlant_VM>(_repository.LazyGetFdwFiles().Select(
                    p => new CalcPlant_VM(p)));
                plantGrid.SafeInvoke((Action)(() =>
                {
                    plantSource.DataSource = this._plantList;
                    // Leaves no row selected after binding.
                    plantGrid.ClearSelection();
                }), true);
            });
            loadPlants.ContinueWith(ReportException, TaskContinuationOptions.OnlyOnFaulted);
            loadPlants.Start();
        }

        /// <summary>
        /// Takes the view model from the clicked grid row and computes only that plant on a worker
        /// task; the grid repaints through RefreshPlantGrid as the calculation proceeds.
        /// </summary>
        private void CalculatePlant(int index)
        {
            var plant = plantGrid.Rows[index].DataBoundItem as CalcPlant_VM;

            Task task = new Task(() =>
            {
                FillPropertyList(plant, RefreshPlantGrid);
            });
            task.ContinueWith(ReportException, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        /// <summary>
        /// Computes every plant in turn on a single worker task, and an exception stops the
        /// remaining plants and is reported once. If clicked before the load task has set
        /// _plantList, the loop throws inside the task and is reported the same way.
        /// </summary>
        private void btnCalcAll_Click(object sender, EventArgs e)
        {
            Task task = new Task(() =>
            {
                foreach (var plantVm in this._plantList)
                {
                    FillPropertyList(plantVm, RefreshPlantGrid);
                }
            });
            task.ContinueWith(ReportException, TaskContinuationOptions.OnlyOnFaulted);
            task.Start();
        }

        /// <summary>
        /// Callback passed to FillPropertyList so worker tasks can repaint the grid on the UI
        /// thread.
        /// </summary>
        private void RefreshPlantGrid()
        {
            plantGrid.SafeInvoke((Action)plantGrid.Refresh, true);
        }

        /// <summary>
        /// Header clicks (RowIndex -1) are ignored; the column index decides between calculating
        /// and showing details.
        /// </summary>
        private void plantGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == PlantGrid_CalcButtonColumn.Index)
            {
               this.CalculatePlant(e.RowIndex);
            }

            if (e.ColumnIndex == PlantGrid_DetailColumnButton.Index)
            {
                // Details opens only when the last calculation listed entries, matching the
                // enabled state set in plantGrid_CellFormatting.
                if (_plantList[e.RowIndex].Deviations != null && _plantList[e.RowIndex].Deviations.Count() > 0)
                {
                    tabControl.SelectTab(PropertyTab);
                    lblPlantName.Text = _plantList[e.RowIndex].Name;

                    // _propertyList and the binding source are switched together so the
                    // formatting, tooltip and double-click handlers index the rows the grid now
                    // shows.
                    propertySource.DataSource = this._propertyList = _plantList[e.RowIndex].Deviations;
                    propGrid.DataSource = propertySource;
                    propGrid.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Keeps the Details button disabled for rows whose plant has no listed deviations; every
        /// other column keeps default formatting.
        /// </summary>
        private void plantGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // nechcem nechat detail column button default enabled
            if (e.RowIndex >= _plantList.Count || plantGrid.Columns[e.ColumnIndex].Name != Details.Name)
                return;

            // The cast holds because Details is a DataGridViewDisableButtonColumn.
            var vm = this._plantList[e.RowIndex];
            (plantGrid.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewDisableButtonCell).Enabled = (vm.Deviations != null &&
                                                                                                          vm.Deviations.Count() > 0);
        }

        #endregion

        #region Preferences tab

        /// <summary>
        /// Rebuilds the tree from allPropertyTypes, with one top-level node per prefix before the
        /// first dot and one child per property that carries the full name in Tag.
        /// </summary>
        private void FillPropertyTree()
        {
            tvPropertyTypes.Nodes.Clear();

            // grupujem podla zariadenia a naplnam tabulku
            foreach (var propertyGroup in allPropertyTypes.GroupBy(p => p.Split('.')[0], p => p.Substring(p.IndexOf('.') + 1)))
            {
                var node = new TreeNode()
                {
                    Text = propertyGroup.Key,
                };
                // Example: "Distributor.Ik3pMax.Real" goes under "Distributor" as "Ik3pMax.Real"
                // with Tag "Distributor.Ik3pMax.Real"; a name listed twice gives two children with
                // the same Tag.
                node.Nodes.AddRange(propertyGroup.Select(p => new TreeNode()
                {
                    Text = p,
                    Tag = propertyGroup.Key + "." + p
                }).ToArray());
                // Groups appear in the order their first name occurs in allPropertyTypes, since
                // GroupBy keeps that order.
                tvPropertyTypes.Nodes.Add(node);
            }

            // Only the top-level nodes are set here; the tree checks their child nodes with them,
            // and selectedPropertyTypes reads the Checked state of those child nodes.
            foreach(TreeNode tn in tvPropertyTypes.Nodes)
            {
                tn.Checked = true;
            }
        }

        /// <summary>
        /// Property names offered for comparison, written as "Type.Property". FillPropertyList
        /// filters stored values by these exact strings, so a name must match the stored Property
        /// text to be compared at all.
        /// </summary>
        private string[] allPropertyTypes = new string[] {
                    "Distributor.Ib", "Distributor.AmbientTemperature", "Distributor.Un", "Distributor.Losses", "Distributor.Ik3pMax", "Distributor.Ik3pMaxCosphi", "Distributor.Ik3pMin", "Distributor.Ik3pMinCosphi",
                    "Distributor.Ik2pMax", "Distributor.Ik2pMaxCosphi", "Distributor.Ik2pMin", "Distributor.Ik2pMinCosphi", "Distributor.Ik1pMax", "Distributor.Ik1pMaxCosphi", "Distributor.Ik1pMin", "Distributor.Ik1pMinCosphi",
                    "Distributor.IefMax", "Distributor.IefMaxCosphi", "Distributor.IefMin", "Distributor.IefMinCosphi", "Distributor.IpkMax", "Distributor.VoltageL1N", "Distributor.VoltageL2N", "Distributor.VoltageL3N",
                    "Distributor.VoltageL1L2", "Distributor.VoltageL1L3", "Distributor.VoltageL2L3", "Distributor.IsumL1", "Distributor.IsumL2", "Distributor.IsumL3", "Distributor.IsumN", "Distributor.InSumL1", "Distributor.InSumL2",
                    "Distributor.InSumL3", "Distributor.CosPhi", "Distributor.Pn", "Distributor.Sn", "Distributor.Ik3pMax.Imaginary","Distributor.Ik3pMax.Real","Distributor.Ik3pMin.Imaginary","Distributor.Ik3pMin.Real","Distributor.Ik2pMax.Imaginary",
                    "Distributor.Ik2pMax.Real","Distributor.Ik2pMin.Imaginary","Distributor.Ik2pMin.Real","Distributor.IefMax.Real","Distributor.IefMax.Real","Distributor.IefMin.Real","Distributor.IefMin.Real","Distributor.Ik2pMin.Real", 
                    "Distributor.SumLoadL1", "Distributor.SumLoadL2", "Distributor.SumLoadL3", "Distributor.SumLoadN", 

                    "ControlLoad.Ib", "ControlLoad.CosPhi", "ControlLoad.Pn", "ControlLoad.Sn", "ControlLoad.Un", "ControlLoad.DiversityFactor", "ControlLoad.LineLineVoltage", "ControlLoad.LineNeutralVoltage",
                    "ControlLoad.SystemReferenceVoltage", "ControlLoad.Ubase", "ControlLoad.UtilizationFactor", 

                    "VariableLoad.UtilizationFactor", "VariableLoad.Un", "VariableLoad.Ubase", "VariableLoad.SystemReferenceVoltage", "VariableLoad.Sn", "VariableLoad.Pn", "VariableLoad.LineNeutralVoltage",
                    "VariableLoad.LineLineVoltage", "VariableLoad.Ib", "VariableLoad.DiversityFactor", "VariableLoad.CosPhi", 

                    "DistributedLoad.BranchingLength", "DistributedLoad.CosPhi", "DistributedLoad.DistanceToFirstLoad", "DistributedLoad.DiversityFactor", "DistributedLoad.Ib", "DistributedLoad.IntermediateLoadDistance",
                    "DistributedLoad.LineLineVoltage", "DistributedLoad.LineNeutralVoltage", "DistributedLoad.MaxTotalCircuitLoadCurrent", "DistributedLoad.Pn", "DistributedLoad.Sn", "DistributedLoad.StartingCurrentRatio", 
                    "DistributedLoad.SystemReferenceVoltage", "DistributedLoad.TotalFeederLength", "DistributedLoad.Ubase", "DistributedLoad.Un", "DistributedLoad.UtilizationFactor", 

                    "Ups.PowerMinValue", "Ups.PowerMaxValue", "Ups.InPrimaryMinValue", "Ups.InPrimaryMaxValue", "Ups.InSecondaryMinValue", "Ups.InSecondaryMaxValue", "Ups.CosPhi", "Ups.InPrimary", "Ups.InSecondary", 
                    "Ups.LongTimeI", "Ups.LongTimeTime", "Ups.RatedeCurrentDifference", "Ups.ShortTimeI", "Ups.ShortTimeTime", "Ups.Sn", "Ups.ThermalOverloadLimit", "Ups.UnPrimary", "Ups.UnSecondary", "Ups.LoadIbSec", "Ups.StaticSwitchMaxI2t",
                    "Ups.StaticSwitchMaxIkpeak", "Ups.StaticSwitchMaxIkTime", 

                    "FixedLoad.CosPhi", "FixedLoad.DiversityFactor", "FixedLoad.Ib", "FixedLoad.LineLineVoltage", "FixedLoad.LineNeutralVoltage", "FixedLoad.Pn", 
                    "FixedLoad.Sn", "FixedLoad.SystemReferenceVoltage", "FixedLoad.Ubase", "FixedLoad.Un", "FixedLoad.UtilizationFactor", 

                    "Transformer.Sn", "Transformer.UnPrimary", "Transformer.UnSecondary", "Transformer.Ek", "Transformer.Er", "Transformer.Ex", "Transformer.U0r", "Transformer.U0x", "Transformer.TrafoZeroSeqImp_R0", 
                    "Transformer.TrafoZeroSeqImp_X0", "Transformer.VoltageDropRelativeTotal", "Transformer.VoltageDropRelativeDistributor", "Transformer.VoltageDropRelative", "Transformer.VoltageAtTerminatorTerminals", "Transformer.TrafoUnForTheLoad", 

                    "ProtectiveDevice.BreakerUnitRatedIn", "ProtectiveDevice.RatedInProtection", "ProtectiveDevice.InRCD", "ProtectiveDevice.CableLengthI5Max", "ProtectiveDevice.ThermalSetValueInAmp", "ProtectiveDevice.Ic", 
                    "ProtectiveDevice.Iz", "ProtectiveDevice.DisconnectingTimeUcMax", "ProtectiveDevice.PdIk", "ProtectiveDevice.DisconnectiongTime", "ProtectiveDevice.DisconnectiongTimeUps", 
                    "ProtectiveDevice.IkCable", "ProtectiveDevice.K2S2Cable", "ProtectiveDevice.PdCableMaxTime", "ProtectiveDevice.DisconnectingTimeI2t", 
                    "ProtectiveDevice.PdIk[0]", "ProtectiveDevice.DisconnectiongTime[0]", "ProtectiveDevice.K2S2Cable[0]", 
                    "ProtectiveDevice.PdIk[1]", "ProtectiveDevice.DisconnectiongTime[1]", "ProtectiveDevice.K2S2Cable[1]", 
                    "ProtectiveDevice.PdIk[2]", "ProtectiveDevice.DisconnectiongTime[2]", "ProtectiveDevice.K2S2Cable[2]", 
                    "ProtectiveDevice.PdIk[3]", "ProtectiveDevice.DisconnectiongTime[3]", "ProtectiveDevice.K2S2Cable[3]", 
                    "ProtectiveDevice.PdIk[4]", "ProtectiveDevice.DisconnectiongTime[4]", "ProtectiveDevice.K2S2Cable[4]",
                    "ProtectiveDevice.PdIk[5]", "ProtectiveDevice.DisconnectiongTime[5]", "ProtectiveDevice.K2S2Cable[5]", 
                    "ProtectiveDevice.PdIk[6]", "ProtectiveDevice.DisconnectiongTime[6]", "ProtectiveDevice.K2S2Cable[6]",
                    "ProtectiveDevice.PdIk[7]", "ProtectiveDevice.DisconnectiongTime[7]", "ProtectiveDevice.K2S2Cable[7]", 
                    "ProtectiveDevice.PdIk[8]", "ProtectiveDevice.DisconnectiongTime[8]", "ProtectiveDevice.K2S2Cable[8]",
                    "ProtectiveDevice.PdIk[9]", "ProtectiveDevice.DisconnectiongTime[9]", "ProtectiveDevice.K2S2Cable[9]", 
                    "ProtectiveDevice.PdIk[10]", "ProtectiveDevice.DisconnectiongTime[10]", "ProtectiveDevice.K2S2Cable[10]",
                    "ProtectiveDevice.PdIk[11]", "ProtectiveDevice.DisconnectiongTime[11]", "ProtectiveDevice.K2S2Cable[11]", 

                    "Cable.Losses", "Cable.Length"
            };

        /// <summary>
        /// Collects the Tag of every checked second-level node into a new list on each read.
        /// Because it touches the tree, workers read it through SafeInvoke; a name listed twice may
        /// appear twice, which does not change the Contains filter.
        /// </summary>
        private IEnumerable<string> selectedPropertyTypes
        {
            get
            {
                var selected = new List<string>();
                foreach (TreeNode mainNode in tvPropertyTypes.Nodes)
                {
                    foreach(TreeNode deviceNode in mainNode.Nodes)
                    {
                        if (deviceNode.Checked)
                            selected.Add(deviceNode.Tag as string);
                    }
                }

                return selected;
            }
        }

        /// <summary>
        /// Keeps the percentage label in step with the trackbar; the value itself is read again at
        /// calculation time.
        /// </summary>
        private void tbThreshold_Scroll(object sender, EventArgs e)
        {
            lblThreshold.Text = tbThreshold.Value.ToString() + "%";
        }

        #endregion

        /// <summary>
        /// Opens the tab whose checked types and threshold the next calculation uses.
        /// </summary>
        private void btnPreferences_Click(object sender, EventArgs e)
        {
            tabControl.SelectTab(PreferencesTab);
        }

        /// <summary>
        /// Writes the rows bound to the properties grid to a CSV file, header first; before any
        /// Details view the list is empty, so only the header is written.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            var saveDialog = new SaveFileDialog();
            saveDialog.Filter = "(*.csv)|*.csv";

            if (saveDialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                // false overwrites an existing file rather than appending to it.
                using (var sw = new System.IO.StreamWriter(saveDialog.FileName, false))
                {
                    var columnHeaders = new string[]
                    {
                        "Property", "FebDok version", "Expected value", "Calculated value", "Position"
                    };

                    sw.WriteLine(String.Join(",", columnHeaders));

                    foreach (CalcPlantProperty_VM prop in propertySource)
                    {
                        // Commas in the two value columns become dots so a decimal comma does not
                        // split the field; the other fields are written unchanged.
                        var values = new string[]{
                            prop.Property,
                            prop.FebdokVer,
                            prop.ExpectedValue.Replace(',', '.'),
                            prop.CalcValue.Replace(',', '.'),
                            prop.Position
                        };

                        sw.WriteLine(String.Join(",", values));
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught here; its message is shown and the export stops.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
