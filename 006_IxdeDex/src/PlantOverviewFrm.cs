/*
 * Shows a plant in three tree views: its structure, its products and its errors and warnings. A
 * right-hand detail area shows either a rich-text circuit report or a product grid. The
 * constructor does the setup in order. It enumerates every circuit component and groups them by
 * kind and catalogue identity for the product tree. It then builds a view-model of the structure
 * from the feeding board. While doing so it runs the shared `_brg` calculator on each circuit and
 * reads the generated report to set error and warning levels. Those levels also fill the errors
 * tree. Selecting a node reruns the same four calculator steps before generating a report, because
 * `_brg` holds only the state of the last circuit it calculated. Every visible change goes through
 * `_rightPanel.ShowControl`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using IxdeDex.Resources;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using IxdeDex.PlantOverview;
using RenroLin.PlantCalc;

namespace IxdeDex
{
    public class PlantOverviewFrm : Form
    {
        /// <summary>
        /// Shared, stateful calculator. Each report in this class is generated only after
        /// `SetActiveDistributor`, `CheckCircuit`, `FindLossesInCircuit` and
        /// `CalculateVoltageDropTotal` have run on it in that order, because
        /// `ReportGenerator.Generate` reads the results from this object.
        /// </summary>
        protected readonly RenroLin.RenroLinClass _brg;
        /// <summary>
        /// Built at the end of the constructor from the rich text box and the five grids. Every
        /// display path fills one of these controls and then passes it to `ShowControl`.
        /// </summary>
        protected readonly DetailViewManager _rightPanel;

        /// <summary>
        /// Created on first use by the `ReportGenerator` property and reused after that.
        /// </summary>
        private CircuitReportGenerator _reportGenerator = null;
        /// <summary>
        /// Bold font used for container nodes in the structure tree. It is not part of
        /// `components`, so `Dispose` releases it explicitly.
        /// </summary>
        private Font tagFont = new Font("Helvetica", 8, FontStyle.Bold);
        /// <summary>
        /// Static, so one image list is shared by every instance of this form. It is filled once,
        /// on the first read of `TreeViewIcons`.
        /// </summary>
        static private ImageList _treeViewIcons = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcCategories;
        private System.Windows.Forms.TabPage tpProducts;
        private System.Windows.Forms.TabPage tpStructure;
        private System.Windows.Forms.TreeView tvProducts;
        private System.Windows.Forms.TreeView tvStructure;
        /// <summary>
        /// Receives the RTF of one circuit report, or of several reports joined together when a
        /// product node is selected.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbContent;
        private System.Windows.Forms.SplitContainer scMain;
        /// <summary>
        /// Shared by cable and busbar trunking products; both are bound through `CableBbtData_VM`
        /// rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvCableData;
        private System.Windows.Forms.DataGridView dgvProtectiveDeviceData;
        /// <summary>
        /// Its design-time data source is the `CableBbtData_VM` type. `ShowProductGrid` clears it
        /// and replaces `DataSource` with a sortable list on each selection.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceCableBbtData_VM;
        private System.Windows.Forms.DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn;
        /// <summary>
        /// Inside this class this field hides the form's inherited `Name` property.
        /// `this.Name.Name` in `InitializeComponent` therefore names this grid column, not the
        /// form.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalLengthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView dgvUps;
        private System.Windows.Forms.DataGridView dgvGenerator;
        private System.Windows.Forms.DataGridView dgvTrafo;
        /// <summary>
        /// Bound to `dgvProtectiveDeviceData`. Its rows are rebuilt from scratch each time a
        /// protective-device category node is selected.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourcePdData_VM;
        private System.Windows.Forms.BindingSource bindingSourceTrafo_VM;
        private System.Windows.Forms.BindingSource bindingSourceGenerator_VM;
        private System.Windows.Forms.BindingSource bindingSourceUps_VM;
        private System.Windows.Forms.DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedVoltagePrimaryDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedVoltageSecondaryDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn upsStaticSwitchDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedVoltageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn voltageRegulatorDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedVoltagePrimaryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedVoltageSecondaryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn buTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tuTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buRatedInDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn performanceClassDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ratedInProtectionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kindOfDeviceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trippingCurveDesignationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn poleCombinationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gTINDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn1;
        private System.Windows.Forms.TabPage tpErrorsAndWarnings;
        /// <summary>
        /// Holds one category node per distinct error or warning text. Each leaf under a category
        /// points back to the circuit it came from.
        /// </summary>
        private System.Windows.Forms.TreeView tvErrorsAndWarnings;

        /// <summary>
        /// The order matters. Controls must exist before the trees are filled, and `_brg` must be
        /// assigned before `FillStructureTree`, which calculates every circuit. `_rightPanel` is
        /// readonly, so it can only be set here.
        /// </summary>
        public PlantOverviewFrm(FebDokPlant plant, RenroLin.RenroLinClass brg)
        {
            this.InitializeComponent();
            _brg = brg;

            // Each enumerated item carries a `FebObject` plus the `Source`, `Circuit`, `Target`
            // and `Depth` that `GroupObjects` copies into each instance.
            IEnumerable<FebObjectInCircuit> componentList = PlantParser.EnumerateComponents(plant);
            Dictionary<CircuitObjectType, Dictionary<string, CircuitObject>> groupedObjects = GroupObjects(componentList);
            FillProductTree(groupedObjects);
            // Runs all circuit calculations and also fills the errors and warnings tree from the
            // same view-model.
            FillStructureTree(plant);

            // The six controls listed here are the only ones the display methods pass to
            // `ShowControl`.
            _rightPanel = new DetailViewManager(new Control[] { rtbContent, dgvCableData, dgvGenerator, dgvProtectiveDeviceData, dgvTrafo, dgvUps });
        }

        /// <summary>
        /// Turns the structure view-model into a two-level tree. The top level holds one category
        /// node per distinct error or warning text; under each category is one leaf per affected
        /// circuit. All error categories are added before any warning category. Category nodes have
        /// no `Tag`. Each leaf's `Tag` holds its `ErrorsAndWarningsNodeVM`, so
        /// `tvErrorsAndWarnings_AfterSelect` can open that circuit.
        /// </summary>
        private void FillErrorsAndWarningsTree(StructureNodeVM vm)
        {
            // Keys such as "Error" and "Warning" below resolve through this shared list, whose
            // keys are the resource names with the icon prefix removed.
            tvErrorsAndWarnings.ImageList = TreeViewIcons;

            Dictionary<string, List<ErrorsAndWarningsNodeVM>> errorNodes = new Dictionary<string, List<ErrorsAndWarningsNodeVM>>();
            Dictionary<string, List<ErrorsAndWarningsNodeVM>> warningNodes = new Dictionary<string, List<ErrorsAndWarningsNodeVM>>();
            RecursivelyBuildErrorsAndWarningsTreeVM(errorNodes, warningNodes, vm);

            // The icon key starts as "Error" and switches to "Warning" after the first pass. This
            // relies on the array listing `errorNodes` before `warningNodes`.
            string imageKey = "Error";
            foreach (Dictionary<string, List<ErrorsAndWarningsNodeVM>> items in new Dictionary<string, List<ErrorsAndWarningsNodeVM>>[] { errorNodes, warningNodes })
            {
                // Categories are added in the dictionary's own key order, with no sorting.
                // Circuits within a category keep the depth-first order in which they were found.
                foreach (string categoryName in items.Keys)
                {
                    TreeNode category = new TreeNode(categoryName) { ImageKey = imageKey, SelectedImageKey = imageKey };
                    foreach (var nodeVm in items[categoryName])
                    {
                        category.Nodes.Add(new TreeNode(nodeVm.Text) { ImageKey = nodeVm.ImageKey, SelectedImageKey = nodeVm.ImageKey, Tag = nodeVm });
                    }
                    tvErrorsAndWarnings.Nodes.Add(category);
                }

                imageKey = "Warning";
            }
        }

        /// <summary>
        /// Walks the view-model depth-first, parent before children, and files every node that has
        /// error or warning text under a category key. Because `RecursivelyBuildStructureVM` gives
        /// a node either `ErrorText` or `WarningText`, never both, a circuit lands in at most one
        /// of the two dictionaries. The root has neither text and is never filed.
        /// </summary>
        private void RecursivelyBuildErrorsAndWarningsTreeVM(Dictionary<string, List<ErrorsAndWarningsNodeVM>> errorNodes, Dictionary<string, List<ErrorsAndWarningsNodeVM>> warningNodes, StructureNodeVM structureNode)
        {
            if (!string.IsNullOrEmpty(structureNode.ErrorText))
            {
                ErrorsAndWarningsNodeVM vm = new ErrorsAndWarningsNodeVM() { Text = structureNode.Text, Type = structureNode.Type, Circuit = structureNode.Circuit };
                // The category is everything after the first ": ". For example, "Q1: Voltage drop
                // too high" gives "Voltage drop too high". The text may be several report
                // paragraphs joined by newlines, so only the first separator counts and the later
                // lines stay in the key. If no ": " occurs, `IndexOf` returns -1 and
                // `Substring(1)` keeps all but the first character.
                int index = structureNode.ErrorText.IndexOf(": ");
                string category = structureNode.ErrorText.Substring(index + 2);

                // The first circuit with a given text creates its list; later circuits with the
                // identical text join it.
                if (errorNodes.ContainsKey(category))
                {
                    errorNodes[category].Add(vm);
                }
                else
                {
                    errorNodes.Add(category, new List<ErrorsAndWarningsNodeVM>() { vm });
                }
            }

            if (!string.IsNullOrEmpty(structureNode.WarningText))
            {
                ErrorsAndWarningsNodeVM vm = new ErrorsAndWarningsNodeVM() { Text = structureNode.Text, Type = structureNode.Type, Circuit = structureNode.Circuit };
                int index = structureNode.WarningText.IndexOf(": ");
                string category = structureNode.WarningText.Substring(index + 2);

                if (warningNodes.ContainsKey(category))
                {
                    warningNodes[category].Add(vm);
                }
                else
                {
                    warningNodes.Add(category, new List<ErrorsAndWarningsNodeVM>() { vm });
                }
            }

            // `Children` is set only when a circuit ends in a distributor, so leaf circuits stop
            // here.
            if (structureNode.Children == null)
            {
                return;
            }
            
            foreach (var child in structureNode.Children)
            {
                RecursivelyBuildErrorsAndWarningsTreeVM(errorNodes, warningNodes, child);
            }
        }

        /// <summary>
        /// Leaves open the report of their circuit. Category nodes have a null `Tag`, so selecting
        /// one leaves the detail area unchanged.
        /// </summary>
        private void tvErrorsAndWarnings_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvErrorsAndWarnings.SelectedNode.Tag == null)
            {
                return;
            }

            ErrorsAndWarningsNodeVM vm = tvErrorsAndWarnings.SelectedNode.Tag as ErrorsAndWarningsNodeVM;
            ShowCircuit(vm.Circuit);
        }

        /// <summary>
        /// Builds the structure view-model once and uses it for two trees, so the circuit
        /// calculations run only once at start-up.
        /// </summary>
        private void FillStructureTree(FebDokPlant plant)
        {
            tvStructure.ImageList = TreeViewIcons;

            // The high-voltage board is the root when the plant has one; otherwise the start board
            // is used.
            StructureNodeVM vm = BuildStructureVM(plant.HighVoltageDistributionBoard ?? plant.StartDistributionBoard);

            RecursivelyFillStructureTree(tvStructure.Nodes, vm);
            // Must follow `BuildStructureVM`, because the error and warning texts exist only after
            // every circuit has been calculated.
            FillErrorsAndWarningsTree(vm);
        }

        /// <summary>
        /// Mirrors the view-model into tree nodes, one node per view-model node, in the same order.
        /// `Tag` keeps the view-model, which both `tvStructure_DrawNode` and
        /// `tvStructure_AfterSelect` read back.
        /// </summary>
        private void RecursivelyFillStructureTree(TreeNodeCollection nodes, StructureNodeVM vm)
        {
            TreeNode node = nodes.Add(vm.Text);
            node.Tag = vm;
            node.SelectedImageKey = node.ImageKey = vm.ImageKey;

            // Container kinds are drawn bold so the branching points stand out. The root is typed
            // `JunctionBox` by `BuildStructureVM`, so it is always bold.
            if (vm.Type == CircuitObjectType.DistributionBoard ||
                vm.Type == CircuitObjectType.BusbarTrunking ||
                vm.Type == CircuitObjectType.BranchNode ||
                vm.Type == CircuitObjectType.GroupNode ||
                vm.Type == CircuitObjectType.JunctionBox)
            {
                node.NodeFont = tagFont;
            }

            // A null list and an empty list are treated alike.
            if (vm.Children == null || vm.Children.Count == 0)
            {
                return;
            }

            foreach (var child in vm.Children)
            {
                RecursivelyFillStructureTree(node.Nodes, child);
            }
        }

        /// <summary>
        /// Creates the root node for the feeding board and then builds its subtree. The root has no
        /// `Circuit`, so selecting it shows the placeholder text in `ShowCircuit`. It gets no
        /// warning level of its own; only `ChildWarningLevel` is raised on it, by the propagation
        /// in `RecursivelyBuildStructureVM`.
        /// </summary>
        private StructureNodeVM BuildStructureVM(DistributionBoard distributionBoard)
        {
            StructureNodeVM rootNode = new StructureNodeVM()
            {
                Text = distributionBoard.ReferenceDesignation,
                Type = CircuitObjectType.JunctionBox,
                Source = null,
                Circuit = null,
                Termination = distributionBoard,
                Parent = null
            };

            // Children are built after the root exists, because every child keeps the root as its
            // `Parent` for the walk upward.
            rootNode.Children = RecursivelyBuildStructureVM(distributionBoard, rootNode);

            return rootNode;
        }

        /// <summary>
        /// Creates one node per outgoing circuit of `distributor`. For each one it runs the
        /// calculator, reads the generated report to set the circuit's warning level, and raises
        /// `ChildWarningLevel` on every ancestor. Where the circuit ends in another distributor, it
        /// recurses, so the tree follows the feed depth-first. An empty `DbCircuits` gives an empty
        /// list.
        /// </summary>
        private List<StructureNodeVM> RecursivelyBuildStructureVM(CircuitDistributor distributor, StructureNodeVM parentNode)
        {
            List<StructureNodeVM> nodes = new List<StructureNodeVM>();

            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                // Text looks like "Q1 -> F2", or just "Q1" when the terminator has no designation.
                StructureNodeVM node = new StructureNodeVM()
                {
                    Text = circuit.ReferenceDesignation + (string.IsNullOrEmpty(circuit.CircuitTerminator.ReferenceDesignation) ? "" : " -> " + circuit.CircuitTerminator.ReferenceDesignation),
                    Type = DetermineType(circuit.CircuitTerminator),
                    Source = distributor,
                    Circuit = circuit,
                    Termination = circuit.CircuitTerminator,
                    Parent = parentNode
                };

                // The active distributor is set to the circuit's source before checking it,
                // because the calculator keeps the last distributor and results between calls.
                _brg.SetActiveDistributor(distributor);
                _brg.CheckCircuit(circuit, null);
                _brg.FindLossesInCircuit(circuit, false);
                _brg.CalculateVoltageDropTotal();
                CircuitReportVM vm = ReportGenerator.Generate(circuit, _brg);
                // Errors take priority over warnings. A circuit whose report has both gets only
                // `ErrorText`, so its warnings appear neither in the node colour nor in the errors
                // tab.
                if (vm.Contents.Exists(i => i is ReportParagraph && (i as ReportParagraph).WarningLevel == StructureNodeWarningLevel.Error))
                {
                    node.CircuitWarningLevel = StructureNodeWarningLevel.Error;
                    // All error paragraphs of the report are joined with newlines.
                    // `RecursivelyBuildErrorsAndWarningsTreeVM` later takes its category from this
                    // combined text.
                    node.ErrorText = string.Join(Environment.NewLine, vm.Contents.Where(i => i is ReportParagraph && (i as ReportParagraph).WarningLevel == StructureNodeWarningLevel.Error).Select(r => (r as ReportParagraph).Text));
                    // Walks `Parent` links up to the root, whose `Parent` is null. For example, an
                    // error three levels down marks the parent, the grandparent and the root as
                    // `Error`.
                    for (StructureNodeVM pw = parentNode; pw != null; pw = pw.Parent)
                    {
                        pw.ChildWarningLevel = StructureNodeWarningLevel.Error;
                    }
                }
                else if (vm.Contents.Exists(i => i is ReportParagraph && (i as ReportParagraph).WarningLevel == StructureNodeWarningLevel.Warning))
                {
                    node.CircuitWarningLevel = StructureNodeWarningLevel.Warning;
                    node.WarningText = string.Join(Environment.NewLine, vm.Contents.Where(i => i is ReportParagraph && (i as ReportParagraph).WarningLevel == StructureNodeWarningLevel.Warning).Select(r => (r as ReportParagraph).Text));
                    for (StructureNodeVM pw = parentNode; pw != null; pw = pw.Parent)
                    {
                        // A warning never lowers an ancestor that is already `Error`. An error
                        // found later still overwrites an earlier `Warning`.
                        if (pw.ChildWarningLevel != StructureNodeWarningLevel.Error)
                        {
                            pw.ChildWarningLevel = StructureNodeWarningLevel.Warning;
                        }
                    }
                }
                else
                {
                    node.CircuitWarningLevel = StructureNodeWarningLevel.None;
                }

                {
                    // Recursion happens after this node's level and `Parent` are set, so problems
                    // found deeper propagate through this node up to the root.
                    CircuitDistributor childAsDistributor = circuit.CircuitTerminator as CircuitDistributor;
                    if (childAsDistributor != null)
                    {
                        node.Children = RecursivelyBuildStructureVM(childAsDistributor, node);
                    }
                }

                nodes.Add(node);
            }

            return nodes;
        }

        /// <summary>
        /// Lazily creates one generator that uses `TranslateResource` as its text lookup and reuses
        /// it for every report.
        /// </summary>
        protected CircuitReportGenerator ReportGenerator
        {
            get
            {
                if (_reportGenerator != null)
                {
                    return _reportGenerator;
                }

                return _reportGenerator = new CircuitReportGenerator(TranslateResource);
            }
        }

        /// <summary>
        /// Recalculates the circuit using its `FedFrom` board and returns the report as an RTF
        /// string. The steps are repeated here because the calculator may currently hold results
        /// for another circuit.
        /// </summary>
        private string RenderRichTextReport(FebCircuit circuit)
        {
            _brg.SetActiveDistributor(circuit.FedFrom);
            _brg.CheckCircuit(circuit, null);
            _brg.FindLossesInCircuit(circuit, false);
            _brg.CalculateVoltageDropTotal();
            CircuitReportVM vm = ReportGenerator.Generate(circuit, _brg);

            return CircuitReportRenderer.Translate(vm);
        }

        /// <summary>
        /// Looks up a display text for a resource key. When the lookup returns the key itself, the
        /// key counts as not found. If the key then starts with one of the listed prefixes, the
        /// prefix is removed and underscores become spaces; for example, "txt_Rated_current"
        /// becomes "Rated current". Only the first matching prefix is stripped. A missing key with
        /// no listed prefix is returned as it is.
        /// </summary>
        private string TranslateResource(string key)
        {
            String r = FebText.GetRCString(key);
            List<string> hacks = new List<string>() { "txt_", "enum_CircuitProtectiveDeviceEnum_", "enum_CircuitCableEnum_" };
            if (r == key)
            {
                foreach (string specialPrefix in hacks)
                {
                    if (key.StartsWith(specialPrefix))
                    {
                        return key.Substring(specialPrefix.Length).Replace('_', ' ');
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Every node in this tree is created with a `StructureNodeVM` tag. For the root, `Circuit`
        /// is null and `ShowCircuit` shows its placeholder.
        /// </summary>
        private void tvStructure_AfterSelect(object sender, TreeViewEventArgs e)
        {
            StructureNodeVM vm = tvStructure.SelectedNode.Tag as StructureNodeVM;
            ShowCircuit(vm.Circuit);
        }

        /// <summary>
        /// A null circuit gets plain text instead of RTF. Either way the rich text box is then
        /// brought forward.
        /// </summary>
        private void ShowCircuit(FebCircuit circuit)
        {
            if (circuit == null)
            {
                rtbContent.Text = "circuit is null";
            }
            else
            {
                rtbContent.Rtf = RenderRichTextReport(circuit);
            }
            _rightPanel.ShowControl(rtbContent);
        }

        /// <summary>
        /// The tree is set to `OwnerDrawText`, so this handler paints only the label. The label
        /// fill shows this circuit's own level: red for error, blue for warning, royal blue when
        /// selected. A dotted underline shows the worst level among its descendants. Nodes without
        /// a `StructureNodeVM` fall back to default drawing.
        /// </summary>
        private void tvStructure_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            StructureNodeVM vm = e.Node.Tag as StructureNodeVM;
            if (vm == null)
            {
                e.DrawDefault = true;
                return;
            }

            // Nodes scrolled off to the left report a negative X. Nothing is painted for them.
            if (e.Bounds.X < 0)
            {
                // TreeNode is offscreen
                return;
            }

            Rectangle bounds = e.Bounds;
            Brush textColor = Brushes.Black;
            Font font = e.Node.NodeFont ?? ((TreeView)sender).Font;
            // The fill is narrowed to the measured text width plus one pixel, so it hugs the text
            // instead of the full node bounds.
            bounds.Width = (int)e.Graphics.MeasureString(e.Node.Text, font).Width + 1;
            bool isSelected = (e.State & TreeNodeStates.Selected) != 0;
            Brush fillColor = Brushes.White;
            // Selection overrides the warning colours. Nodes with no issue keep black text on
            // white.
            if (isSelected)
            {
                textColor = Brushes.White;
                fillColor = Brushes.RoyalBlue;
            }
            else if (vm.CircuitWarningLevel == StructureNodeWarningLevel.Error)
            {
                textColor = Brushes.White;
                fillColor = Brushes.Red;
            }
            else if (vm.CircuitWarningLevel == StructureNodeWarningLevel.Warning)
            {
                textColor = Brushes.White;
                fillColor = Brushes.Blue;
            }

            // Integer division happens before the value becomes a float. For example, a height of
            // 17 gives 8, so each cap ellipse is 4 wide and 16 high, starting 2 pixels left of
            // each edge. This rounds both ends of the fill.
            float node_height = bounds.Height / 2;
            e.Graphics.FillEllipse(fillColor, bounds.X - node_height / 4f, bounds.Y, node_height / 2f, node_height * 2f);
            e.Graphics.FillEllipse(fillColor, bounds.X + bounds.Width - node_height / 4f, bounds.Y, node_height / 2f, node_height * 2f);
            e.Graphics.FillRectangle(fillColor, bounds);
            // Red dots mean an error somewhere below this node; blue dots mean only warnings below
            // it. They are drawn 3 pixels above the bottom edge and stop 4 pixels short of the
            // right edge.
            if (vm.ChildWarningLevel != StructureNodeWarningLevel.None)
            {
                using (Pen pen = new Pen(vm.ChildWarningLevel == StructureNodeWarningLevel.Error ? Color.Red : Color.Blue) { DashStyle = DashStyle.Dot })
                {
                    e.Graphics.DrawLine(pen, bounds.Left, bounds.Bottom - 3, bounds.Right - 4, bounds.Bottom - 3);
                }
            }
            // Moves the text one pixel right and down inside the fill.
            bounds.Offset(1, 1);
            e.Graphics.DrawString(e.Node.Text, font, textColor, bounds);
        }

        /// <summary>
        /// Builds three levels. A category node per kind has the inner dictionary as its `Tag`. A
        /// product node per grouping key has its `CircuitObject` as its `Tag`. An instance node per
        /// use, labelled "source -&gt; circuit", has its `CircuitObjectInstance` as its `Tag`. Only
        /// the six listed kinds appear, in this fixed order. Kinds with no entries get no category,
        /// and other grouped kinds such as loads or boards are not shown.
        /// </summary>
        private void FillProductTree(Dictionary<CircuitObjectType, Dictionary<string, CircuitObject>> groupedObjects)
        {
            foreach (CircuitObjectType type in
                new CircuitObjectType[] {
                    CircuitObjectType.ProtectiveDevice,
                    CircuitObjectType.Cable,
                    CircuitObjectType.BusbarTrunking,
                    CircuitObjectType.Transformer,
                    CircuitObjectType.Generator,
                    CircuitObjectType.UPS })
            {
                if (groupedObjects.ContainsKey(type))
                {
                    // The category label is the enum member name.
                    TreeNode category = tvProducts.Nodes.Add(type.ToString());
                    category.Tag = groupedObjects[type];
                    foreach (string guid in groupedObjects[type].Keys)
                    {
                        TreeNode item = category.Nodes.Add(groupedObjects[type][guid].Name);
                        item.Tag = groupedObjects[type][guid];
                        foreach (CircuitObjectInstance instance in groupedObjects[type][guid].Instances)
                        {
                            item.Nodes.Add(instance.Source.ReferenceDesignation + " -> " + instance.Circuit.ReferenceDesignation).Tag = instance;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on the `Tag` type that `FillProductTree` gave each level. A category shows a
        /// grid, a product shows the reports of all its uses, and an instance shows its own circuit
        /// report.
        /// </summary>
        private void tvProducts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Dictionary<string, CircuitObject> circuitObjectsByGuid = e.Node.Tag as Dictionary<string, CircuitObject>;

            if (circuitObjectsByGuid != null)
            {
                ShowProductGrid(circuitObjectsByGuid);
                return;
            }

            CircuitObject circuitObject = e.Node.Tag as CircuitObject;
            if (circuitObject != null)
            {
                ShowInstanceGrid(circuitObject);
                return;
            }

            CircuitObjectInstance i = e.Node.Tag as CircuitObjectInstance;
            if (i != null)
            {
                ShowCircuit(i.Circuit);
                return;
            }
        }

        /// <summary>
        /// Generates one report per use of the product and shows them all, in order, in the rich
        /// text box rather than in a grid. The calculator is rerun for each instance, because it
        /// holds the results of one circuit at a time.
        /// </summary>
        private void ShowInstanceGrid(CircuitObject circuitObject)
        {
            List<CircuitReportVM> reportList = new List<CircuitReportVM>();
            foreach (var instance in circuitObject.Instances)
            {
                _brg.SetActiveDistributor(instance.Circuit.FedFrom);
                _brg.CheckCircuit(instance.Circuit, null);
                _brg.FindLossesInCircuit(instance.Circuit, false);
                _brg.CalculateVoltageDropTotal();
                CircuitReportVM vm = ReportGenerator.Generate(instance.Circuit, _brg);

                reportList.Add(vm);
            }

            rtbContent.Rtf = CircuitReportRenderer.Translate(reportList);
            _rightPanel.ShowControl(rtbContent);
            
        }

        /// <summary>
        /// Shows a table of every product in one category. An empty category returns early and
        /// leaves the detail area unchanged. Every entry in one inner dictionary has the same
        /// `Type`, because `GroupObjects` keys the outer dictionary by type, so the first entry
        /// decides the grid. Each case projects the products into row view-models, wraps them in a
        /// sortable list, clears the binding source, assigns the new source and brings the grid
        /// forward.
        /// </summary>
        private void ShowProductGrid(Dictionary<string, CircuitObject> circuitObjectsByGuid)
        {
            if (circuitObjectsByGuid.Count < 1)
            {
                return;
            }

            switch (circuitObjectsByGuid.ElementAt(0).Value.Type)
            {
                case CircuitObjectType.Cable:
                {
                    // `TotalLength` adds up the lengths of all uses. For example, three uses of
                    // 10, 25 and 5 give 40 with `NumberOfInstances` 3. Only cables with an applied
                    // cable product are grouped here, because `DetermineType` returns false when
                    // `CableBts` is null.
                    SortableBindingList<CableBbtData_VM> sortableBindingList = new SortableBindingList<CableBbtData_VM>(
                        circuitObjectsByGuid.Values.Select(
                            c => new CableBbtData_VM()
                            {
                                Manufacturer = (c.DbObject as ICable).Manufacturer,
                                ArticleNumber = (c.DbObject as ICable).ArticleNumber,
                                Name = (c.DbObject as ICable).CableId,
                                NumberOfInstances = c.Instances.Count,
                                TotalLength = c.Instances.Select(i => (i.FebObject as CircuitCable).Length).Sum()
                            }));
                    
                    bindingSourceCableBbtData_VM.Clear();
                    bindingSourceCableBbtData_VM.DataSource = sortableBindingList;
                    _rightPanel.ShowControl(dgvCableData);
                    break;
                }
                case CircuitObjectType.BusbarTrunking:
                {
                    // Busbar products can be used either as a busbar trunking or as a cable
                    // carrying a busbar product. Both end up under the same product key, so the
                    // length reads whichever object each use is. Any other object counts 0. For
                    // example, a trunking of 12 and a cable-borne use of 8 give 20.
                    SortableBindingList<CableBbtData_VM> sortableBindingList = new SortableBindingList<CableBbtData_VM>(
                        circuitObjectsByGuid.Values.Select(
                            b => new CableBbtData_VM()
                            {
                                ArticleNumber = (b.DbObject as IBusbarTrunking).ArticleNumber,
                                Manufacturer = (b.DbObject as IBusbarTrunking).Manufacturer,
                                Name = (b.DbObject as IBusbarTrunking).BusbarTrunkingId,
                                NumberOfInstances = b.Instances.Count,
                                TotalLength = b.Instances.Select(i => 
                                {
                                    CircuitBusbarTrunking cbt = i.FebObject as CircuitBusbarTrunking;

                                    if (cbt == null) 
                                    {
                                        CircuitCable c = i.FebObject as CircuitCable;
                                        if (c == null)
                                        {
                                            return 0;
                                        }
                                        return c.Length;
                                    }

                                    return cbt.Length;
                                }
                                ).Sum()
                            }));
                
                    bindingSourceCableBbtData_VM.Clear();
                    bindingSourceCableBbtData_VM.DataSource = sortableBindingList;
                    _rightPanel.ShowControl(dgvCableData);
                    break;
                }
            case CircuitObjectType.ProtectiveDevice:
                {
                    // Pole-dependent fields come from the first use only. The grouping key
                    // contains the pole usage, so all uses in a row share it. `KindOfDevice` is
                    // always "?" here.
                    SortableBindingList<PdData_VM> sortableBindingList = new SortableBindingList<PdData_VM>(
                        circuitObjectsByGuid.Values.Select(
                            d => new PdData_VM()
                            {
                                Manufacturer = (d.DbObject as IProtectiveDevice).Manufacturer,
                                ArticleNumber = GetArticleNumber(d),
                                BuRatedIn = (d.DbObject as IProtectiveDevice).BreakerUnitRatedIn,
                                BuType = (d.DbObject as IProtectiveDevice).BreakerUnitType,
                                GTIN = GetGtin(d),
                                KindOfDevice = "?",
                                NumberOfInstances = d.Instances.Count,
                                PerformanceClass = ((d.Instances[0].FebObject as CircuitProtectiveDevice).ProtectiveDeviceUsed as ProtectiveDevice).PerformanceClass,
                                PoleCombination = (d.Instances[0].FebObject as CircuitProtectiveDevice).PoleUsage.ToString(),
                                RatedInProtection = (d.DbObject as IProtectiveDevice).RatedInProtection,
                                TrippingCurveDesignation = (d.DbObject as IProtectiveDevice).TrippingCurveDesignation,
                                TuType = (d.DbObject as IProtectiveDevice).TrippingUnitType
                            }));

                    // The source is cleared before the new list is assigned, as in every case of
                    // this switch.
                    bindingSourcePdData_VM.Clear();
                    bindingSourcePdData_VM.DataSource = sortableBindingList;
                    _rightPanel.ShowControl(dgvProtectiveDeviceData);
                    break;
                }
                case CircuitObjectType.Transformer:
                {
                    SortableBindingList<TrafoData_VM> sortableBindingList = new SortableBindingList<TrafoData_VM>(
                        circuitObjectsByGuid.Values.Select(
                            t => new TrafoData_VM()
                            {
                                Manufacturer = (t.DbObject as IUserTransformer).TransformerManufacturer,
                                NumberOfInstances = t.Instances.Count,
                                RatedTotalPower = (t.DbObject as IUserTransformer).RatedTotalPower,
                                RatedVoltagePrimary = (t.DbObject as IUserTransformer).RatedVoltagePrimary,
                                RatedVoltageSecondary = (t.DbObject as IUserTransformer).RatedVoltageSecondary,
                                Type = (t.DbObject as IUserTransformer).TransformerTypeDesignation
                            }));

                    bindingSourceTrafo_VM.Clear();
                    bindingSourceTrafo_VM.DataSource = sortableBindingList;
                    _rightPanel.ShowControl(dgvTrafo);
                    break;

                }
                case CircuitObjectType.Generator:
                {
                    SortableBindingList<GeneratorData_VM> sortableBindingList = new SortableBindingList<GeneratorData_VM>(
                        circuitObjectsByGuid.Values.Select(
                            g => new GeneratorData_VM()
                            {
                                Manufacturer = (g.DbObject as IUserGenerator).GeneratorManufacturer,
                                NumberOfInstances = g.Instances.Count,
                                RatedTotalPower = (g.DbObject as IUserGenerator).RatedTotalPower,
                                RatedVoltage = (g.DbObject as IUserGenerator).RatedVoltage,
                                Type = (g.DbObject as IUserGenerator).GeneratorTypeDesignation,
                                VoltageRegulator = (g.DbObject as IUserGenerator).VoltageRegulator
                            }));

                    bindingSourceGenerator_VM.Clear();
                    bindingSourceGenerator_VM.DataSource = sortableBindingList;
                    _rightPanel.ShowControl(dgvGenerator);
                    break;
                }
                case CircuitObjectType.UPS:
                {
                    SortableBindingList<UpsData_VM> sortableBindingList = new SortableBindingList<UpsData_VM>(
                        circuitObjectsByGuid.Values.Select(
                            u => new UpsData_VM()
                            {
                                Manufacturer = (u.DbObject as IUserUps).UpsManufacturer,
                                NumberOfInstances = u.Instances.Count,
                                RatedTotalPower = (u.DbObject as IUserUps).RatedTotalPower,
                                RatedVoltagePrimary = (u.DbObject as IUserUps).RatedVoltagePrimary,
                                RatedVoltageSecondary = (u.DbObject as IUserUps).RatedVoltageSecondary,
                                Type = (u.DbObject as IUserUps).UpsTypeDesignation,
                                UpsStaticSwitch = (u.DbObject as IUserUps).UpsStaticSwitch
                            }));

                    bindingSourceUps_VM.Clear();
                    bindingSourceUps_VM.DataSource = sortableBindingList;
                    _rightPanel.ShowControl(dgvUps);
                    break;

                }
            }
        }

        /// <summary>
        /// Picks the article number for the pole usage of the first use. Since the pole usage is
        /// part of the grouping key, all uses agree. Pole usages not listed give an empty string.
        /// </summary>
        private string GetArticleNumber(CircuitObject pd)
        {
            switch ((pd.Instances[0].FebObject as CircuitProtectiveDevice).PoleUsage)
            {
                case ProtectiveDevicePoleUsageEnum.Pole_1p:
                {
                    return (pd.DbObject as IProtectiveDevice).ArtNo1p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_2p:
                {
                    return (pd.DbObject as IProtectiveDevice).ArtNo2p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_3p:
                {
                    return (pd.DbObject as IProtectiveDevice).ArtNo3p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_4p:
                {
                    return (pd.DbObject as IProtectiveDevice).ArtNo4p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_1pN:
                {
                    return (pd.DbObject as IProtectiveDevice).ArtNo1pN;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_3pN:
                {
                    return (pd.DbObject as IProtectiveDevice).ArtNo3pN;
                }
                default:
                    return "";
            }
        }

        /// <summary>
        /// Same selection as `GetArticleNumber`, returning the EAN number for that pole usage.
        /// </summary>
        private string GetGtin(CircuitObject pd)
        {
            switch ((pd.Instances[0].FebObject as CircuitProtectiveDevice).PoleUsage)
            {
                case ProtectiveDevicePoleUsageEnum.Pole_1p:
                {
                    return (pd.DbObject as IProtectiveDevice).EanNo1p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_2p:
                {
                    return (pd.DbObject as IProtectiveDevice).EanNo2p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_3p:
                {
                    return (pd.DbObject as IProtectiveDevice).EanNo3p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_4p:
                {
                    return (pd.DbObject as IProtectiveDevice).EanNo4p;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_1pN:
                {
                    return (pd.DbObject as IProtectiveDevice).EanNo1pN;
                }
                case ProtectiveDevicePoleUsageEnum.Pole_3pN:
                {
                    return (pd.DbObject as IProtectiveDevice).EanNo3pN;
                }
                default:
                    return "";
            }
        }

        /// <summary>
        /// Lists every pole variant the catalogue entry exists in, separated by spaces. For
        /// example, 1p and 3pN available gives "1p 3pN"; none gives an empty string.
        /// </summary>
        private string GetPoleCombination(IProtectiveDevice pd)
        {
            List<string> poleCombinations = new List<string>();
            if (pd.ExistAs1p)
            {
                poleCombinations.Add("1p");
            }
            if (pd.ExistAs2p)
            {
                poleCombinations.Add("2p");
            }
            if (pd.ExistAs3p)
            {
                poleCombinations.Add("3p");
            }
            if (pd.ExistAs4p)
            {
                poleCombinations.Add("4p");
            }
            if (pd.ExistAs1pN)
            {
                poleCombinations.Add("1pN");
            }
            if (pd.ExistAs3pN)
            {
                poleCombinations.Add("3pN");
            }
            return string.Join(" ", poleCombinations);
        }

        /// <summary>
        /// Lists each non-empty article number with its pole label. For example, only 1p and 3p set
        /// gives "1p: A1, 3p: A3".
        /// </summary>
        private string GetArticleNumbers(IProtectiveDevice pd)
        {
            List<string> articleNumbers = new List<string>();
            if (!string.IsNullOrEmpty(pd.ArtNo1p))
            {
                articleNumbers.Add("1p: " + pd.ArtNo1p);
            }
            if (!string.IsNullOrEmpty(pd.ArtNo2p))
            {
                articleNumbers.Add("2p: " + pd.ArtNo2p);
            }
            if (!string.IsNullOrEmpty(pd.ArtNo3p))
            {
                articleNumbers.Add("3p: " + pd.ArtNo3p);
            }
            if (!string.IsNullOrEmpty(pd.ArtNo4p))
            {
                articleNumbers.Add("4p: " + pd.ArtNo4p);
            }
            if (!string.IsNullOrEmpty(pd.ArtNo1pN))
            {
                articleNumbers.Add("1pN: " + pd.ArtNo1pN);
            }
            if (!string.IsNullOrEmpty(pd.ArtNo3pN))
            {
                articleNumbers.Add("3pN: " + pd.ArtNo3pN);
            }

            return string.Join(", ", articleNumbers);
        }

        /// <summary>
        /// Groups components into kind, then grouping key, then product. Each component becomes one
        /// instance appended to the product that owns its key. Components for which `DetermineType`
        /// returns false are dropped. Equal keys under one kind merge into a single product with
        /// several instances, while the same key under two kinds stays separate.
        /// </summary>
        private Dictionary<CircuitObjectType, Dictionary<string, CircuitObject>> GroupObjects(IEnumerable<FebObjectInCircuit> objects)
        {
            Dictionary<CircuitObjectType, Dictionary<string, CircuitObject>> groupedObjects = new Dictionary<CircuitObjectType, Dictionary<string, CircuitObject>>();

            foreach (var circuitObject in objects)
            {
                CircuitObjectType type;
                string name, guid;
                IEntityWithGuid dbObject;

                if (!DetermineType(circuitObject, out type, out name, out guid, out dbObject))
                {
                    continue;
                }

                if (!groupedObjects.ContainsKey(type))
                {
                    groupedObjects.Add(type, new Dictionary<string, CircuitObject>());
                }

                // The first component with a given key fixes the product's name and catalogue
                // object. Later ones only add instances.
                if (!groupedObjects[type].ContainsKey(guid))
                {
                    groupedObjects[type].Add(guid, new CircuitObject()
                    {
                        DbObject = dbObject,
                        Instances = new List<CircuitObjectInstance>(),
                        Name = name,
                        Type = type
                    });
                }

                // Each instance links back to its product, so instance nodes and reports can reach
                // the shared catalogue data.
                groupedObjects[type][guid].Instances.Add(
                    new CircuitObjectInstance()
                    {
                        CircuitObject = groupedObjects[type][guid],
                        FebObject = circuitObject.FebObject,
                        Depth = circuitObject.Depth,
                        Source = circuitObject.Source,
                        Circuit = circuitObject.Circuit,
                        Target = circuitObject.Target
                    }
                );
            }

            return groupedObjects;
        }

        /// <summary>
        /// Fills in the kind, display name, grouping key and catalogue object for one component.
        /// The defaults are the component's own designation and Guid, with no catalogue object.
        /// Product-backed kinds replace them with the catalogue entry, so identical products used
        /// in many circuits share one key. It returns false when a product-backed kind has no
        /// product assigned. It returns true for all other kinds, which keep their own Guid.
        /// </summary>
        private bool DetermineType(FebObjectInCircuit foic, out CircuitObjectType type, out string name, out string guid, out IEntityWithGuid dbObject)
        {
            name = foic.FebObject.ReferenceDesignation;
            guid = foic.FebObject.Guid;
            dbObject = null;

            // The kind is decided first. Kinds with no case in `DetermineType(FebObject)` throw
            // `NotImplementedException` from here, and the exception reaches the constructor.
            type = DetermineType(foic.FebObject);

            CircuitCable cableAsFebObject = foic.FebObject as CircuitCable;
            if (cableAsFebObject != null)
            {
                // A cable with no product assigned is left out of the grouping, even though its
                // kind is `Cable`.
                if (cableAsFebObject.CableBts == null)
                {
                    return false;
                }

                CableApplied cable = cableAsFebObject.CableBts as CableApplied;
                if (cable != null)
                {
                    ICable temp = cable.CableUsed;
                    guid = temp.Guid;
                    dbObject = temp;
                    name = temp.Manufacturer + " " + temp.CableId;
                    return true;
                }

                // A cable carrying a busbar product is keyed by that busbar product. It therefore
                // merges with real busbar trunkings of the same product under the `BusbarTrunking`
                // kind.
                BtsApplied busbarTrunking = cableAsFebObject.CableBts as BtsApplied;
                if (busbarTrunking != null)
                {
                    IBusbarTrunking temp = busbarTrunking.BtsUsed;
                    guid = temp.Guid;
                    dbObject = temp;
                    name = temp.Manufacturer + " " + temp.BusbarTrunkingId;
                    return true;
                }

                throw new NotImplementedException();
            }

            CircuitBusbarTrunking bbtAsFebObject = foic.FebObject as CircuitBusbarTrunking;
            if (bbtAsFebObject != null)
            {
                if (bbtAsFebObject.BtsUsed == null)
                {
                    return false;
                }

                // The first `BtsUsed` is the applied entry; its own `BtsUsed` is the catalogue
                // product whose Guid becomes the key.
                IBusbarTrunking temp = bbtAsFebObject.BtsUsed.BtsUsed;
                guid = temp.Guid;
                dbObject = temp;
                name = temp.Manufacturer + " " + temp.BusbarTrunkingId;
                return true;
            }

            CircuitProtectiveDevice pdAsFebObject = foic.FebObject as CircuitProtectiveDevice;
            if (pdAsFebObject != null)
            {
                type = CircuitObjectType.ProtectiveDevice;
                IProtectiveDevice temp = pdAsFebObject.ProtectiveDeviceUsed;
                if (temp == null)
                {
                    return false;
                }
                dbObject = temp;
                // The name ends with the pole usage text, so one catalogue device used with
                // different pole counts reads as separate products.
                name = temp.Manufacturer + " " + ProtectiveDevice.GetStandardPdId(temp) + " " + ProtectiveDevicePoleUsageEnumStatic.ToText(pdAsFebObject.PoleUsage, false);
                // The key combines the catalogue Guid, the pole usage and `LastModified`, in the
                // form "{Guid}_{PoleUsage}_{LastModified}". A device differing in either pole
                // usage or modification stamp gets its own row.
                guid = string.Format("{0}_{1}_{2}", temp.Guid, pdAsFebObject.PoleUsage, temp.LastModified);
                return true;
            }

            CircuitTransformer transformerAsFebObject = foic.FebObject as CircuitTransformer;
            if (transformerAsFebObject != null)
            {
                type = CircuitObjectType.Transformer;
                IUserTransformer temp = transformerAsFebObject.Transformer;
                if (temp == null)
                {
                    return false;
                }
                dbObject = temp;
                name = temp.TransformerManufacturer + " " + temp.TransformerName;
                // A null Guid becomes "" because `Dictionary` rejects null keys. All such
                // transformers without a Guid therefore share one row.
                guid = temp.Guid ?? "";
                return true;
            }

            CircuitGenerator generatorAsFebObject = foic.FebObject as CircuitGenerator;
            if (generatorAsFebObject != null)
            {
                type = CircuitObjectType.Generator;
                IUserGenerator temp = generatorAsFebObject.Generator;
                if (temp == null)
                {
                    return false;
                }
                dbObject = temp;
                name = temp.GeneratorManufacturer + " " + temp.GeneratorName;
                guid = temp.Guid ?? "";
                return true;
            }

            CircuitUps upsAsFebObject = foic.FebObject as CircuitUps;
            if (upsAsFebObject != null)
            {
                type = CircuitObjectType.UPS;
                IUserUps temp = upsAsFebObject.Ups;
                if (temp == null)
                {
                    return false;
                }
                dbObject = temp;
                name = temp.UpsManufacturer + " " + temp.UpsName;
                guid = temp.Guid ?? "";
                return true;
            }

            // Boards, loads, switching devices and other kinds reach here with their own Guid and
            // no catalogue object. They are grouped, but `FillProductTree` does not show them.
            return true;
        }

        /// <summary>
        /// Maps a component's runtime class to its kind. The tests run in order and the first match
        /// wins, so if one of these classes derives from another, the earlier test decides. A cable
        /// counts as `Cable` when it has no product or a cable product, and as `BusbarTrunking`
        /// when it carries a busbar product. Any other cable product, or an unlisted class, throws
        /// `NotImplementedException`.
        /// </summary>
        private CircuitObjectType DetermineType(FebObject fo)
        {
            CircuitCable cableAsFebObject = fo as CircuitCable;
            if (cableAsFebObject != null)
            {
                if (cableAsFebObject.CableBts == null || cableAsFebObject.CableBts is CableApplied)
                {
                    return CircuitObjectType.Cable;
                }
                if (cableAsFebObject.CableBts is BtsApplied)
                {
                    return CircuitObjectType.BusbarTrunking;
                }
                throw new NotImplementedException();
            }

            if (fo is CircuitBusbarTrunking)
            {
                return CircuitObjectType.BusbarTrunking;
            }
            if (fo is CircuitProtectiveDevice)
            {
                return CircuitObjectType.ProtectiveDevice;
            }
            if (fo is CircuitUps)
            {
                return CircuitObjectType.UPS;
            }
            if (fo is CircuitTransformer)
            {
                return CircuitObjectType.Transformer;
            }
            if (fo is CircuitBellTransformer)
            {
                return CircuitObjectType.BellTransformer;
            }
            if (fo is DistributionBoard)
            {
                return CircuitObjectType.DistributionBoard;
            }
            if (fo is CircuitBusbarTrunking)
            {
                return CircuitObjectType.BusbarTrunking;
            }
            if (fo is GroupNode)
            {
                return CircuitObjectType.GroupNode;
            }
            if (fo is BranchNode)
            {
                return CircuitObjectType.BranchNode;
            }
            if (fo is JunctionBox)
            {
                return CircuitObjectType.JunctionBox;
            }
            if (fo is CircuitLoadSwitchDisconnector)
            {
                return CircuitObjectType.LoadSwitchDisconnector;
            }
            if (fo is CircuitContactor)
            {
                return CircuitObjectType.Contactor;
            }
            if (fo is CircuitRCD)
            {
                return CircuitObjectType.RCD;
            }
            if (fo is CircuitDisconnector)
            {
                return CircuitObjectType.Disconnector;
            }
            if (fo is CircuitRCM)
            {
                return CircuitObjectType.RCM;
            }
            if (fo is CircuitMeter)
            {
                return CircuitObjectType.Meter;
            }
            if (fo is CircuitSPD)
            {
                return CircuitObjectType.SPD;
            }
            if (fo is CircuitLoadSwitch)
            {
                return CircuitObjectType.LoadSwitch;
            }
            if (fo is CircuitDistributedLoad)
            {
                return CircuitObjectType.DistributedLoad;
            }
            if (fo is CircuitVariableLoad)
            {
                return CircuitObjectType.VariableLoad;
            }
            if (fo is CircuitFixedLoad)
            {
                return CircuitObjectType.FixedLoad;
            }
            if (fo is CircuitMotorLoad)
            {
                return CircuitObjectType.Motor;
            }
            if (fo is CircuitControlLoad)
            {
                return CircuitObjectType.ControlLoad;
            }
            if (fo is CircuitRingLoad)
            {
                return CircuitObjectType.RingLoad;
            }
            if (fo is CircuitSpareCircuit)
            {
                return CircuitObjectType.SpareCircuit;
            }
            if (fo is CircuitGenerator)
            {
                return CircuitObjectType.Generator;
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads the icons once per process from the `PlantOverviewIcons` resources for the current
        /// culture, with fallback to parent cultures. Only bitmap entries whose names start with
        /// the prefix are kept, each stored under its name without the prefix. For example,
        /// "PlantOverview_TreeViewIcon_Error" is stored as "Error", the key the errors tree uses.
        /// </summary>
        static public ImageList TreeViewIcons
        {
            get
            {
                if (_treeViewIcons == null)
                {
                    string prefix = "PlantOverview_TreeViewIcon_";
                    _treeViewIcons = new ImageList();
                    foreach (System.Collections.DictionaryEntry temp in PlantOverviewIcons.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true))
                    {
                        // Non-bitmap resources in the same set are skipped.
                        if (temp.Value.GetType() != typeof(Bitmap))
                        {
                            continue;
                        }

                        if (((string)temp.Key).StartsWith(prefix))
                        {
                            string key = ((string)temp.Key).Substring(prefix.Length);
                            _treeViewIcons.Images.Add(key, temp.Value as Bitmap);
                        }
                    }
                }

                return _treeViewIcons;
            }
        }

        /// <summary>
        /// The font is released here because it is not registered in `components`. The static icon
        /// list is shared by every instance of the form and is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tagFont.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcCategories = new System.Windows.Forms.TabControl();
            this.tpStructure = new System.Windows.Forms.TabPage();
            this.tvStructure = new System.Windows.Forms.TreeView();
            this.tpProducts = new System.Windows.Forms.TabPage();
            this.tvProducts = new System.Windows.Forms.TreeView();
            this.tpErrorsAndWarnings = new System.Windows.Forms.TabPage();
            this.tvErrorsAndWarnings = new System.Windows.Forms.TreeView();
            this.rtbContent = new System.Windows.Forms.RichTextBox();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.dgvUps = new System.Windows.Forms.DataGridView();
            this.manufacturerDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upsStaticSwitchDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceUps_VM = new System.Windows.Forms.BindingSource(this.components);
            this.dgvGenerator = new System.Windows.Forms.DataGridView();
            this.manufacturerDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voltageRegulatorDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceGenerator_VM = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTrafo = new System.Windows.Forms.DataGridView();
            this.manufacturerDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedTotalPowerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceTrafo_VM = new System.Windows.Forms.BindingSource(this.components);
            this.dgvProtectiveDeviceData = new System.Windows.Forms.DataGridView();
            this.manufacturerDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tuTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buRatedInDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.performanceClassDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratedInProtectionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindOfDeviceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trippingCurveDesignationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poleCombinationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gTINDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePdData_VM = new System.Windows.Forms.BindingSource(this.components);
            this.dgvCableData = new System.Windows.Forms.DataGridView();
            this.manufacturerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articleNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLengthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfInstancesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceCableBbtData_VM = new System.Windows.Forms.BindingSource(this.components);
            this.tcCategories.SuspendLayout();
            this.tpStructure.SuspendLayout();
            this.tpProducts.SuspendLayout();
            this.tpErrorsAndWarnings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUps_VM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGenerator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGenerator_VM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrafo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrafo_VM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProtectiveDeviceData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePdData_VM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCableData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCableBbtData_VM)).BeginInit();
            this.SuspendLayout();
            // 
            // tcCategories
            // 
            this.tcCategories.Controls.Add(this.tpStructure);
            this.tcCategories.Controls.Add(this.tpProducts);
            this.tcCategories.Controls.Add(this.tpErrorsAndWarnings);
            this.tcCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCategories.Location = new System.Drawing.Point(0, 0);
            this.tcCategories.Name = "tcCategories";
            this.tcCategories.SelectedIndex = 0;
            this.tcCategories.Size = new System.Drawing.Size(503, 726);
            this.tcCategories.TabIndex = 0;
            // 
            // tpStructure
            // 
            this.tpStructure.Controls.Add(this.tvStructure);
            this.tpStructure.Location = new System.Drawing.Point(4, 22);
            this.tpStructure.Name = "tpStructure";
            this.tpStructure.Padding = new System.Windows.Forms.Padding(3);
            this.tpStructure.Size = new System.Drawing.Size(495, 700);
            this.tpStructure.TabIndex = 1;
            this.tpStructure.Text = "Structure view";
            this.tpStructure.UseVisualStyleBackColor = true;
            // 
            // tvStructure
            // 
            this.tvStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStructure.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvStructure.Location = new System.Drawing.Point(3, 3);
            this.tvStructure.Name = "tvStructure";
            this.tvStructure.Size = new System.Drawing.Size(489, 694);
            this.tvStructure.TabIndex = 0;
            this.tvStructure.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvStructure_DrawNode);
            this.tvStructure.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStructure_AfterSelect);
            // 
            // tpProducts
            // 
            this.tpProducts.Controls.Add(this.tvProducts);
            this.tpProducts.Location = new System.Drawing.Point(4, 22);
            this.tpProducts.Name = "tpProducts";
            this.tpProducts.Padding = new System.Windows.Forms.Padding(3);
            this.tpProducts.Size = new System.Drawing.Size(317, 700);
            this.tpProducts.TabIndex = 0;
            this.tpProducts.Text = "Product view";
            this.tpProducts.UseVisualStyleBackColor = true;
            // 
            // tvProducts
            // 
            this.tvProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProducts.Location = new System.Drawing.Point(3, 3);
            this.tvProducts.Name = "tvProducts";
            this.tvProducts.Size = new System.Drawing.Size(311, 694);
            this.tvProducts.TabIndex = 0;
            this.tvProducts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProducts_AfterSelect);
            // 
            // tpErrorsAndWarnings
            // 
            this.tpErrorsAndWarnings.Controls.Add(this.tvErrorsAndWarnings);
            this.tpErrorsAndWarnings.Location = new System.Drawing.Point(4, 22);
            this.tpErrorsAndWarnings.Name = "tpErrorsAndWarnings";
            this.tpErrorsAndWarnings.Size = new System.Drawing.Size(495, 700);
            this.tpErrorsAndWarnings.TabIndex = 2;
            this.tpErrorsAndWarnings.Text = "Errors and Warnings";
            this.tpErrorsAndWarnings.UseVisualStyleBackColor = true;
            // 
            // tvErrorsAndWarnings
            // 
            this.tvErrorsAndWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvErrorsAndWarnings.Location = new System.Drawing.Point(0, 0);
            this.tvErrorsAndWarnings.Name = "tvErrorsAndWarnings";
            this.tvErrorsAndWarnings.Size = new System.Drawing.Size(495, 700);
            this.tvErrorsAndWarnings.TabIndex = 1;
            this.tvErrorsAndWarnings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvErrorsAndWarnings_AfterSelect);
            // 
            // rtbContent
            // 
            this.rtbContent.Location = new System.Drawing.Point(39, 81);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.Size = new System.Drawing.Size(493, 128);
            this.rtbContent.TabIndex = 1;
            this.rtbContent.Text = "";
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tcCategories);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.dgvUps);
            this.scMain.Panel2.Controls.Add(this.dgvGenerator);
            this.scMain.Panel2.Controls.Add(this.dgvTrafo);
            this.scMain.Panel2.Controls.Add(this.dgvProtectiveDeviceData);
            this.scMain.Panel2.Controls.Add(this.dgvCableData);
            this.scMain.Panel2.Controls.Add(this.rtbContent);
            this.scMain.Size = new System.Drawing.Size(1006, 726);
            this.scMain.SplitterDistance = 503;
            this.scMain.TabIndex = 2;
            // 
            // dgvUps
            // 
            this.dgvUps.AllowUserToAddRows = false;
            this.dgvUps.AllowUserToDeleteRows = false;
            this.dgvUps.AutoGenerateColumns = false;
            this.dgvUps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.manufacturerDataGridViewTextBoxColumn4,
            this.typeDataGridViewTextBoxColumn2,
            this.ratedTotalPowerDataGridViewTextBoxColumn2,
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1,
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1,
            this.upsStaticSwitchDataGridViewCheckBoxColumn,
            this.numberOfInstancesDataGridViewTextBoxColumn4});
            this.dgvUps.DataSource = this.bindingSourceUps_VM;
            this.dgvUps.Location = new System.Drawing.Point(246, 494);
            this.dgvUps.Name = "dgvUps";
            this.dgvUps.ReadOnly = true;
            this.dgvUps.Size = new System.Drawing.Size(419, 150);
            this.dgvUps.TabIndex = 6;
            // 
            // manufacturerDataGridViewTextBoxColumn4
            // 
            this.manufacturerDataGridViewTextBoxColumn4.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn4.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn4.Name = "manufacturerDataGridViewTextBoxColumn4";
            this.manufacturerDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // typeDataGridViewTextBoxColumn2
            // 
            this.typeDataGridViewTextBoxColumn2.DataPropertyName = "Type";
            this.typeDataGridViewTextBoxColumn2.HeaderText = "Type";
            this.typeDataGridViewTextBoxColumn2.Name = "typeDataGridViewTextBoxColumn2";
            this.typeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn2
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn2.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn2.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn2.Name = "ratedTotalPowerDataGridViewTextBoxColumn2";
            this.ratedTotalPowerDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // ratedVoltagePrimaryDataGridViewTextBoxColumn1
            // 
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.DataPropertyName = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.HeaderText = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.Name = "ratedVoltagePrimaryDataGridViewTextBoxColumn1";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedVoltageSecondaryDataGridViewTextBoxColumn1
            // 
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.DataPropertyName = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.HeaderText = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.Name = "ratedVoltageSecondaryDataGridViewTextBoxColumn1";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // upsStaticSwitchDataGridViewCheckBoxColumn
            // 
            this.upsStaticSwitchDataGridViewCheckBoxColumn.DataPropertyName = "UpsStaticSwitch";
            this.upsStaticSwitchDataGridViewCheckBoxColumn.HeaderText = "UpsStaticSwitch";
            this.upsStaticSwitchDataGridViewCheckBoxColumn.Name = "upsStaticSwitchDataGridViewCheckBoxColumn";
            this.upsStaticSwitchDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn4
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn4.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn4.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn4.Name = "numberOfInstancesDataGridViewTextBoxColumn4";
            this.numberOfInstancesDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // bindingSourceUps_VM
            // 
            this.bindingSourceUps_VM.DataSource = typeof(IxdeDex.UpsData_VM);
            // 
            // dgvGenerator
            // 
            this.dgvGenerator.AllowUserToAddRows = false;
            this.dgvGenerator.AllowUserToDeleteRows = false;
            this.dgvGenerator.AutoGenerateColumns = false;
            this.dgvGenerator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGenerator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.manufacturerDataGridViewTextBoxColumn3,
            this.typeDataGridViewTextBoxColumn1,
            this.ratedTotalPowerDataGridViewTextBoxColumn1,
            this.ratedVoltageDataGridViewTextBoxColumn,
            this.voltageRegulatorDataGridViewCheckBoxColumn,
            this.numberOfInstancesDataGridViewTextBoxColumn3});
            this.dgvGenerator.DataSource = this.bindingSourceGenerator_VM;
            this.dgvGenerator.Location = new System.Drawing.Point(197, 408);
            this.dgvGenerator.Name = "dgvGenerator";
            this.dgvGenerator.ReadOnly = true;
            this.dgvGenerator.Size = new System.Drawing.Size(424, 150);
            this.dgvGenerator.TabIndex = 5;
            // 
            // manufacturerDataGridViewTextBoxColumn3
            // 
            this.manufacturerDataGridViewTextBoxColumn3.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn3.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn3.Name = "manufacturerDataGridViewTextBoxColumn3";
            this.manufacturerDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // typeDataGridViewTextBoxColumn1
            // 
            this.typeDataGridViewTextBoxColumn1.DataPropertyName = "Type";
            this.typeDataGridViewTextBoxColumn1.HeaderText = "Type";
            this.typeDataGridViewTextBoxColumn1.Name = "typeDataGridViewTextBoxColumn1";
            this.typeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn1
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn1.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn1.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn1.Name = "ratedTotalPowerDataGridViewTextBoxColumn1";
            this.ratedTotalPowerDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ratedVoltageDataGridViewTextBoxColumn
            // 
            this.ratedVoltageDataGridViewTextBoxColumn.DataPropertyName = "RatedVoltage";
            this.ratedVoltageDataGridViewTextBoxColumn.HeaderText = "RatedVoltage";
            this.ratedVoltageDataGridViewTextBoxColumn.Name = "ratedVoltageDataGridViewTextBoxColumn";
            this.ratedVoltageDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // voltageRegulatorDataGridViewCheckBoxColumn
            // 
            this.voltageRegulatorDataGridViewCheckBoxColumn.DataPropertyName = "VoltageRegulator";
            this.voltageRegulatorDataGridViewCheckBoxColumn.HeaderText = "VoltageRegulator";
            this.voltageRegulatorDataGridViewCheckBoxColumn.Name = "voltageRegulatorDataGridViewCheckBoxColumn";
            this.voltageRegulatorDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn3
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn3.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn3.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn3.Name = "numberOfInstancesDataGridViewTextBoxColumn3";
            this.numberOfInstancesDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // bindingSourceGenerator_VM
            // 
            this.bindingSourceGenerator_VM.DataSource = typeof(IxdeDex.GeneratorData_VM);
            // 
            // dgvTrafo
            // 
            this.dgvTrafo.AllowUserToAddRows = false;
            this.dgvTrafo.AllowUserToDeleteRows = false;
            this.dgvTrafo.AutoGenerateColumns = false;
            this.dgvTrafo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrafo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.manufacturerDataGridViewTextBoxColumn2,
            this.typeDataGridViewTextBoxColumn,
            this.ratedTotalPowerDataGridViewTextBoxColumn,
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn,
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn,
            this.numberOfInstancesDataGridViewTextBoxColumn2});
            this.dgvTrafo.DataSource = this.bindingSourceTrafo_VM;
            this.dgvTrafo.Location = new System.Drawing.Point(150, 338);
            this.dgvTrafo.Name = "dgvTrafo";
            this.dgvTrafo.ReadOnly = true;
            this.dgvTrafo.Size = new System.Drawing.Size(427, 150);
            this.dgvTrafo.TabIndex = 4;
            // 
            // manufacturerDataGridViewTextBoxColumn2
            // 
            this.manufacturerDataGridViewTextBoxColumn2.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn2.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn2.Name = "manufacturerDataGridViewTextBoxColumn2";
            this.manufacturerDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // typeDataGridViewTextBoxColumn
            // 
            this.typeDataGridViewTextBoxColumn.DataPropertyName = "Type";
            this.typeDataGridViewTextBoxColumn.HeaderText = "Type";
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            this.typeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedTotalPowerDataGridViewTextBoxColumn
            // 
            this.ratedTotalPowerDataGridViewTextBoxColumn.DataPropertyName = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn.HeaderText = "RatedTotalPower";
            this.ratedTotalPowerDataGridViewTextBoxColumn.Name = "ratedTotalPowerDataGridViewTextBoxColumn";
            this.ratedTotalPowerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedVoltagePrimaryDataGridViewTextBoxColumn
            // 
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.DataPropertyName = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.HeaderText = "RatedVoltagePrimary";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.Name = "ratedVoltagePrimaryDataGridViewTextBoxColumn";
            this.ratedVoltagePrimaryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedVoltageSecondaryDataGridViewTextBoxColumn
            // 
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.DataPropertyName = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.HeaderText = "RatedVoltageSecondary";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.Name = "ratedVoltageSecondaryDataGridViewTextBoxColumn";
            this.ratedVoltageSecondaryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn2
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn2.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn2.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn2.Name = "numberOfInstancesDataGridViewTextBoxColumn2";
            this.numberOfInstancesDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // bindingSourceTrafo_VM
            // 
            this.bindingSourceTrafo_VM.DataSource = typeof(IxdeDex.TrafoData_VM);
            // 
            // dgvProtectiveDeviceData
            // 
            this.dgvProtectiveDeviceData.AllowUserToAddRows = false;
            this.dgvProtectiveDeviceData.AllowUserToDeleteRows = false;
            this.dgvProtectiveDeviceData.AutoGenerateColumns = false;
            this.dgvProtectiveDeviceData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProtectiveDeviceData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.manufacturerDataGridViewTextBoxColumn1,
            this.buTypeDataGridViewTextBoxColumn,
            this.tuTypeDataGridViewTextBoxColumn,
            this.buRatedInDataGridViewTextBoxColumn,
            this.performanceClassDataGridViewTextBoxColumn,
            this.ratedInProtectionDataGridViewTextBoxColumn,
            this.kindOfDeviceDataGridViewTextBoxColumn,
            this.trippingCurveDesignationDataGridViewTextBoxColumn,
            this.poleCombinationDataGridViewTextBoxColumn,
            this.gTINDataGridViewTextBoxColumn,
            this.articleNumberDataGridViewTextBoxColumn1,
            this.numberOfInstancesDataGridViewTextBoxColumn1});
            this.dgvProtectiveDeviceData.DataSource = this.bindingSourcePdData_VM;
            this.dgvProtectiveDeviceData.Location = new System.Drawing.Point(118, 252);
            this.dgvProtectiveDeviceData.Name = "dgvProtectiveDeviceData";
            this.dgvProtectiveDeviceData.ReadOnly = true;
            this.dgvProtectiveDeviceData.Size = new System.Drawing.Size(425, 150);
            this.dgvProtectiveDeviceData.TabIndex = 3;
            // 
            // manufacturerDataGridViewTextBoxColumn1
            // 
            this.manufacturerDataGridViewTextBoxColumn1.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn1.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn1.Name = "manufacturerDataGridViewTextBoxColumn1";
            this.manufacturerDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // buTypeDataGridViewTextBoxColumn
            // 
            this.buTypeDataGridViewTextBoxColumn.DataPropertyName = "BuType";
            this.buTypeDataGridViewTextBoxColumn.HeaderText = "BuType";
            this.buTypeDataGridViewTextBoxColumn.Name = "buTypeDataGridViewTextBoxColumn";
            this.buTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tuTypeDataGridViewTextBoxColumn
            // 
            this.tuTypeDataGridViewTextBoxColumn.DataPropertyName = "TuType";
            this.tuTypeDataGridViewTextBoxColumn.HeaderText = "TuType";
            this.tuTypeDataGridViewTextBoxColumn.Name = "tuTypeDataGridViewTextBoxColumn";
            this.tuTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buRatedInDataGridViewTextBoxColumn
            // 
            this.buRatedInDataGridViewTextBoxColumn.DataPropertyName = "BuRatedIn";
            this.buRatedInDataGridViewTextBoxColumn.HeaderText = "BuRatedIn";
            this.buRatedInDataGridViewTextBoxColumn.Name = "buRatedInDataGridViewTextBoxColumn";
            this.buRatedInDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // performanceClassDataGridViewTextBoxColumn
            // 
            this.performanceClassDataGridViewTextBoxColumn.DataPropertyName = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn.HeaderText = "PerformanceClass";
            this.performanceClassDataGridViewTextBoxColumn.Name = "performanceClassDataGridViewTextBoxColumn";
            this.performanceClassDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratedInProtectionDataGridViewTextBoxColumn
            // 
            this.ratedInProtectionDataGridViewTextBoxColumn.DataPropertyName = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn.HeaderText = "RatedInProtection";
            this.ratedInProtectionDataGridViewTextBoxColumn.Name = "ratedInProtectionDataGridViewTextBoxColumn";
            this.ratedInProtectionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kindOfDeviceDataGridViewTextBoxColumn
            // 
            this.kindOfDeviceDataGridViewTextBoxColumn.DataPropertyName = "KindOfDevice";
            this.kindOfDeviceDataGridViewTextBoxColumn.HeaderText = "KindOfDevice";
            this.kindOfDeviceDataGridViewTextBoxColumn.Name = "kindOfDeviceDataGridViewTextBoxColumn";
            this.kindOfDeviceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // trippingCurveDesignationDataGridViewTextBoxColumn
            // 
            this.trippingCurveDesignationDataGridViewTextBoxColumn.DataPropertyName = "TrippingCurveDesignation";
            this.trippingCurveDesignationDataGridViewTextBoxColumn.HeaderText = "TrippingCurveDesignation";
            this.trippingCurveDesignationDataGridViewTextBoxColumn.Name = "trippingCurveDesignationDataGridViewTextBoxColumn";
            this.trippingCurveDesignationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // poleCombinationDataGridViewTextBoxColumn
            // 
            this.poleCombinationDataGridViewTextBoxColumn.DataPropertyName = "PoleCombination";
            this.poleCombinationDataGridViewTextBoxColumn.HeaderText = "PoleCombination";
            this.poleCombinationDataGridViewTextBoxColumn.Name = "poleCombinationDataGridViewTextBoxColumn";
            this.poleCombinationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gTINDataGridViewTextBoxColumn
            // 
            this.gTINDataGridViewTextBoxColumn.DataPropertyName = "GTIN";
            this.gTINDataGridViewTextBoxColumn.HeaderText = "GTIN";
            this.gTINDataGridViewTextBoxColumn.Name = "gTINDataGridViewTextBoxColumn";
            this.gTINDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn1
            // 
            this.articleNumberDataGridViewTextBoxColumn1.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn1.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn1.Name = "articleNumberDataGridViewTextBoxColumn1";
            this.articleNumberDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn1
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn1.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn1.Name = "numberOfInstancesDataGridViewTextBoxColumn1";
            this.numberOfInstancesDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bindingSourcePdData_VM
            // 
            this.bindingSourcePdData_VM.DataSource = typeof(IxdeDex.PdData_VM);
            // 
            // dgvCableData
            // 
            this.dgvCableData.AllowUserToAddRows = false;
            this.dgvCableData.AllowUserToDeleteRows = false;
            this.dgvCableData.AutoGenerateColumns = false;
            this.dgvCableData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCableData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.manufacturerDataGridViewTextBoxColumn,
            this.Name,
            this.articleNumberDataGridViewTextBoxColumn,
            this.totalLengthDataGridViewTextBoxColumn,
            this.numberOfInstancesDataGridViewTextBoxColumn});
            this.dgvCableData.DataSource = this.bindingSourceCableBbtData_VM;
            this.dgvCableData.Location = new System.Drawing.Point(80, 166);
            this.dgvCableData.Name = "dgvCableData";
            this.dgvCableData.ReadOnly = true;
            this.dgvCableData.Size = new System.Drawing.Size(403, 166);
            this.dgvCableData.TabIndex = 2;
            // 
            // manufacturerDataGridViewTextBoxColumn
            // 
            this.manufacturerDataGridViewTextBoxColumn.DataPropertyName = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.HeaderText = "Manufacturer";
            this.manufacturerDataGridViewTextBoxColumn.Name = "manufacturerDataGridViewTextBoxColumn";
            this.manufacturerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Name
            // 
            this.Name.DataPropertyName = "Name";
            this.Name.HeaderText = "Name";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            // 
            // articleNumberDataGridViewTextBoxColumn
            // 
            this.articleNumberDataGridViewTextBoxColumn.DataPropertyName = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn.HeaderText = "ArticleNumber";
            this.articleNumberDataGridViewTextBoxColumn.Name = "articleNumberDataGridViewTextBoxColumn";
            this.articleNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalLengthDataGridViewTextBoxColumn
            // 
            this.totalLengthDataGridViewTextBoxColumn.DataPropertyName = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn.HeaderText = "TotalLength";
            this.totalLengthDataGridViewTextBoxColumn.Name = "totalLengthDataGridViewTextBoxColumn";
            this.totalLengthDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numberOfInstancesDataGridViewTextBoxColumn
            // 
            this.numberOfInstancesDataGridViewTextBoxColumn.DataPropertyName = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn.HeaderText = "NumberOfInstances";
            this.numberOfInstancesDataGridViewTextBoxColumn.Name = "numberOfInstancesDataGridViewTextBoxColumn";
            this.numberOfInstancesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bindingSourceCableBbtData_VM
            // 
            this.bindingSourceCableBbtData_VM.DataSource = typeof(IxdeDex.CableBbtData_VM);
            // 
            // PlantOverviewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 726);
            this.Controls.Add(this.scMain);
            this.ShowIcon = false;
            this.Text = "Plant overview";
            this.tcCategories.ResumeLayout(false);
            this.tpStructure.ResumeLayout(false);
            this.tpProducts.ResumeLayout(false);
            this.tpErrorsAndWarnings.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUps_VM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGenerator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGenerator_VM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrafo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTrafo_VM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProtectiveDeviceData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePdData_VM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCableData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCableBbtData_VM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
