/*
 * Event handlers for two tree views on the form: a product tree and a structure tree. When a node
 * is selected, the type of its Tag decides which data grids are filled (cables, busbars,
 * protective devices, transformers, generators, UPSs), which tab page is shown and which edit,
 * view and distribution-board menu items are enabled. Right-clicking either tree first selects the
 * node under the cursor, which raises the matching AfterSelect handler. It then sets the expand
 * and collapse items and opens the one context menu both trees share. Selecting a circuit in the
 * structure tree also writes a tab-aligned text report through AppendListToRichTextBox. FillCables
 * and FillBts wrap entities in view models for their grids, and passing null empties the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using FebGui.WinForms;
using FebUtil;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Drawing;


namespace IxdeDex
{
    public partial class FebInstContent
    {
        // Själva selectionsmöjligheten i treeViewn
        private void treeView_Product_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // With no selection or an empty tree, SelCircuitDistributor is cleared so a
            // distributor picked earlier is not kept. The grids and menu items keep whatever state
            // the last selection gave them.
            if (treeView_Product.SelectedNode == null || treeView_Product.Nodes.Count == 0)
            {
                SelCircuitDistributor = null;
                return;
            }
            // The root node shows the whole plant through the shared FebPlant.OverviewLists, not
            // through a list built for one node. editDistributionboardCircuitToolStripMenuItem is
            // left as it was on this path.
            if (treeView_Product.SelectedNode == TreeRootProduct)
            {
                FillCables(FebPlant.OverviewLists.ListOfCables);
                FillBts(FebPlant.OverviewLists.ListOfBTSs);
                FillPds(FebPlant.OverviewLists.ListOfProtectiveDevices);
                FillTransformers(FebPlant.OverviewLists.ListOfTransformers);
                FillGenerators(FebPlant.OverviewLists.ListOfGenerators);
                FillUPSs(FebPlant.OverviewLists.ListOfUPSs);

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;

                return;
            }

            // The Tag checks run in order and the first match wins. Each branch fills one category
            // of grid, or several, and passes null to the rest so that no grid keeps rows from the
            // previous selection.
            if (treeView_Product.SelectedNode.Tag is CircuitDistributor)
            {
                // Värdet i selectedItem finns i tag:en
                SelCircuitDistributor = (CircuitDistributor)treeView_Product.SelectedNode.Tag;
                // A new FebOverviewLists is built for each selection and scoped to the chosen
                // distributor, so it holds only that distributor's items, not the plant totals.
                FebOverviewLists listOfCablesPdsBts = new FebOverviewLists();
                listOfCablesPdsBts.UpdateListOfCablesBtsPdsInDistributor(SelCircuitDistributor, false);
                FillCables(listOfCablesPdsBts.ListOfCables);
                FillBts(listOfCablesPdsBts.ListOfBTSs);
                FillPds(listOfCablesPdsBts.ListOfProtectiveDevices);
                FillTransformers(listOfCablesPdsBts.ListOfTransformers);
                FillGenerators(listOfCablesPdsBts.ListOfGenerators);
                FillUPSs(listOfCablesPdsBts.ListOfUPSs);

                // The menu caption joins two localized resource strings with a space: the edit
                // text followed by the distribution board text.
                editDataToolStripMenuItem.Text = string.Format("{0} {1}", FebText.GetRCString("txt_Edit_data"), FebText.GetRCString("txt_Distributionboard"));
                editDataToolStripMenuItem.Enabled  = true;
                viewDataToolStripMenuItem.Enabled  = false;

                editDistributionboardCircuitToolStripMenuItem.Enabled = true;

            }
            else if (treeView_Product.SelectedNode.Tag is List<ProtectiveDeviceAppliedCount>)
            {
                // A node whose Tag is a whole list shows only that category. SelectTab looks the
                // page up by its Name property and throws if no tab page has that name, so these
                // strings must match the designer names.
                FillPds((List<ProtectiveDeviceAppliedCount>)treeView_Product.SelectedNode.Tag);
                FillCables(null);
                FillBts(null);
                FillTransformers(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPagePD");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is List<CableAppliedCount>)
            {
                // Same pattern for a cable list node: only the cable grid is filled and the cable
                // tab is brought forward.
                FillCables((List<CableAppliedCount>)treeView_Product.SelectedNode.Tag);
                FillBts(null);
                FillPds(null);
                FillTransformers(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageCable");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is List<BtsAppliedCount>)
            {
                // Busbar list node: the other five grids are emptied and the busbar tab is
                // selected.
                FillBts((List<BtsAppliedCount>)treeView_Product.SelectedNode.Tag);
                FillPds(null);
                FillCables(null);
                FillTransformers(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageBusbar");
                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is List<TransformerAppliedCount>)
            {
                // Transformer list node: the transformer grid is filled from the Tag and the other
                // grids are cleared.
                FillTransformers((List<TransformerAppliedCount>)treeView_Product.SelectedNode.Tag);
                FillBts(null);
                FillPds(null);
                FillCables(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageTra");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is List<GeneratorAppliedCount>)
            {
                // Generator list node: the generator grid is filled and the generator tab is
                // selected.
                FillGenerators((List<GeneratorAppliedCount>)treeView_Product.SelectedNode.Tag);
                FillBts(null);
                FillPds(null);
                FillCables(null);
                FillTransformers(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageGen");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is List<UpsAppliedCount>)
            {
                // UPS list node: the UPS grid is filled and the UPS tab is selected.
                FillUPSs((List<UpsAppliedCount>)treeView_Product.SelectedNode.Tag);
                FillBts(null);
                FillPds(null);
                FillCables(null);
                FillGenerators(null);
                FillTransformers(null);
                tabControl1.SelectTab("tabPageUps");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is FebCircuit)
            {
                // A circuit node is read through its parent, so it must have a parent node. The
                // parent's Tag gives the single applied item, which is wrapped in a one-element
                // list because the Fill methods take lists. If the parent's Tag matches none of
                // these types, the grids keep their previous contents, but the menu items below
                // are still updated.
                if (treeView_Product.SelectedNode.Parent.Tag is CableAppliedCount)
                {
                    List<CableAppliedCount> listOfCables = new List<CableAppliedCount>();
                    listOfCables.Add((CableAppliedCount)treeView_Product.SelectedNode.Parent.Tag);
                    FillCables(listOfCables);
                    FillBts(null);
                    FillPds(null);
                    FillTransformers(null);
                    FillGenerators(null);
                    FillUPSs(null);
                    tabControl1.SelectTab("tabPageCable");
                }
                else if (treeView_Product.SelectedNode.Parent.Tag is BtsAppliedCount)
                {
                    List<BtsAppliedCount> listOfBtses = new List<BtsAppliedCount>();
                    listOfBtses.Add((BtsAppliedCount)treeView_Product.SelectedNode.Parent.Tag);
                    FillBts(listOfBtses);
                    FillPds(null);
                    FillCables(null);
                    FillTransformers(null);
                    FillGenerators(null);
                    FillUPSs(null);
                    tabControl1.SelectTab("tabPageBusbar");
                }
                else if (treeView_Product.SelectedNode.Parent.Tag is ProtectiveDeviceAppliedCount)
                {
                    List<ProtectiveDeviceAppliedCount> listOfPDs = new List<ProtectiveDeviceAppliedCount>();
                    listOfPDs.Add((ProtectiveDeviceAppliedCount)treeView_Product.SelectedNode.Parent.Tag);
                    FillPds(listOfPDs);
                    FillCables(null);
                    FillBts(null);
                    FillTransformers(null);
                    FillGenerators(null);
                    FillUPSs(null);
                    tabControl1.SelectTab("tabPagePD");
                }
                else if (treeView_Product.SelectedNode.Parent.Tag is TransformerAppliedCount)
                {
                    List<TransformerAppliedCount> ListOfTrafos = new List<TransformerAppliedCount>();
                    ListOfTrafos.Add((TransformerAppliedCount)treeView_Product.SelectedNode.Parent.Tag);
                    FillTransformers(ListOfTrafos);
                    FillBts(null);
                    FillPds(null);
                    FillCables(null);
                    FillGenerators(null);
                    FillUPSs(null);
                    tabControl1.SelectTab("tabPageTra");
                }
                else if (treeView_Product.SelectedNode.Parent.Tag is GeneratorAppliedCount)
                {
                    List<GeneratorAppliedCount> ListOfGenerators = new List<GeneratorAppliedCount>();
                    ListOfGenerators.Add((GeneratorAppliedCount)treeView_Product.SelectedNode.Parent.Tag);
                    FillGenerators(ListOfGenerators);
                    FillBts(null);
                    FillPds(null);
                    FillCables(null);
                    FillTransformers(null);
                    FillUPSs(null);
                    tabControl1.SelectTab("tabPageGen");
                }
                else if (treeView_Product.SelectedNode.Parent.Tag is UpsAppliedCount)
                {
                    List<UpsAppliedCount> ListOfUpses = new List<UpsAppliedCount>();
                    ListOfUpses.Add((UpsAppliedCount)treeView_Product.SelectedNode.Parent.Tag);
                    FillUPSs(ListOfUpses);
                    FillBts(null);
                    FillPds(null);
                    FillCables(null);
                    FillTransformers(null);
                    FillGenerators(null);
                    tabControl1.SelectTab("tabPageUps");
                }
                // This is reached for every circuit node, whichever parent branch ran. Edit is
                // enabled with the "circuit" caption and view is disabled.
                editDataToolStripMenuItem.Enabled  = true;
                editDataToolStripMenuItem.Text = string.Format("{0} {1}", FebText.GetRCString("txt_Edit_data"), FebText.GetRCString("txt_Circuit"));
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is CableAppliedCount)
            {
                // A single-item node is wrapped in a one-element list, shown alone and its tab is
                // selected. Only cable, busbar and protective device nodes enable the view item.
                // Transformer, generator and UPS nodes disable both view and edit.
                List<CableAppliedCount> listOfCables = new List<CableAppliedCount>();
                listOfCables.Add((CableAppliedCount)treeView_Product.SelectedNode.Tag);
                FillCables(listOfCables);
                FillBts(null);
                FillPds(null);
                FillTransformers(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageCable");

                 
                // View is enabled for a single cable; edit and the distribution-board item are
                // disabled.
                viewDataToolStripMenuItem.Enabled  = true;
                editDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is BtsAppliedCount)
            {
                List<BtsAppliedCount> listOfBtses = new List<BtsAppliedCount>();
                listOfBtses.Add((BtsAppliedCount)treeView_Product.SelectedNode.Tag);
                FillBts(listOfBtses);
                FillPds(null);
                FillCables(null);
                FillTransformers(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageBusbar");
                
                viewDataToolStripMenuItem.Enabled  = true;
                editDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is ProtectiveDeviceAppliedCount)
            {
                // A single protective device node follows the same steps as the cable and busbar
                // nodes, including enabling view.
                List<ProtectiveDeviceAppliedCount> ListOfPDs = new List<ProtectiveDeviceAppliedCount>();
                ListOfPDs.Add((ProtectiveDeviceAppliedCount)treeView_Product.SelectedNode.Tag);

                FillPds(ListOfPDs);
                FillCables(null);
                FillBts(null);
                FillTransformers(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPagePD");
               
                viewDataToolStripMenuItem.Enabled  = true;
                editDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is TransformerAppliedCount)
            {
                // Unlike the cable, busbar and protective device nodes, a single transformer node
                // leaves view disabled.
                List<TransformerAppliedCount> ListOfTrafos = new List<TransformerAppliedCount>();
                ListOfTrafos.Add((TransformerAppliedCount)treeView_Product.SelectedNode.Tag);
                
                FillTransformers(ListOfTrafos);
                FillBts(null);
                FillPds(null);
                FillCables(null);
                FillGenerators(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageTra");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is GeneratorAppliedCount)
            {
                // A single generator node fills only the generator grid, and all three menu items
                // are disabled.
                List<GeneratorAppliedCount> ListOfGenerators = new List<GeneratorAppliedCount>();
                ListOfGenerators.Add((GeneratorAppliedCount)treeView_Product.SelectedNode.Tag);
                
                FillGenerators(ListOfGenerators);
                FillBts(null);
                FillPds(null);
                FillCables(null);
                FillTransformers(null);
                FillUPSs(null);
                tabControl1.SelectTab("tabPageGen");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is UpsAppliedCount)
            {
                // A single UPS node fills only the UPS grid, and all three menu items are
                // disabled.
                List<UpsAppliedCount> ListOfUpses = new List<UpsAppliedCount>();
                ListOfUpses.Add((UpsAppliedCount)treeView_Product.SelectedNode.Tag);
                
                FillUPSs(ListOfUpses);
                FillBts(null);
                FillPds(null);
                FillCables(null);
                FillTransformers(null);
                FillGenerators(null);
                tabControl1.SelectTab("tabPageUps");

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else if (treeView_Product.SelectedNode.Tag is CircuitDistributor)
            {
                editDataToolStripMenuItem.Text = string.Format("{0} {1}", FebText.GetRCString("txt_Edit_data"), FebText.GetRCString("txt_Distributionboard"));
                editDataToolStripMenuItem.Enabled  = true;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = true;
            }
            else if (treeView_Product.SelectedNode.Tag is FebCircuit)
            {
                editDataToolStripMenuItem.Enabled  = true;
                editDataToolStripMenuItem.Text = string.Format("{0} {1}", FebText.GetRCString("txt_Edit_data"), FebText.GetRCString("txt_Circuit"));
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
            else
            {
                // Any other Tag, including null, disables all three menu items and leaves the
                // grids as they were.
                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;
                editDistributionboardCircuitToolStripMenuItem.Enabled = false;
            }
        }

        //This function is called to display contextMenuStrip at the position clicked.
        private void treeView_Product_MouseClick(object sender, MouseEventArgs e)
        {
            // Show menu only if the right mouse button is clicked.
            if (e.Button != MouseButtons.Right)
            {
                // Left and middle clicks end here, and normal selection is handled by AfterSelect.
                return;
            }

            // Sets the selected node and displays the menu item
            TreeViewHitTestInfo HitInfo = treeView_Product.HitTest(e.X, e.Y);
            // HitTest returns a null Node when the click lands on empty space. In that case the
            // selection and the enabled states from the previous click stay as they were, but the
            // menu is still shown.
            if (HitInfo.Node != null)
            {
                // Assigning SelectedNode raises AfterSelect for a newly selected node, so the
                // grids and menus update before the context menu opens.
                treeView_Product.SelectedNode = HitInfo.Node;
                // GetNodeCount(true) counts all descendants, so a value above zero means the node
                // has children. Expand is offered only for a collapsed node with children, and
                // collapse only for an expanded one. For a leaf node both are disabled.
                if (treeView_Product.SelectedNode.IsExpanded == false && treeView_Product.SelectedNode.GetNodeCount(true) > 0)
                {
                    expandToolStripMenuItem.Enabled = true;
                }
                else
                {
                    expandToolStripMenuItem.Enabled = false;
                }
                if (treeView_Product.SelectedNode.IsExpanded == true && treeView_Product.SelectedNode.GetNodeCount(true) > 0)
                {
                    collapseToolStripMenuItem.Enabled = true;
                }
                else
                {
                    collapseToolStripMenuItem.Enabled = false;
                }
            }

            // Finds the coordinates of the place at which the right mouse button was clicked.
            contextMenuStripTree.Show(((TreeView)sender), e.Location);
        }

        //This function is called to display contextMenuStrip at the position clicked.
        private void treeView_Structure_MouseClick(object sender, MouseEventArgs e)
        {
            // Show menu only if the right mouse button is clicked.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Sets the selected node and displays the menu item
            TreeViewHitTestInfo HitInfo = treeView_Structure.HitTest(e.X, e.Y);
            // Both trees drive the same expandToolStripMenuItem, collapseToolStripMenuItem and
            // contextMenuStripTree, so their enabled states reflect whichever tree was
            // right-clicked last.
            if (HitInfo.Node != null)
            {
                // Selecting the hit node raises treeView_Structure_AfterSelect, which sets up the
                // grids and report for this node.
                treeView_Structure.SelectedNode = HitInfo.Node;
                if (treeView_Structure.SelectedNode.IsExpanded == false && treeView_Structure.SelectedNode.GetNodeCount(true) > 0)
                {
                    expandToolStripMenuItem.Enabled = true;
                }
                else
                {
                    expandToolStripMenuItem.Enabled = false;
                }
                if (treeView_Structure.SelectedNode.IsExpanded == true && treeView_Structure.SelectedNode.GetNodeCount(true) > 0)
                {
                    collapseToolStripMenuItem.Enabled = true;
                }
                else
                {
                    collapseToolStripMenuItem.Enabled = false;
                }
            }

            // Finds the coordinates of the place at which the right mouse button was clicked.
            contextMenuStripTree.Show(((TreeView)sender), e.Location);
        }

        // Själva selectionsmöjligheten i treeViewn
        private void treeView_Structure_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Unlike the product tree handler, this guard does not clear SelCircuitDistributor.
            if (treeView_Structure.SelectedNode == null || treeView_Structure.Nodes.Count == 0)
            {
                return;
            }
            // TopNode is the first visible node in the scrolled view, not always the root. The tab
            // control starts out visible only when the selected node is that topmost visible node,
            // and the distributor and circuit branches below then overwrite this.
            if (treeView_Structure.TopNode == treeView_Structure.SelectedNode)
                tabControl1.Visible = true;
            else
                tabControl1.Visible = false;

            // The root shows plant-wide totals, as in the product tree, and returns before any Tag
            // is read.
            if (treeView_Structure.SelectedNode == TreeRootStructure)
            {
                FillCables(FebPlant.OverviewLists.ListOfCables);
                FillBts(FebPlant.OverviewLists.ListOfBTSs);
                FillPds(FebPlant.OverviewLists.ListOfProtectiveDevices);
                FillTransformers(FebPlant.OverviewLists.ListOfTransformers);
                FillGenerators(FebPlant.OverviewLists.ListOfGenerators);
                FillUPSs(FebPlant.OverviewLists.ListOfUPSs);

                editDataToolStripMenuItem.Enabled  = false;
                viewDataToolStripMenuItem.Enabled  = false;

                return;
            }
            // The "as" casts give null for other Tag types, so each branch runs only for its own
            // type. The distributor branch returns, so at most one branch runs.
            CircuitDistributor cDist = treeView_Structure.SelectedNode.Tag as CircuitDistributor;
            if (cDist != null)
            {
                tabControl1.Visible = true;

                // Värdet i selectedItem finns i tag:en
                FebOverviewLists listOfCablesPdsBts = new FebOverviewLists();
                // This is the same distributor-scoped list building as in the product tree. The
                // tab control is forced visible here, whatever the scroll position.
                listOfCablesPdsBts.UpdateListOfCablesBtsPdsInDistributor(cDist, false);
                FillCables(listOfCablesPdsBts.ListOfCables);
                FillBts(listOfCablesPdsBts.ListOfBTSs);
                FillPds(listOfCablesPdsBts.ListOfProtectiveDevices);
                FillTransformers(listOfCablesPdsBts.ListOfTransformers);
                FillGenerators(listOfCablesPdsBts.ListOfGenerators);
                FillUPSs(listOfCablesPdsBts.ListOfUPSs);

                editDataToolStripMenuItem.Text = string.Format("{0} {1}", FebText.GetRCString("txt_Edit_data"), FebText.GetRCString("txt_Distributionboard"));
                editDataToolStripMenuItem.Enabled  = true;
                viewDataToolStripMenuItem.Enabled  = false;

                editDistributionboardCircuitToolStripMenuItem.Enabled = true;
                return;
            }
            FebCircuit cCircuit = treeView_Structure.SelectedNode.Tag as FebCircuit;
            if (cCircuit != null)
            {
                // For a circuit the tab control is hidden, and the structure grids and the
                // rich-text report are used instead.
                tabControl1.Visible = false;
                FebOverviewLists listOfCablesPdsBts = new FebOverviewLists();
                // The circuit overload of the list builder is used here, called with the boolean
                // flags true and false.
                listOfCablesPdsBts.UpdateListOfCablesBtsPds(cCircuit, true, false);
                FillCables(listOfCablesPdsBts.ListOfCables);
                FillBts(listOfCablesPdsBts.ListOfBTSs);
                FillPds(listOfCablesPdsBts.ListOfProtectiveDevices);
                FillTransformers(listOfCablesPdsBts.ListOfTransformers);
                FillGenerators(listOfCablesPdsBts.ListOfGenerators);
                FillUPSs(listOfCablesPdsBts.ListOfUPSs);

                // Each structure grid is visible only when its list has entries. For example, a
                // circuit with two cables and no busbars shows the cable grid and hides the busbar
                // grid.
                dataGridView_CableStructure.Visible = listOfCablesPdsBts.ListOfCables.Count > 0;
                dataGridView_BtsStructure.Visible = listOfCablesPdsBts.ListOfBTSs.Count > 0;
                dataGridView_PdStructure.Visible = listOfCablesPdsBts.ListOfProtectiveDevices.Count > 0;
                dataGridView_TransformerStructure.Visible = listOfCablesPdsBts.ListOfTransformers.Count > 0;
                dataGridView_GeneratorStructure.Visible = listOfCablesPdsBts.ListOfGenerators.Count > 0;
                dataGridView_UpsStructure.Visible = listOfCablesPdsBts.ListOfUPSs.Count > 0;

                // Only the visible grids are passed to the layout helper, in the fixed order
                // cable, busbar, protective device, transformer, generator, UPS.
                WinformHelper.FloatControlsVertically(new Control[] { dataGridView_CableStructure, dataGridView_BtsStructure, dataGridView_PdStructure, dataGridView_TransformerStructure, dataGridView_GeneratorStructure, dataGridView_UpsStructure}.Where((c)=> { return c.Visible; }), 606, 6, 6);
                
                // The fonts are sized from the form's font. With an 8.25 pt form font, the header
                // is 10.25 pt bold and the list text 9.25 pt. The report title uses the header
                // family at 11.25 pt in regular style, because that Font constructor takes no
                // style.
                Font headerFont = new Font(this.Font.FontFamily, this.Font.Size + 2, FontStyle.Bold);
                Font listFont = new Font(this.Font.FontFamily, this.Font.Size + 1);

                // Clear and DeselectAll put the caret at the start of empty text, so the
                // SelectionFont set next applies to the title that follows.
                rtbInstanceReport.Clear();
                rtbInstanceReport.DeselectAll();
                rtbInstanceReport.SelectionFont = new Font(headerFont.FontFamily, headerFont.Size + 1);
                // The title reads the distributor through cCircuit.FedFrom, so a circuit must have
                // FedFrom set. These words are literals, while the section headers below come from
                // resource strings.
                string nameAndRefDes = "Fordeling " + cCircuit.FedFrom.ReferenceDesignation + " Kurs " + cCircuit.ReferenceDesignation;
                rtbInstanceReport.AppendText("Content " + nameAndRefDes + Environment.NewLine + Environment.NewLine);
                // Each section is written only when its list has entries. AppendListToRichTextBox
                // reads the first row with ElementAt(0), which throws on an empty sequence.
                if (listOfCablesPdsBts.ListOfCables.Count > 0)
                {
                    // Each cable row has three columns: manufacturer, cable id and total length
                    // with "m" appended, so a length of 25 gives "25m".
                    AppendListToRichTextBox(rtbInstanceReport, headerFont, listFont, FebText.GetRCString("txt_Cable"), listOfCablesPdsBts.ListOfCables.Select((c) =>
                    {
                        return new List<string>() { c.CableAppliedInstance.Manufacturer, c.CableAppliedInstance.CableUsed.CableId, c.TotalLength.ToString() + "m" };
                    }));
                }
                if (listOfCablesPdsBts.ListOfBTSs.Count > 0)
                {
                    // Busbar rows mirror the cable rows: manufacturer, busbar trunking id and
                    // total length in metres.
                    AppendListToRichTextBox(rtbInstanceReport, headerFont, listFont, FebText.GetRCString("txt_Busbar_trunking"), listOfCablesPdsBts.ListOfBTSs.Select((b) =>
                    {
                        return new List<string>() { b.BtsAppliedInstance.Manufacturer, b.BtsAppliedInstance.BtsUsed.BusbarTrunkingId, b.TotalLength.ToString() + "m" };
                    }));
                }
                if (listOfCablesPdsBts.ListOfProtectiveDevices.Count > 0)
                {
                    AppendListToRichTextBox(rtbInstanceReport, headerFont, listFont, FebText.GetRCString("txt_Protective_device"), listOfCablesPdsBts.ListOfProtectiveDevices.Select((p) =>
                    {
                        // Protective device rows have two columns. The second joins the breaker
                        // unit type and the tripping unit type with " - ".
                        return new List<string>() { p.ProtectiveDeviceAppliedInstance.Manufacturer, p.ProtectiveDeviceAppliedInstance.BreakerUnitType + " - " + p.ProtectiveDeviceAppliedInstance.TrippingUnitType };
                    }));
                }
                if (listOfCablesPdsBts.ListOfTransformers.Count > 0)
                {
                    // Transformer rows list the manufacturer and type designation.
                    AppendListToRichTextBox(rtbInstanceReport, headerFont, listFont, FebText.GetRCString("txt_Transformer"), listOfCablesPdsBts.ListOfTransformers.Select((t) =>
                    {
                        return new List<string>() { t.TransformerApplied.TransformerManufacturer, t.TransformerApplied.TransformerTypeDesignation };
                    }));
                }
                if (listOfCablesPdsBts.ListOfGenerators.Count > 0)
                {
                    // Generator rows list the manufacturer and type designation.
                    AppendListToRichTextBox(rtbInstanceReport, headerFont, listFont, FebText.GetRCString("txt_Generator"), listOfCablesPdsBts.ListOfGenerators.Select((g) =>
                    {
                        return new List<string>() { g.GeneratorApplied.GeneratorManufacturer, g.GeneratorApplied.GeneratorTypeDesignation };
                    }));
                }
                if (listOfCablesPdsBts.ListOfUPSs.Count > 0)
                {
                    // The UPS section header is the literal "UPS" rather than a resource string.
                    AppendListToRichTextBox(rtbInstanceReport, headerFont, listFont,"UPS", listOfCablesPdsBts.ListOfUPSs.Select((u) =>
                    {
                        return new List<string>() { u.UpsApplied.UpsManufacturer, u.UpsApplied.UpsTypeDesignation };
                    }));
                }
            }
        }

        /// <summary>
        /// Writes a header line, then one tab-separated line per row, with tab stops set from the
        /// measured text widths, and ends with a blank line. The list must not be empty, and every
        /// row needs at least as many entries as the first row. Callers pass a lazy Select, which
        /// is enumerated several times here, so the row lists are rebuilt on each pass.
        /// </summary>
        void AppendListToRichTextBox(RichTextBox rtb, Font headerFont, Font listFont, string header, IEnumerable<List<string>> list)
        {
            rtb.SelectionFont = headerFont;
            rtb.AppendText(header);
            rtb.AppendText(Environment.NewLine);

            // The column count comes from the first row only.
            int colCount = list.ElementAt(0).Count();
            List<int> minTabstops = new List<int>();
            for (int i = 0; i < colCount; i++)
            {
                minTabstops.Add(0);
            }
            // MeasureString returns the width as a float in the device units of the box's
            // Graphics, and it is truncated to int below.
            Graphics g = rtb.CreateGraphics();
            foreach (var item in list)
            {
                for (int i = 0; i < colCount; i++)
                {
                    // After this loop, each entry holds the widest text width found in that column
                    // across all rows.
                    minTabstops[i] = Math.Max(minTabstops[i], (int)g.MeasureString(item.ElementAt(i), listFont).Width);
                }
            }
            // The widths are turned into tab stop positions, each with 3 added. prevWidth
            // accumulates the computed positions. For widths 50, 80 and 30: first stop 50+0+3=53
            // (prev 53), second 80+53+3=136 (prev 189), third 30+189+3=222.
            int prevWidth = 0;
            for (int i = 0; i < minTabstops.Count; i++)
            {
                minTabstops[i] = minTabstops[i] + prevWidth + 3;
                prevWidth = prevWidth + minTabstops[i];
            }
            // The tab stops are set at the insertion point after the header, so the rows appended
            // next use them.
            rtb.SelectionTabs = minTabstops.ToArray();

            rtb.SelectionFont = listFont;
            // Each row's entries are joined with tab characters, so entry i is aligned to tab stop
            // i-1.
            foreach (IEnumerable<string> row in list)
            {
                rtb.AppendText(string.Join("\t", row));
                rtb.AppendText(Environment.NewLine);
            }
            rtb.AppendText(Environment.NewLine);
        }

        #region PopulateWindowsElements
        /// <summary>
        /// A null list empties the binding source and unbinds the grid, so the grid shows nothing.
        /// An empty list still binds an empty list. Each call wraps the entries in new view models
        /// in a new sortable list, so the grid shows the entries as they were at the time of the
        /// call.
        /// </summary>
        void FillCables(List<CableAppliedCount> CableList)
        {
            if (CableList == null)
            {
                cableAppliedVMBindingSource.Clear();
                this.dataGrid_Cable.DataSource = null;
                return;
            }
            SortableBindingList<CableAppliedCount_VM> CableVMList = new SortableBindingList<CableAppliedCount_VM>();
            foreach (CableAppliedCount cac in CableList)
            {
                CableVMList.Add(new CableAppliedCount_VM(cac));
            }

            // The binding source gets its new list before the grid is pointed at it.
            this.cableAppliedVMBindingSource.DataSource = CableVMList;
            this.dataGrid_Cable.DataSource = this.cableAppliedVMBindingSource;
        }

        /// <summary>
        /// Same behaviour as FillCables for busbar trunking: null unbinds the grid, and any other
        /// list is wrapped in view models in a new sortable list.
        /// </summary>
        void FillBts(List<BtsAppliedCount> BtsList)
        {
            if (BtsList == null)
            {
                btsAppliedVMBindingSource.Clear();
                this.dataGrid_Bts.DataSource = null;
                return;
            }
            SortableBindingList<BtsAppliedCount_VM> BtsVMList = new SortableBindingList<BtsAppliedCount_VM>();
            foreach (BtsAppliedCount cac in BtsList)
            {
                BtsVMList.Add(new BtsAppliedCount_VM(cac));
            }

            this.btsAppliedVMBindingSource.DataSource = BtsVMList;
            this.dataGrid_Bts.DataSource = this.btsAppliedVMBindingSource;
        }

        #endregion

    }
}
