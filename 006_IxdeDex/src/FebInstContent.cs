/*
 * Shows what a plant contains in two trees. The product view groups protective devices, cables,
 * busbar trunking, transformers, generators and UPS units by type, and lists under each entry the
 * circuits that use it. The structure view mirrors the hierarchy of distribution boards and
 * circuits, starting at the plant's start distribution board. FebPlant must be assigned before the
 * form loads, because the Load handler and FillTree both read it. Load first sets the
 * DistributorText and CircuitText label prefixes, then calls FillTree, whose helpers use those
 * prefixes in node labels. Each tree node's Tag holds the object it represents: a list, a count
 * entry, a circuit or a distributor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace IxdeDex
{
	public partial class FebInstContent : FebDokBaseForm
	{
		private List<TreeNode> SearchNodes;

		private int SearchNodeIndex;

		/// <summary>
		/// Text placed before a distributor's reference designation in product-view circuit labels.
		/// Load sets it to empty, so labels begin directly with the designation.
		/// </summary>
		private string DistributorText;

		/// <summary>
		/// Localized circuit caption followed by ": ", set in Load. It goes in front of a circuit's
		/// reference designation when the label is built from a named distributor.
		/// </summary>
		private string CircuitText;

		/// <summary>
		/// Designer component container, also handed to Standard in the constructor.
		/// </summary>
		private IContainer components;

		private FebButton btnSearchCircuit;

		private FebEdit txtSearch;

		private Label label1;

		private FebButton btnClose;

		private BindingSource cableAppliedVMBindingSource;

		private BindingSource btsAppliedVMBindingSource;

		private BindingSource pdAppliedVMBindingSource;

		private ContextMenuStrip contextMenuStripTree;

		private ToolStripMenuItem editDataToolStripMenuItem;

		private ToolStripMenuItem viewDataToolStripMenuItem;

		private ContextMenuStrip contextMenuStripGrid;

		private ToolStripMenuItem viewDataToolStripMenuItemGrid;

		private ToolStripMenuItem exportListToolStripMenuItem;

		private ToolStripMenuItem editDistributionboardCircuitToolStripMenuItem;

		private ToolStripMenuItem exportAllToolStripMenuItem;

		private ToolStripMenuItem expandToolStripMenuItem;

		private ToolStripMenuItem collapseToolStripMenuItem;

		private FebButton btnSearchPrevious;

		private FebButton btnSearchNext;

		private BindingSource transformerAppliedBindingSource;

		private BindingSource generatorAppliedBindingSource;

		private BindingSource upsAppliedBindingSource;

		private TabControl tabControl2;

		private TabPage tabPage_Product;

		private SplitContainer splitContainer1;

		private TreeView treeView_Product;

		private TabControl tabControl1;

		private TabPage tabPageCable;

		private DataGridView dataGrid_Cable;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn totalLengthDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn cableIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn;

		private TabPage tabPageBusbar;

		private DataGridView dataGrid_Bts;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn totalLengthDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn btsIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn1;

		private TabPage tabPagePD;

		private DataGridView dataGrid_Pd;

		private DataGridViewTextBoxColumn noOfInstancesDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn breakerUnitTypeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn trippingUnitTypeDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn breakerUnitRatedInDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn performanceClassDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn ratedInProtectionDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn ratedResidualCurrentDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn kindOfDeviceDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn trippingCurveDesignationDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn poleCombinationDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn gTINDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn2;

		private TabPage tabPageTra;

		private DataGridView dataGrid_Tra;

		private DataGridViewTextBoxColumn NumberOfInstances;

		private DataGridViewTextBoxColumn TransformerManufacturer;

		private DataGridViewTextBoxColumn TransformerTypeDesignation;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn RatedVoltagePrimary;

		private DataGridViewTextBoxColumn RatedVoltageSecondary;

		private DataGridViewTextBoxColumn VectorGroup;

		private DataGridViewTextBoxColumn traDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn transformerManufacturerDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn transformerTypeDesignationDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn ratedVoltagePrimaryDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn ratedVoltageSecondaryDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn vectorGroupDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn2;

		private TabPage tabPageGen;

		private DataGridView dataGrid_Gen;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

		private DataGridViewTextBoxColumn GeneratorManufacturer;

		private DataGridViewTextBoxColumn GeneratorTypeDesignation;

		private DataGridViewTextBoxColumn RatedTotalPower;

		private DataGridViewTextBoxColumn RatedVoltage;

		private DataGridViewCheckBoxColumn VoltageRegulator;

		private DataGridViewTextBoxColumn genDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn generatorManufacturerDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn generatorTypeDesignationDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn ratedVoltageDataGridViewTextBoxColumn;

		private DataGridViewCheckBoxColumn voltageRegulatorDataGridViewCheckBoxColumn;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn3;

		private TabPage tabPageUps;

		private DataGridView dataGrid_Ups;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn4;

		private DataGridViewTextBoxColumn upsManufacturerDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn upsTypeDesignationDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn ratedVoltagePrimaryDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn ratedVoltageSecondaryDataGridViewTextBoxColumn1;

		private DataGridViewCheckBoxColumn upsStaticSwitchDataGridViewCheckBoxColumn;

		private TabPage tabPage_Structure;

		/// <summary>
		/// This grid and the other structure grids below are moved into splitContainer1.Panel2 at
		/// runtime by the Load handler.
		/// </summary>
		private DataGridView dataGridView_UpsStructure;

		private DataGridView dataGridView_GeneratorStructure;

		private DataGridView dataGridView_TransformerStructure;

		private DataGridView dataGridView_PdStructure;

		private DataGridView dataGridView_BtsStructure;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn62;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn60;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn68;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn67;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn66;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn65;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn82;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn76;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn75;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn74;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn73;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn72;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn97;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn94;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn93;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn92;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn90;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn89;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn87;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn86;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn83;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn108;

		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn107;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn106;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn105;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn104;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn103;

		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn102;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn101;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn100;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn99;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn98;

		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn114;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn113;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn112;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn111;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn110;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn109;

		private DataGridViewTextBoxColumn pdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn breakerUnitTypeDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn trippingUnitTypeDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn breakerUnitRatedInDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn performanceClassDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn ratedInProtectionDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn ratedResidualCurrentDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn kindOfDeviceDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn trippingCurveDesignationDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn poleCombinationDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn gTINDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn noOfInstancesDataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn btsDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn4;

		private DataGridViewTextBoxColumn btsIdDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn4;

		private DataGridViewTextBoxColumn totalLengthDataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn8;

		private TreeView treeView_Structure;

		private DataGridViewTextBoxColumn upsDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn upsManufacturerDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn upsTypeDesignationDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn ratedVoltagePrimaryDataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn ratedVoltageSecondaryDataGridViewTextBoxColumn2;

		private DataGridViewCheckBoxColumn upsStaticSwitchDataGridViewCheckBoxColumn1;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn5;

		private DataGridViewTextBoxColumn genDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn generatorManufacturerDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn generatorTypeDesignationDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn4;

		private DataGridViewTextBoxColumn ratedVoltageDataGridViewTextBoxColumn1;

		private DataGridViewCheckBoxColumn voltageRegulatorDataGridViewCheckBoxColumn1;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn6;

		private DataGridViewTextBoxColumn traDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn transformerManufacturerDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn transformerTypeDesignationDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn ratedTotalPowerDataGridViewTextBoxColumn5;

		private DataGridViewTextBoxColumn ratedVoltagePrimaryDataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn ratedVoltageSecondaryDataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn vectorGroupDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn7;

		private DataGridView dataGridView_CableStructure;

		private DataGridViewTextBoxColumn cableDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn manufacturerDataGridViewTextBoxColumn5;

		private DataGridViewTextBoxColumn cableIdDataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn articleNumberDataGridViewTextBoxColumn5;

		private DataGridViewTextBoxColumn totalLengthDataGridViewTextBoxColumn3;

		private DataGridViewTextBoxColumn numberOfInstancesDataGridViewTextBoxColumn9;

		/// <summary>
		/// Moved into splitContainer1.Panel2 by the Load handler, together with the structure
		/// grids.
		/// </summary>
		private RichTextBox rtbInstanceReport;

		private TreeNode TreeParentNode { get; set; }

		/// <summary>
		/// Root of treeView_Structure, created anew by every FillTree call after the tree is
		/// cleared. It is labelled with the start distribution board's reference designation.
		/// </summary>
		private TreeNode TreeRootStructure { get; set; }

		/// <summary>
		/// Root of treeView_Product, recreated on each FillTree call. Every product category node
		/// hangs beneath it.
		/// </summary>
		private TreeNode TreeRootProduct { get; set; }

		private TreeNode TreeNodeItem { get; set; }

		private CircuitDistributor SelCircuitDistributor { get; set; }

		public FebPlantView PlantView { get; set; }

		/// <summary>
		/// Plant whose contents are displayed. It must be set before the form is shown, because
		/// FebInstContent_Load and FillTree dereference it without a null check.
		/// </summary>
		public FebDokPlant FebPlant;

		private Font _boldFont;

		public FebInstContent()
		{
			// Designer setup has to run first, so that components and every control exist before
			// Standard and the size settings touch them.
			InitializeComponent();
			Standard(this, components);
			base.MaximizeBox = true;
			base.MinimizeBox = true;
			// In WinForms a zero Size means no limit. Together with the next line, this lets the
			// window be resized freely, matching the enabled maximize and minimize boxes.
			MaximumSize = new Size(0, 0);
			MinimumSize = new Size(0, 0);
		}

		private void FebInstContent_Load(object sender, EventArgs e)
		{
			// Appends the plant's name and edition to the caption set by the designer, so the
			// title reads "<caption>: <name and edition>".
			Text = Text + ": " + FebPlant.PlantMetadata.NameAndEdition;
			tabPageCable.BackColor = FebColors.DlgWindowBackgroundColour;
			tabPagePD.BackColor = FebColors.DlgWindowBackgroundColour;
			tabPageBusbar.BackColor = FebColors.DlgWindowBackgroundColour;
			// The circuit search button is hidden when the form opens.
			btnSearchCircuit.Visible = false;
			// An empty DistributorText means the recursive label builders start labels straight
			// with a distributor's designation.
			DistributorText = "";
			CircuitText = FebText.GetRCString("txt_Circuit") + ": ";
			tabControl1.Visible = true;
			// Re-parents the report box and the six structure grids into the second panel of
			// splitContainer1, so they are laid out in that panel rather than where the designer
			// placed them.
			rtbInstanceReport.Parent = splitContainer1.Panel2;
			dataGridView_CableStructure.Parent = splitContainer1.Panel2;
			dataGridView_BtsStructure.Parent = splitContainer1.Panel2;
			dataGridView_PdStructure.Parent = splitContainer1.Panel2;
			dataGridView_TransformerStructure.Parent = splitContainer1.Panel2;
			dataGridView_GeneratorStructure.Parent = splitContainer1.Panel2;
			dataGridView_UpsStructure.Parent = splitContainer1.Panel2;
			// Called last because the label prefixes set above are read while the tree nodes are
			// built.
			FillTree();
		}
		private void FillTree()
		{
			List<CircuitDistributor> circuitDistributors = new List<CircuitDistributor>();
			// The edit and view context-menu items are disabled every time the trees are rebuilt.
			editDataToolStripMenuItem.Enabled = false;
			viewDataToolStripMenuItem.Enabled = false;
			if (FebPlant.HighVoltageDistributionBoard != null)
			{
				circuitDistributors.Add(FebPlant.HighVoltageDistributionBoard);
			}
			FebPlant.StartDistributionBoard.AddToDistributorList(circuitDistributors, false);
			// Both trees are cleared first, so calling FillTree again replaces the nodes instead
			// of adding a second copy of each.
			treeView_Product.Nodes.Clear();
			treeView_Structure.Nodes.Clear();
			// The product root uses key "Products" and text "Product view". Its Tag is a plain
			// string, unlike the entity objects tagged on deeper nodes.
			TreeRootProduct = treeView_Product.Nodes.Add("Products", "Product view");
			TreeRootProduct.Tag = "Product view";
			// The call order fixes the order of the category nodes under the root. The
			// protective-device and cable helpers add a category only when its overview list is
			// non-empty.
			AddAllProtectiveDevices(TreeRootProduct);
			AddAllCables(TreeRootProduct);
			AddAllBts(TreeRootProduct);
			AddAllTransformers(TreeRootProduct);
			AddAllGenerators(TreeRootProduct);
			AddAllUPSs(TreeRootProduct);
			// The structure root carries the start board's designation, and FillCircuits then
			// builds the whole board hierarchy beneath it.
			TreeRootStructure = treeView_Structure.Nodes.Add("Structure", FebPlant.StartDistributionBoard.ReferenceDesignation);
			TreeRootStructure.Tag = "Structure view";
			FillCircuits(TreeRootStructure, FebPlant.StartDistributionBoard);
		}
		/// <summary>
		/// Walks a distributor's circuits depth first. A circuit that ends in another
		/// CircuitDistributor becomes a bold node, keyed by that distributor's Guid and tagged with
		/// the distributor, and the walk recurses into it. Any other circuit becomes a leaf node
		/// keyed by the circuit's Guid and tagged with the circuit. For example, board MDB with
		/// circuit C1 feeding board SDB1 (which holds circuit C3) and circuit C2 feeding a load
		/// gives: MDB → "Circuit: C1 Distribution board: SDB1" → "Circuit: C3", then MDB →
		/// "Circuit: C2".
		/// </summary>
		private void FillCircuits(TreeNode node, CircuitDistributor distributor)
		{
			foreach (FebCircuit dbCircuit in distributor.DbCircuits)
			{
				CircuitDistributor circuitTerminator = dbCircuit.CircuitTerminator as CircuitDistributor;
				if (circuitTerminator != null)
				{
					// The label names both the feeding circuit and the board it feeds, because
					// this node stands for the downstream board as well.
					string text = FebText.GetRCString("txt_Circuit") + ": " + dbCircuit.ReferenceDesignation + " " + FebText.GetRCString("txt_Distribution_board") + ": " + circuitTerminator.ReferenceDesignation;
					TreeNode treeNode = node.Nodes.Add(circuitTerminator.Guid, text);
					treeNode.Tag = circuitTerminator;
					treeNode.NodeFont = BoldFont;
					// Recursing here nests the downstream board's circuits under this node, so the
					// tree depth equals the board nesting depth.
					FillCircuits(treeNode, circuitTerminator);
				}
				else
				{
					TreeNode treeNode2 = node.Nodes.Add(dbCircuit.Guid, FebText.GetRCString("txt_Circuit") + ": " + dbCircuit.ReferenceDesignation);
					treeNode2.Tag = dbCircuit;
				}
			}
		}

		/// <summary>
		/// Adds the protective-device category to the product tree, or adds nothing when the
		/// overview list is empty. The early return avoids an empty category node.
		/// </summary>
		private void AddAllProtectiveDevices(TreeNode node)
		{
			if (FebPlant.OverviewLists.ListOfProtectiveDevices.Count <= 0)
			{
				return;
			}
			TreeNode treeNode = node.Nodes.Add("PD", FebText.GetRCString("txt_Protective_device"));
			treeNode.Tag = FebPlant.OverviewLists.ListOfProtectiveDevices;
			foreach (ProtectiveDeviceAppliedCount listOfProtectiveDevice in FebPlant.OverviewLists.ListOfProtectiveDevices)
			{
				// Each counted device becomes a node keyed by its applied instance's Guid and
				// labelled with its device type. The node's Tag keeps the count entry, not the
				// device.
				TreeNode treeNode2 = treeNode.Nodes.Add(listOfProtectiveDevice.ProtectiveDeviceAppliedInstance.Guid, listOfProtectiveDevice.ProtectiveDeviceAppliedInstance.ProtectiveDeviceType);
				treeNode2.Tag = listOfProtectiveDevice;
				// The search for circuits that use this device starts at the start distribution
				// board. The path prefix begins with that board's designation, prefixed by
				// DistributorText, which is empty after Load.
				AddAllProtectiveDevicesInDistributors(treeNode2, listOfProtectiveDevice.ProtectiveDeviceAppliedInstance, FebPlant.StartDistributionBoard, DistributorText + FebPlant.StartDistributionBoard.ReferenceDesignation);
			}
		}
		/// <summary>
		/// Appends one flat child under pdaNode for every circuit, at any depth below distributor,
		/// that uses pda. Matches are not nested by board. A first pass adds this distributor's own
		/// matching circuits, and a second pass recurses into each downstream distributor. At every
		/// level, a board's own circuits therefore appear before those of the boards it feeds.
		/// </summary>
		private void AddAllProtectiveDevicesInDistributors(TreeNode pdaNode, ProtectiveDeviceApplied pda, CircuitDistributor distributor, string preCircuitText)
		{
			foreach (FebCircuit dbCircuit in distributor.DbCircuits)
			{
				if (ProtectiveDeviceAppliedExistInCircuit(pda, dbCircuit))
				{
					// If the distributor has a non-blank designation, the label is "<board>  " +
					// CircuitText + "<circuit>", with two spaces. Otherwise the label extends the
					// inherited path with " => <circuit>". Example: MDB feeds an unnamed board
					// through circuit C1, and circuit C7 in that board uses pda. C7's label
					// becomes "MDB  " + CircuitText + "C1 => C7".
					string text = string.IsNullOrWhiteSpace(distributor.ReferenceDesignation) ? (preCircuitText + " => " + dbCircuit.ReferenceDesignation) : (DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + dbCircuit.ReferenceDesignation);
					// The node is keyed by the circuit's Guid and tagged with the circuit itself,
					// so the circuit can be reached from the node.
					pdaNode.Nodes.Add(dbCircuit.Guid, text).Tag = dbCircuit;
				}
			}
			foreach (FebCircuit dbCircuit2 in distributor.DbCircuits)
			{
				if (dbCircuit2.CircuitTerminator is CircuitDistributor)
				{
					// The path passed down is built by the same rule as a label at this level.
					// Circuits inside an unnamed downstream board can then still show which named
					// board and circuit feed them.
					AddAllProtectiveDevicesInDistributors(pdaNode, pda, (CircuitDistributor)dbCircuit2.CircuitTerminator, string.IsNullOrWhiteSpace(distributor.ReferenceDesignation) ? (preCircuitText + " => " + dbCircuit2.ReferenceDesignation) : (DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + dbCircuit2.ReferenceDesignation));
				}
			}
		}

		/// <summary>
		/// A circuit uses pda if pda is its short-circuit protective device or its UPS switch
		/// device. It also counts when pda is its overload device, but only if the overload device
		/// is not flagged as at the end. The casts to object force reference comparison, so the
		/// exact same applied instance must be referenced, and an equal-looking copy does not
		/// match. A missing device yields null through ?. and so does not match a non-null pda.
		/// </summary>
		private bool ProtectiveDeviceAppliedExistInCircuit(ProtectiveDeviceApplied pda, FebCircuit circuit)
		{
			if ((object)circuit.ShortCircuitCircuitProtectiveDevice?.ProtectiveDeviceUsed != pda && (object)circuit.UpsSwitchProtectiveDevice?.ProtectiveDeviceUsed != pda)
			{
				return (object)circuit.OverloadCircuitProtectiveDevice?.ProtectiveDeviceUsed == pda && !circuit.IsOverloadCircuitProtectiveDeviceAtEnd;
			}
			return true;
		}
		/// <summary>
		/// Builds the cable category the same way as the protective-device category. A node per
		/// counted cable is keyed by the used cable's Guid, labelled with its CableId and tagged
		/// with the count entry. Nothing is added when the cable list is empty.
		/// </summary>
		private void AddAllCables(TreeNode node)
		{
			if (FebPlant.OverviewLists.ListOfCables.Count > 0)
			{
				TreeNode treeNode = node.Nodes.Add("CABLE", FebText.GetRCString("txt_Cable"));
				treeNode.Tag = FebPlant.OverviewLists.ListOfCables;
				foreach (CableAppliedCount listOfCable in FebPlant.OverviewLists.ListOfCables)
				{
					TreeNode treeNode2 = treeNode.Nodes.Add(listOfCable.CableAppliedInstance.CableUsed.Guid, listOfCable.CableAppliedInstance.CableUsed.CableId);
					treeNode2.Tag = listOfCable;
					// The starting path prefix matches the protective-device case, so cable
					// circuit labels follow the same naming scheme from the start distribution
					// board down.
					AddAllCablesInDistributors(treeNode2, listOfCable.CableAppliedInstance, FebPlant.StartDistributionBoard, DistributorText + FebPlant.StartDistributionBoard.ReferenceDesignation);
				}
			}
		}
	}
}
