/*
 * Binds the applied-count lists for protective devices, transformers, generators and UPSs to their
 * grids, runs a text search over the product or structure tree, and handles the context menus for
 * the trees and grids. Search state lives in SearchNodes and SearchNodeIndex: the search button
 * fills them, and the previous and next buttons step through them. Grid menu actions read the
 * Current item of the binding source behind the active tab, and the right-click handlers move that
 * Position to the clicked row before showing the menu. Edit actions go through PlantView and
 * rebuild the trees with FillTree afterwards. SaveToCSV writes either one grid or the cable,
 * busbar and protective device grids together as comma-separated lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using FebPreferences;
using System.Drawing;
using System.Data;
using FebGui.WinForms;
using System.Text;
using System.IO;


namespace IxdeDex
{
    public partial class FebInstContent : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Created on first use from the form's Font at that moment and cached in _boldFont, so
        /// every later call returns the same Font object even if the form's Font changes.
        /// </summary>
        protected Font BoldFont
        {
            get
            {
                if (_boldFont == null)
                {
                    _boldFont = new Font(this.Font, FontStyle.Bold);
                }

                return _boldFont;
            }
        }

        /// <summary>
        /// Disposes the components container when called with disposing set to true, then always
        /// lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Fill methods
        /// <summary>
        /// Expands each protective device count into one grid row per pole configuration that is in
        /// use, passing that configuration's EAN number, article number and count. For example, a
        /// count with CountInUse1p = 2 and CountInUse3p = 1 gives a "1p" row with 2 and a "3p" row
        /// with 1. Counts of zero or below add no row.
        /// </summary>
        private void FillPds(List<ProtectiveDeviceAppliedCount> PdList)
        {
            // The grid is cleared and unbound before the null check, so a null list leaves the
            // grid empty rather than showing the previous data.
            pdAppliedVMBindingSource.Clear();
            dataGrid_Pd.DataSource = null;
            if (PdList == null)
            {
                return;
            }
            // A SortableBindingList is used instead of a plain list so the grid can sort the rows
            // when a column header is clicked.
            SortableBindingList<PdAppliedCount_VM> List = new SortableBindingList<PdAppliedCount_VM>();

            foreach (ProtectiveDeviceAppliedCount count in PdList)
            {
                if (count.CountInUse1p > 0)
                {
                    List.Add(new PdAppliedCount_VM(count, "1p", count.ProtectiveDeviceAppliedInstance.EanNo1p, count.ProtectiveDeviceAppliedInstance.ArtNo1p, count.CountInUse1p));
                }
                if (count.CountInUse2p > 0)
                {
                    List.Add(new PdAppliedCount_VM(count, "2p", count.ProtectiveDeviceAppliedInstance.EanNo2p, count.ProtectiveDeviceAppliedInstance.ArtNo2p, count.CountInUse2p));
                }
                if (count.CountInUse3p > 0)
                {
                    List.Add(new PdAppliedCount_VM(count, "3p", count.ProtectiveDeviceAppliedInstance.EanNo3p, count.ProtectiveDeviceAppliedInstance.ArtNo3p, count.CountInUse3p));
                }
                if (count.CountInUse4p > 0)
                {
                    List.Add(new PdAppliedCount_VM(count, "4p", count.ProtectiveDeviceAppliedInstance.EanNo4p, count.ProtectiveDeviceAppliedInstance.ArtNo4p, count.CountInUse4p));
                }
                if (count.CountInUse1pN > 0)
                {
                    List.Add(new PdAppliedCount_VM(count, "1pN", count.ProtectiveDeviceAppliedInstance.EanNo1pN, count.ProtectiveDeviceAppliedInstance.ArtNo1pN, count.CountInUse1pN));
                }
                if (count.CountInUse3pN > 0)
                {
                    List.Add(new PdAppliedCount_VM(count, "3pN", count.ProtectiveDeviceAppliedInstance.EanNo3pN, count.ProtectiveDeviceAppliedInstance.ArtNo3pN, count.CountInUse3pN));
                }
            }
            // The binding source gets its new list before the grid is bound to it again, so the
            // grid reads the new rows when it is rebound.
            pdAppliedVMBindingSource.DataSource = List;
            dataGrid_Pd.DataSource = pdAppliedVMBindingSource;
        }
        /// <summary>
        /// Wraps each transformer count in one view model row. A null list clears and unbinds the
        /// grid. A non-null list replaces the data source directly, and an empty list gives an
        /// empty grid.
        /// </summary>
        private void FillTransformers(List<TransformerAppliedCount> TransformerList)
        {
            if (TransformerList == null)
            {
                transformerAppliedBindingSource.Clear();
                dataGrid_Tra.DataSource = null;
                return;
            }
            SortableBindingList<TransformerAppliedCount_VM> List = new SortableBindingList<TransformerAppliedCount_VM>();

            foreach (TransformerAppliedCount count in TransformerList)
            {
                List.Add(new TransformerAppliedCount_VM(count));
            }
            transformerAppliedBindingSource.DataSource = List;
            dataGrid_Tra.DataSource = transformerAppliedBindingSource;
        }
        /// <summary>
        /// Follows the same pattern as FillTransformers for generators: one row per count, and a
        /// null list clears and unbinds the grid.
        /// </summary>
        private void FillGenerators(List<GeneratorAppliedCount> GeneratorList)
        {
            if (GeneratorList == null)
            {
                generatorAppliedBindingSource.Clear();
                dataGrid_Gen.DataSource = null;
                return;
            }
            SortableBindingList<GeneratorAppliedCount_VM> List = new SortableBindingList<GeneratorAppliedCount_VM>();

            foreach (GeneratorAppliedCount count in GeneratorList)
            {
                List.Add(new GeneratorAppliedCount_VM(count));
            }
            generatorAppliedBindingSource.DataSource = List;
            dataGrid_Gen.DataSource = generatorAppliedBindingSource;
        }
        /// <summary>
        /// Follows the same pattern as FillTransformers for UPS counts: one row per count, and a
        /// null list clears and unbinds the grid.
        /// </summary>
        private void FillUPSs(List<UpsAppliedCount> UpsList)
        {
            if (UpsList == null)
            {
                upsAppliedBindingSource.Clear();
                dataGrid_Ups.DataSource = null;
                return;
            }
            SortableBindingList<UpsAppliedCount_VM> List = new SortableBindingList<UpsAppliedCount_VM>();

            foreach (UpsAppliedCount count in UpsList)
            {
                List.Add(new UpsAppliedCount_VM(count));
            }
            upsAppliedBindingSource.DataSource = List;
            dataGrid_Ups.DataSource = upsAppliedBindingSource;
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The window is shown modeless, where the button's dialog result does not close it.
            Close();
        }

        #region Search operation
        /// <summary>
        /// Collects the tree nodes that match the upper-cased search text into SearchNodes, selects
        /// the first match and sets up the previous and next buttons for stepping through the rest.
        /// </summary>
        private void btnSearchCircuit_Click(object sender, EventArgs e)
        {
            // The list is reused across searches, so earlier results are cleared before the new
            // search adds to it.
            if (SearchNodes == null)
            {
                SearchNodes = new List<TreeNode>();
            }
            else
            {
                SearchNodes.Clear();
            }

            //Finner ut hvilken viewtree som skal søkes. Ytterste node i treeviewtree er root.
            TreeNode test = treeView_Product.SelectedNode;
            // The selected node is walked up to its top-level node to decide which root tree to
            // search.
            if (test != null)
            {
                while (test.Parent != null)
                {
                    test = test.Parent;
                }
            }

            //Hvis root er produkt eller ingenting er markert, søk i produkt.
            //Ellers søk i struktur
            if (test == null || test == TreeRootProduct)
            {
                // The text is upper-cased before it is passed on, so the comparison does not
                // depend on how the user typed the letters. SearchNodes is read after this call to
                // find the matches.
                SearchTreeNodes(TreeRootProduct, txtSearch.StringValue.ToUpper());
            }
            else
            {
                SearchTreeNodes(TreeRootStructure, txtSearch.StringValue.ToUpper());

            }

            // With matches, the first one is selected. Select and Focus are called first so the
            // tree shows the selection. Previous starts disabled at index 0, and Next is enabled
            // only if there is more than one match.
            if (SearchNodes.Count > 0)
            {
                SearchNodeIndex = 0;
                treeView_Product.Select();
                treeView_Product.Focus();
                treeView_Product.SelectedNode = SearchNodes[SearchNodeIndex];
                btnSearchPrevious.Visible = true;
                btnSearchNext.Visible = true;
                btnSearchPrevious.Enabled = false;
                btnSearchNext.Enabled = (SearchNodeIndex < SearchNodes.Count - 1);
            }
            else
            {
                // With no matches, both navigation buttons are hidden so they cannot index into an
                // empty list.
                btnSearchPrevious.Visible = false;
                btnSearchNext.Visible = false;
            }
        }

        /// <summary>
        /// Moves one match back. Previous stays enabled only while the index is above 0, and Next
        /// is always enabled again because a later match now exists. Example with 3 matches: going
        /// from index 2 to index 1 enables both buttons.
        /// </summary>
        private void btnSearchPrevious_Click(object sender, EventArgs e)
        {
            SearchNodeIndex--;
            btnSearchPrevious.Enabled = (SearchNodeIndex > 0);
            btnSearchNext.Enabled = true;

            treeView_Product.Select();
            treeView_Product.Focus();
            treeView_Product.SelectedNode = SearchNodes[SearchNodeIndex];
        }

        /// <summary>
        /// Moves one match forward. Next is disabled once the index reaches the last match. Example
        /// with 3 matches: going from 0 to 1 leaves Next enabled, and going from 1 to 2 disables
        /// it. Previous is enabled because index 0 has been left.
        /// </summary>
        private void btnSearchNext_Click(object sender, EventArgs e)
        {

            SearchNodeIndex++;
            btnSearchNext.Enabled = (SearchNodeIndex < SearchNodes.Count - 1);
            btnSearchPrevious.Enabled = true;

            treeView_Product.Select();
            treeView_Product.Focus();
            treeView_Product.SelectedNode = SearchNodes[SearchNodeIndex];
        }

        /// <summary>
        /// Editing the text makes the current results out of date, so the navigation buttons are
        /// hidden until the user searches again.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            btnSearchNext.Visible = false;
            btnSearchPrevious.Visible = false;

            // The search button is shown only when there is at least one character to search for.
            if (txtSearch.StringValue.Length < 1)
            {
                btnSearchCircuit.Visible = false;
            }
            else
            {
                btnSearchCircuit.Visible = true;
            }
        }
        #endregion

        #region Menu and grid click



        /// <summary>
        /// Opens a read-only view of the component behind the selected product tree node, chosen by
        /// the runtime type of the node's Tag. A Tag of any other type opens nothing.
        /// </summary>
        private void viewDataToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (treeView_Product.SelectedNode.Tag is CableAppliedCount)
            {
                CableApplied ca = ((CableAppliedCount)treeView_Product.SelectedNode.Tag).CableAppliedInstance;
                // The cable dialog also receives the network's system frequency, converted to
                // float, and the design basis of the start distribution board.
                EvdeZa.FebStaticDlgs.FebCableRegisterDlg.ShowCableInstance(ca.CableUsed, (float)FebPlant.NetworkDefinition.SystemFrequency, FebPlant.StartDistributionBoard.DesignBasis);
            }
            else if (treeView_Product.SelectedNode.Tag is BtsAppliedCount)
            {
                BtsApplied bu = ((BtsAppliedCount)treeView_Product.SelectedNode.Tag).BtsAppliedInstance;
                EvdeZa.FebStaticDlgs.FebBusbarTrunkingRegisterDlg.ShowBtsInstance(bu.BtsUsed, (float)FebPlant.NetworkDefinition.SystemFrequency);
            }
            else if (treeView_Product.SelectedNode.Tag is ProtectiveDeviceAppliedCount)
            {
                ProtectiveDeviceApplied pd = ((ProtectiveDeviceAppliedCount)treeView_Product.SelectedNode.Tag).ProtectiveDeviceAppliedInstance;
                // The protective device dialog takes a CircuitProtectiveDevice, so a new one is
                // created here only to carry the applied device. The two trailing arguments are
                // passed as 0.0f.
                CircuitProtectiveDevice apd = new MelmeVik.CircuitProtectiveDevice();
                apd.ProtectiveDeviceUsed = pd;
                EvdeZa.FebStaticDlgs.FebProtectiveDeviceRegisterDlg.ShowProtectiveDeviceInstance(DesignBasis.Country(FebPlant.StartDistributionBoard.DesignBasis), apd, 0.0f, 0.0f);
            }
            else if (treeView_Product.SelectedNode.Tag is TransformerAppliedCount)
            {
                // Transformers, generators and UPSs share one power supply register form.
                // ActiveTab selects the page, and the matching ...ToShow property supplies the
                // item to show.
                TalmeRa.FebPowSupplyRegFrm powReg = new TalmeRa.FebPowSupplyRegFrm();
                powReg.ActiveTab = TalmeRa.FebPowerSupplyRegEnum.Trafo;
                powReg.TrafoToShow = ((TransformerAppliedCount)treeView_Product.SelectedNode.Tag).TransformerApplied;
                // The form is shown modally and disposed as soon as it closes, and then a garbage
                // collection is forced.
                powReg.ShowDialog();
                powReg.Dispose();
                GC.Collect();
            }
            else if (treeView_Product.SelectedNode.Tag is GeneratorAppliedCount)
            {
                TalmeRa.FebPowSupplyRegFrm powReg = new TalmeRa.FebPowSupplyRegFrm();
                powReg.ActiveTab = TalmeRa.FebPowerSupplyRegEnum.Generator;
                powReg.GenToShow = ((GeneratorAppliedCount)treeView_Product.SelectedNode.Tag).GeneratorApplied;
                powReg.ShowDialog();
                powReg.Dispose();
                GC.Collect();

            }
            else if (treeView_Product.SelectedNode.Tag is UpsAppliedCount)
            {
                TalmeRa.FebPowSupplyRegFrm powReg = new TalmeRa.FebPowSupplyRegFrm();
                powReg.ActiveTab = TalmeRa.FebPowerSupplyRegEnum.Ups;
                powReg.UpsToShow = ((UpsAppliedCount)treeView_Product.SelectedNode.Tag).UpsApplied;
                powReg.ShowDialog();
                powReg.Dispose();
                GC.Collect();
            }
        }
        /// <summary>
        /// Works through the binding source of the grid on the active tabControl1 page. The
        /// right-click handlers have already moved that source's Position to the clicked row, so
        /// Current is the row the user chose.
        /// </summary>
        private void viewDataToolStripMenuItemGrid_Click(object sender, EventArgs e)
        {
            // Data is to be shown from the grid instead from the tree (this menu is reachable from the data grid tabs)
            // The selection is same used as normally, since the Grid is databinding to the same proprieties as the tree

            if (tabControl1.SelectedTab == tabPageCable)
            {
                // On an empty list Current is null, and reading _Cable from it would throw, so the
                // method returns first. Each tab branch below has the same guard.
                if (cableAppliedVMBindingSource.Count == 0)
                {
                    return;
                }
                CableAppliedCount ca = ((CableAppliedCount_VM)cableAppliedVMBindingSource.Current)._Cable;
                if (ca == null)
                {
                    return;
                }
                EvdeZa.FebStaticDlgs.FebCableRegisterDlg.ShowCableInstance(ca.CableAppliedInstance.CableUsed, (float)FebPlant.NetworkDefinition.SystemFrequency, FebPlant.StartDistributionBoard.DesignBasis);
            }

            else if (tabControl1.SelectedTab == tabPageBusbar)
            {
                if (btsAppliedVMBindingSource.Count == 0)
                {
                    return;
                }
                BtsAppliedCount bu = ((BtsAppliedCount_VM)btsAppliedVMBindingSource.Current)._Bts;
                if (bu == null)
                {
                    return;
                }
                EvdeZa.FebStaticDlgs.FebBusbarTrunkingRegisterDlg.ShowBtsInstance(bu.BtsAppliedInstance.BtsUsed, (float)FebPlant.NetworkDefinition.SystemFrequency);
            }

            else if (tabControl1.SelectedTab == tabPagePD)
            {
                if (pdAppliedVMBindingSource.Count == 0)
                {
                    return;
                }
                ProtectiveDeviceAppliedCount pd = ((PdAppliedCount_VM)pdAppliedVMBindingSource.Current)._Pd;
                if (pd == null)
                {
                    return;
                }
                // Wraps the applied device in a new CircuitProtectiveDevice, as the tree menu
                // does, because the dialog expects that type.
                CircuitProtectiveDevice apd = new MelmeVik.CircuitProtectiveDevice();
                apd.ProtectiveDeviceUsed = pd.ProtectiveDeviceAppliedInstance;
                EvdeZa.FebStaticDlgs.FebProtectiveDeviceRegisterDlg.ShowProtectiveDeviceInstance(DesignBasis.Country(FebPlant.StartDistributionBoard.DesignBasis), apd, 0.0f, 0.0f);
            }

            else if (tabControl1.SelectedTab == tabPageGen)
            {
                if (generatorAppliedBindingSource.Count == 0)
                {
                    return;
                }
                GeneratorAppliedCount gen = ((GeneratorAppliedCount_VM)generatorAppliedBindingSource.Current)._Gen;
                if (gen == null)
                {
                    return;
                }
                // The generator, UPS and transformer branches all open the same power supply
                // register form on the matching tab and dispose it after the modal dialog closes.
                TalmeRa.FebPowSupplyRegFrm powReg = new TalmeRa.FebPowSupplyRegFrm();
                powReg.ActiveTab = TalmeRa.FebPowerSupplyRegEnum.Generator;
                powReg.GenToShow = gen.GeneratorApplied;
                powReg.ShowDialog();
                powReg.Dispose();
                GC.Collect();
            }

            else if (tabControl1.SelectedTab == tabPageUps)
            {
                if (upsAppliedBindingSource.Count == 0)
                {
                    return;
                }
                UpsAppliedCount ups = ((UpsAppliedCount_VM)upsAppliedBindingSource.Current)._Ups;
                if (ups == null)
                {
                    return;
                }
                TalmeRa.FebPowSupplyRegFrm powReg = new TalmeRa.FebPowSupplyRegFrm();
                powReg.ActiveTab = TalmeRa.FebPowerSupplyRegEnum.Ups;
                powReg.UpsToShow = ups.UpsApplied;
                powReg.ShowDialog();
                powReg.Dispose();
                GC.Collect();
            }

            else if (tabControl1.SelectedTab == tabPageTra)
            {
                if (transformerAppliedBindingSource.Count == 0)
                {
                    return;
                }
                TransformerAppliedCount tra = ((TransformerAppliedCount_VM)transformerAppliedBindingSource.Current)._Tra;
                if (tra == null)
                {
                    return;
                }
                TalmeRa.FebPowSupplyRegFrm powReg = new TalmeRa.FebPowSupplyRegFrm();
                powReg.ActiveTab = TalmeRa.FebPowerSupplyRegEnum.Trafo;
                powReg.TrafoToShow = tra.TransformerApplied;
                powReg.ShowDialog();
                powReg.Dispose();
                GC.Collect();
            }
        }
        /// <summary>
        /// Edits the distributor or circuit behind the selected node of whichever tree tab is
        /// active. Distributors are edited directly, and other tags are tried as circuits. Tags
        /// that are neither do nothing.
        /// </summary>
        private void editDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedTab == tabPage_Product)
            {
                // After a distributor edit the tree is always rebuilt, whatever EditDistributor
                // does.
                CircuitDistributor distr = treeView_Product.SelectedNode.Tag as CircuitDistributor;
                if (distr != null)
                {
                    PlantView.SetActiveDistributor(distr, true);
                    PlantView.EditDistributor(distr);
                    this.FillTree();
                }
                else
                {
                    FebCircuit cir = treeView_Product.SelectedNode.Tag as FebCircuit;
                    if (cir != null)
                    {
                        // The circuit's feeding distributor is made active before editing the
                        // circuit.
                        PlantView.SetActiveDistributor(cir.FedFrom, true);
                        // A list position is passed only for circuits fed from busbar trunking.
                        // For every other feeder it stays at -1.
                        int positionInList = -1;
                        if (cir.FedFrom is CircuitBusbarTrunking)
                            positionInList = cir.FedFrom.CircuitPositionInCircuitList(cir);

                        // The tree is rebuilt only when EditCircuit returns true.
                        if (PlantView.EditCircuit(cir, null, positionInList))
                        {
                            this.FillTree();
                        }
                    }
                }
            }
            else if (tabControl2.SelectedTab == tabPage_Structure)
            {
                CircuitDistributor distr = treeView_Structure.SelectedNode.Tag as CircuitDistributor;
                if (distr != null)
                {
                    PlantView.SetActiveDistributor(distr, true);
                    PlantView.EditDistributor(distr);
                    this.FillTree();
                }
                else
                {
                    FebCircuit cir = treeView_Structure.SelectedNode.Tag as FebCircuit;
                    if (cir != null)
                    {
                        PlantView.SetActiveDistributor(cir.FedFrom, true);
                        int positionInList = -1;
                        if (cir.FedFrom is CircuitBusbarTrunking)
                            positionInList = cir.FedFrom.CircuitPositionInCircuitList(cir);
                        if (PlantView.EditCircuit(cir, null, positionInList))
                        {
                            this.FillTree();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Edits the circuit that feeds the selected distributor rather than the distributor
        /// itself. On the structure tab, a node that is a circuit is edited as that circuit.
        /// </summary>
        private void editDistributionboardCircuitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedTab == tabPage_Product)
            {
                // Only a selected node whose Tag is a CircuitDistributor is handled on the product
                // tab. Anything else returns without acting.
                if (treeView_Product.SelectedNode == null || !(treeView_Product.SelectedNode.Tag is CircuitDistributor))
                {
                    return;
                }
                CircuitDistributor distr = (CircuitDistributor)treeView_Product.SelectedNode.Tag;
                {
                    PlantView.SetActiveDistributor(distr, true);
                    // For busbar trunking, the parent distributor replaces the active distributor
                    // set just above. The trunking itself is then passed as the second argument of
                    // EditCircuit.
                    if (distr is CircuitBusbarTrunking)
                    {
                        PlantView.SetActiveDistributor(distr.ParentDistributor, true);
                        if (PlantView.EditCircuit(distr.FeedingCircuit, distr, -1))
                        {
                            this.FillTree();
                        }
                    }
                    else
                    {
                        // A distributor with no feeding circuit gets the technical metadata editor
                        // instead, and the tree is not rebuilt.
                        if (distr.FeedingCircuit == null)
                        {
                            PlantView.EditTechnicalMetaData(false);
                            return;
                        }

                        if (PlantView.EditCircuit(distr.FeedingCircuit, null, -1))
                        {
                            this.FillTree();
                        }
                    }
                }
                return;
            }
            else if (tabControl2.SelectedTab == tabPage_Structure)
            {
                // On the structure tab a missing selection ends the handler. Otherwise
                // distributors follow the same rules as on the product tab.
                if (treeView_Structure.SelectedNode == null)
                {
                    return;
                }
                CircuitDistributor distr = null;
                if (treeView_Structure.SelectedNode.Tag is CircuitDistributor)
                {
                    distr = (CircuitDistributor)treeView_Structure.SelectedNode.Tag;
                    PlantView.SetActiveDistributor(distr, true);
                    if (distr is CircuitBusbarTrunking)
                    {
                        PlantView.SetActiveDistributor(distr.ParentDistributor, true);
                        if (PlantView.EditCircuit(distr.FeedingCircuit, distr, -1))
                        {
                            this.FillTree();
                        }
                    }
                    else
                    {
                        if (distr.FeedingCircuit == null)
                        {
                            PlantView.EditTechnicalMetaData(false);
                            return;
                        }

                        if (PlantView.EditCircuit(distr.FeedingCircuit, null, -1))
                        {
                            this.FillTree();
                        }
                    }
                }
                else
                {
                    // A node that is not a distributor is edited as a circuit, using the same
                    // active-distributor and list-position rules as
                    // editDataToolStripMenuItem_Click.
                    FebCircuit cir = treeView_Structure.SelectedNode.Tag as FebCircuit;
                    if (cir != null)
                    {
                        PlantView.SetActiveDistributor(cir.FedFrom, true);
                        int positionInList = -1;
                        if (cir.FedFrom is CircuitBusbarTrunking)
                            positionInList = cir.FedFrom.CircuitPositionInCircuitList(cir);

                        if (PlantView.EditCircuit(cir, null, positionInList))
                        {
                            this.FillTree();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Asks for a target file and exports the cable, busbar and protective device grids
        /// together by passing null as the grid.
        /// </summary>
        private void exportAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf1 = new SaveFileDialog();
            sf1.Filter = "CSV (*.csv)|*.csv";
            sf1.FileName = "";
            if (sf1.ShowDialog() == DialogResult.OK)
            {
                SaveToCSV(null, sf1.FileName, true);
            }
        }
        /// <summary>
        /// Expands the selected node and all nodes below it in the active tree.
        /// </summary>
        private void expandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedTab == tabPage_Product)
            {
                treeView_Product.SelectedNode.ExpandAll();
            }
            else if (tabControl2.SelectedTab == tabPage_Structure)
            {
                treeView_Structure.SelectedNode.ExpandAll();
            }
        }
        /// <summary>
        /// Passing false to Collapse also collapses the child nodes, so the whole subtree is
        /// closed.
        /// </summary>
        private void collapseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedTab == tabPage_Product)
            {
                treeView_Product.SelectedNode.Collapse(false);
            }
            else if (tabControl2.SelectedTab == tabPage_Structure)
            {
                treeView_Structure.SelectedNode.Collapse(false);
            }

        }
        /// <summary>
        /// When a grid tab is chosen, the grid view and export menu items are enabled only if that
        /// tab's binding source holds at least one row.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageCable)
            {
                if (cableAppliedVMBindingSource.Count == 0)
                {
                    viewDataToolStripMenuItemGrid.Enabled = false;
                    exportListToolStripMenuItem.Enabled = false;
                    return;
                }
                viewDataToolStripMenuItemGrid.Enabled = true;
                exportListToolStripMenuItem.Enabled = true;
            }
            else if (tabControl1.SelectedTab == tabPageBusbar)
            {
                if (btsAppliedVMBindingSource.Count == 0)
                {
                    viewDataToolStripMenuItemGrid.Enabled = false;
                    exportListToolStripMenuItem.Enabled = false;
                    return;
                }
                viewDataToolStripMenuItemGrid.Enabled = true;
                exportListToolStripMenuItem.Enabled = true;
            }

            else if (tabControl1.SelectedTab == tabPagePD)
            {
                if (pdAppliedVMBindingSource.Count == 0)
                {
                    viewDataToolStripMenuItemGrid.Enabled = false;
                    exportListToolStripMenuItem.Enabled = false;
                    return;
                }
                viewDataToolStripMenuItemGrid.Enabled = true;
                exportListToolStripMenuItem.Enabled = true;
            }

            else if (tabControl1.SelectedTab == tabPageTra)
            {
                if (transformerAppliedBindingSource.Count == 0)
                {
                    viewDataToolStripMenuItemGrid.Enabled = false;
                    exportListToolStripMenuItem.Enabled = false;
                    return;
                }
                viewDataToolStripMenuItemGrid.Enabled = true;
                exportListToolStripMenuItem.Enabled = true;
            }
            else if (tabControl1.SelectedTab == tabPageGen)
            {
                if (generatorAppliedBindingSource.Count == 0)
                {
                    viewDataToolStripMenuItemGrid.Enabled = false;
                    exportListToolStripMenuItem.Enabled = false;
                    return;
                }
                viewDataToolStripMenuItemGrid.Enabled = true;
                exportListToolStripMenuItem.Enabled = true;
            }

            else if (tabControl1.SelectedTab == tabPageUps)
            {
                if (upsAppliedBindingSource.Count == 0)
                {
                    viewDataToolStripMenuItemGrid.Enabled = false;
                    exportListToolStripMenuItem.Enabled = false;
                    return;
                }
                viewDataToolStripMenuItemGrid.Enabled = true;
                exportListToolStripMenuItem.Enabled = true;
            }
        }
        /// <summary>
        /// Tabs are told apart by page name. The grid tab control is shown only with the product
        /// tree, and switching tabs selects the root node of the tree that is now shown.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Name == "tabPage_Product")
            {
                tabControl1.Visible = true;
                treeView_Product.SelectedNode = TreeRootProduct;
            }
            else
            {
                tabControl1.Visible = false;
                treeView_Structure.SelectedNode = TreeRootStructure;
            }

        }
        /// <summary>
        /// Builds one string per output line and writes them all at once. Each header line lists
        /// the columns' DataPropertyName values, and each header and data line ends with a trailing
        /// comma. Cell values are written with Convert.ToString as they are, without quoting.
        /// </summary>
        private void SaveToCSV(DataGridView DGV, string strFilename, bool bAll)
        {
            // An existing file is deleted first. If that throws an IOException, the message is
            // shown and nothing is written.
            if (File.Exists(strFilename))
            {
                try
                {
                    File.Delete(strFilename);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            int nColumnH = 0;
            long nRowH = 0;
            int nNullHeader = 0;
            string[] cellValues;

            // A null grid means the combined export: the cable, busbar and protective device grids
            // are written in that order into one file, one after the other.
            if (DGV == null)
            {
                nNullHeader = 0;
                nRowH = 0;

                // nNullHeader counts the non-empty grids, because each of them adds one header
                // line to the array size.
                if (dataGrid_Bts.RowCount > 0)
                    nNullHeader++;
                if (dataGrid_Cable.RowCount > 0)
                    nNullHeader++;
                if (dataGrid_Pd.RowCount > 0)
                    nNullHeader++;

                // Example: 3 cable rows, 0 busbar rows and 2 protective device rows give totalRows
                // 5 plus 2 header lines, so the array has 7 slots.
                var totalRows = dataGrid_Bts.RowCount + dataGrid_Cable.RowCount + dataGrid_Pd.RowCount;
                string strContent = "";
                cellValues = new String[totalRows + nNullHeader];

                if (dataGrid_Cable.RowCount > 0)
                {
                    nColumnH = dataGrid_Cable.ColumnCount;
                    for (int j = 0; j < nColumnH; j++)
                    {
                        strContent = strContent + dataGrid_Cable.Columns[j].DataPropertyName.ToString() + ",";
                    }

                    // The array elements start as null. In C#, += on a null string just gives the
                    // appended text, so no initialisation is needed.
                    cellValues[nRowH] += strContent;

                    // Data lines start one slot after the header at nRowH. Grid row i - 1 goes to
                    // slot i + nRowH.
                    for (int i = 1; i - 1 < dataGrid_Cable.RowCount; i++)
                    {
                        for (int j = 0; j < nColumnH; j++)
                        {
                            cellValues[i + nRowH] += Convert.ToString(dataGrid_Cable.Rows[i - 1].Cells[j].Value) + ",";
                        }
                    }
                    // nRowH moves past this block's header and rows. In the example, cable fills
                    // slots 0 to 3, nRowH becomes 4, and the protective device header then goes to
                    // slot 4 with its rows at 5 and 6.
                    nRowH += (dataGrid_Cable.RowCount + 1);
                    strContent = "";
                }

                if (dataGrid_Bts.RowCount > 0)
                {
                    nColumnH = dataGrid_Bts.ColumnCount;
                    for (int j = 0; j < nColumnH; j++)
                    {
                        strContent = strContent + dataGrid_Bts.Columns[j].DataPropertyName.ToString() + ",";
                    }

                    // The busbar block only begins once the cable block, if present, has moved
                    // nRowH past its own lines.
                    cellValues[nRowH] += strContent;

                    for (int i = 1; i - 1 < dataGrid_Bts.RowCount; i++)
                    {
                        for (int j = 0; j < nColumnH; j++)
                        {
                            cellValues[i + nRowH] += Convert.ToString(dataGrid_Bts.Rows[i - 1].Cells[j].Value) + ",";
                        }
                    }
                    nRowH += (dataGrid_Bts.RowCount + 1);
                    strContent = "";
                }

                if (dataGrid_Pd.RowCount > 0)
                {
                    nColumnH = dataGrid_Pd.ColumnCount;

                    //First line has the header
                    for (int j = 0; j < nColumnH; j++)
                    {
                        strContent = strContent + dataGrid_Pd.Columns[j].DataPropertyName.ToString() + ",";
                    }

                    cellValues[nRowH] += strContent;

                    for (int i = 1; i - 1 < dataGrid_Pd.RowCount; i++)
                    {
                        for (int j = 0; j < nColumnH; j++)
                        {
                            cellValues[i + nRowH] += Convert.ToString(dataGrid_Pd.Rows[i - 1].Cells[j].Value) + ",";
                        }
                    }
                    nRowH += (dataGrid_Pd.RowCount + 1);
                    strContent = "";
                }
            }
            else
            {
                // For a single grid, slot 0 holds the header and slots 1 to RowCount hold the
                // rows.
                cellValues = new String[DGV.RowCount + 1];

                nColumnH = DGV.ColumnCount;
                string strContent = "";

                //First line has the header
                for (int j = 0; j < nColumnH; j++)
                {
                    strContent = strContent + DGV.Columns[j].DataPropertyName.ToString() + ",";
                }

                cellValues[0] += strContent;

                for (int i = 1; i - 1 < DGV.RowCount; i++)
                {
                    for (int j = 0; j < nColumnH; j++)
                    {
                        cellValues[i] += Convert.ToString(DGV.Rows[i - 1].Cells[j].Value) + ",";
                    }
                }
            }


            //Write all Lines

            try
            {
                // The file is written in UTF-8. An IOException during writing is shown in a
                // message box and not thrown further.
                File.WriteAllLines(strFilename, cellValues, Encoding.UTF8);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Exports only the grid on the current tab. The cable, busbar and protective device tabs
        /// each write a file. For the other tabs nothing is written after the dialog closes.
        /// </summary>
        private void exportListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf1 = new SaveFileDialog();
            sf1.Filter = "CSV (*.csv)|*.csv";
            sf1.FileName = "";
            if (sf1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (tabControl1.SelectedTab == tabPageCable)
            {
                SaveToCSV(dataGrid_Cable, sf1.FileName, false);
            }
            else if (tabControl1.SelectedTab == tabPageBusbar)
            {
                SaveToCSV(dataGrid_Bts, sf1.FileName, false);
            }
            else if (tabControl1.SelectedTab == tabPagePD)
            {
                SaveToCSV(dataGrid_Pd, sf1.FileName, false);
            }
        }

        /// <summary>
        /// Handles right-clicks only: it selects the row under the pointer and moves the binding
        /// source to that row, so viewDataToolStripMenuItemGrid_Click reads the same item from
        /// Current.
        /// </summary>
        private void dataGrid_Cable_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // HitTest gives a negative row index for the header or the empty area below the rows.
            // Such clicks show no menu.
            var row = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
            if (row < 0)
            {
                return;
            }

            ((DataGridView)sender).Rows[row].Selected = true;
            // Setting Position keeps the binding source's Current in step with the highlighted
            // row.
            cableAppliedVMBindingSource.Position = row;
            contextMenuStripGrid.Show((DataGridView)sender, e.Location);

        }

        /// <summary>
        /// Does the same for the busbar grid: a right-click on a row selects it and moves
        /// btsAppliedVMBindingSource to it before the menu opens.
        /// </summary>
        private void dataGrid_Bts_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var row = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
            if (row < 0)
            {
                return;
            }

            ((DataGridView)sender).Rows[row].Selected = true;
            btsAppliedVMBindingSource.Position = row;
            contextMenuStripGrid.Show((DataGridView)sender, e.Location);
        }

        /// <summary>
        /// Does the same for the protective device grid, so a grid menu action works on the clicked
        /// pole-configuration row.
        /// </summary>
        private void dataGrid_Pd_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var row = ((DataGridView)sender).HitTest(e.X, e.Y).RowIndex;
            if (row < 0)
            {
                return;
            }

            ((DataGridView)sender).Rows[row].Selected = true;
            pdAppliedVMBindingSource.Position = row;
            contextMenuStripGrid.Show((DataGridView)sender, e.Location);

        }

        #endregion

    }
}
