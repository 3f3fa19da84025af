/*
 * Builds the nodes of the product tree shown in treeView_Product: one group node per product kind,
 * one node per distinct product below it, and below that a node for each circuit that uses the
 * product. The plant-wide AddAll* methods take their product lists from FebPlant.OverviewLists.
 * They walk the distribution tree recursively from FebPlant.StartDistributionBoard and label each
 * circuit with its distributor path. AddTreeExtraItems instead fills a fresh FebOverviewLists for
 * one distributor and looks only at that distributor's own circuits. Every added node carries a
 * domain object in Tag: the whole list on a group node, the count entry on a product node, the
 * FebCircuit on a circuit node. ProcessDistributorNode and SearchTreeNodes later read those Tags,
 * so they only see nodes built before they run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MelmeVik;
using FebGui.WinForms;

using FebUtil.Entities;

namespace IxdeDex
{
    public partial class FebInstContent : FebDokBaseForm
    {
        /// <summary>
        /// Adds under node one child for each circuit at or below distributor whose cable slots
        /// hold ca. All hits go flat under the same node rather than nested by distributor.
        /// preCircuitText is the label of the path that led here and is only used when distributor
        /// has a blank reference designation. The walk keeps no visited set, so it relies on the
        /// chain of distributors reached through CircuitTerminator having no cycle.
        /// </summary>
        private void AddAllCablesInDistributors(TreeNode node, CableApplied ca, CircuitDistributor distributor, string preCircuitText)
        {
            // First pass covers this distributor's own circuits in DbCircuits order, so its hits
            // always come before any hit in its sub-distributors.
            foreach (FebCircuit febCircuit in distributor.DbCircuits)
            {
                if (CableAppliedExistInCircuit(ca, febCircuit))
                {
                    string text;
                    // A blank designation means the distributor can't name itself, so the label
                    // extends the inherited path: with preCircuitText "P" and circuit "C1" the
                    // text is "P => C1". Otherwise the label restarts from this distributor as
                    // DistributorText plus its designation, two spaces, then CircuitText plus the
                    // circuit designation.
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        text = preCircuitText + " => " + febCircuit.ReferenceDesignation;
                    else
                        text = DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + febCircuit.ReferenceDesignation;

                    // The circuit Guid becomes the node's Name so the node can be found by key,
                    // and the Tag keeps the FebCircuit for selection and search.
                    node.Nodes.Add(febCircuit.Guid, text).Tag = febCircuit;
                }
            }
            // Second pass recurses into each circuit whose terminator is itself a distributor,
            // handing down the label of the feeding circuit. Example: an unnamed distributor
            // reached with prefix "P" passes "P => C2" to the sub-distributor fed by C2; if that
            // one is unnamed too and its circuit C3 matches, the label is "P => C2 => C3".
            foreach (FebCircuit item in distributor.DbCircuits)
            {
                if (item.CircuitTerminator is CircuitDistributor)
                    AddAllCablesInDistributors(node, ca, (CircuitDistributor)item.CircuitTerminator, ((!string.IsNullOrWhiteSpace(distributor.ReferenceDesignation)) ? DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + item.ReferenceDesignation : (preCircuitText + " => " + item.ReferenceDesignation)));
            }
        }
        /// <summary>
        /// True when ca is the object held in CableBts of any of the six cable slots: primary,
        /// secondary, and the primary and secondary cables of the UPS output and UPS switch paths.
        /// The casts to object make each == a reference-identity test, so a different object with
        /// equal contents doesn't match. The ?. turns a missing slot into null, which never equals
        /// a non-null ca.
        /// </summary>
        private bool CableAppliedExistInCircuit(CableApplied ca, FebCircuit circuit)
        {
            return (object)circuit.PrimaryCable?.CableBts == (object)ca
                || (object)circuit.SecondaryCable?.CableBts == (object)ca
                || (object)circuit.UpsOutputPrimaryCable?.CableBts == (object)ca
                || (object)circuit.UpsOutputSecondaryCable?.CableBts == (object)ca
                || (object)circuit.UpsSwitchPrimaryCable?.CableBts == (object)ca
                || (object)circuit.UpsSwitchSecondaryCable?.CableBts == (object)ca;
        }
        /// <summary>
        /// Adds the busbar group for the whole plant, or nothing at all when the plant's busbar
        /// list is empty, so no empty busbar group appears.
        /// </summary>
        private void AddAllBts(TreeNode node)
        {
            if (FebPlant.OverviewLists.ListOfBTSs.Count > 0)
            {
                TreeNode treeNode = node.Nodes.Add("BTS", FebText.GetRCString("txt_Busbar"));
                // The group Tag is the plant-wide list itself and each product Tag is its
                // BtsAppliedCount entry, so the Tag's type tells which level a selected node
                // belongs to.
                treeNode.Tag = FebPlant.OverviewLists.ListOfBTSs;
                foreach (BtsAppliedCount listOfBTS in FebPlant.OverviewLists.ListOfBTSs)
                {
                    // The node is keyed by the Guid of the busbar type (BtsUsed) and labelled with
                    // its BusbarTrunkingId. The circuit match below uses the applied instance
                    // instead.
                    TreeNode treeNode2 = treeNode.Nodes.Add(listOfBTS.BtsAppliedInstance.BtsUsed.Guid, listOfBTS.BtsAppliedInstance.BtsUsed.BusbarTrunkingId);
                    treeNode2.Tag = listOfBTS;
                    // Each product restarts the walk at the plant's start board, with the start
                    // board's own label as prefix, so every product scans the whole distribution
                    // tree once.
                    AddAllBtsInDistributors(treeNode2, listOfBTS.BtsAppliedInstance, FebPlant.StartDistributionBoard, DistributorText + FebPlant.StartDistributionBoard.ReferenceDesignation);
                }
            }
        }
        /// <summary>
        /// Uses the same two-pass walk as AddAllCablesInDistributors, matching busbar instance btsa
        /// instead of a cable. The recursion is written as an if/else but builds the same child
        /// prefix.
        /// </summary>
        private void AddAllBtsInDistributors(TreeNode node, BtsApplied btsa, CircuitDistributor distributor, string preCircuitText)
        {
            foreach (FebCircuit febCircuit in distributor.DbCircuits)
            {
                if (BtsAppliedExistInCircuit(btsa, febCircuit))
                {
                    string text;
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        text = preCircuitText + " => " + febCircuit.ReferenceDesignation;
                    else
                        text = DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + febCircuit.ReferenceDesignation;

                    node.Nodes.Add(febCircuit.Guid, text).Tag = febCircuit;
                }
            }
            foreach (FebCircuit item in distributor.DbCircuits)
            {
                if (item.CircuitTerminator is CircuitDistributor)
                {
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        AddAllBtsInDistributors(node, btsa, (CircuitDistributor)item.CircuitTerminator, preCircuitText + " => " + item.ReferenceDesignation);
                    else
                        AddAllBtsInDistributors(node, btsa, (CircuitDistributor)item.CircuitTerminator, DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + item.ReferenceDesignation);
                }
            }
        }
        /// <summary>
        /// Looks in the same six slots and the same CableBts property as
        /// CableAppliedExistInCircuit, because CableBts is compared with both CableApplied and
        /// BtsApplied objects. The casts to object let these differently typed values be compared
        /// by identity.
        /// </summary>
        private bool BtsAppliedExistInCircuit(BtsApplied btsa, FebCircuit circuit)
        {
            return (object)circuit.PrimaryCable?.CableBts == (object)btsa
                || (object)circuit.SecondaryCable?.CableBts == (object)btsa
                || (object)circuit.UpsOutputPrimaryCable?.CableBts == (object)btsa
                || (object)circuit.UpsOutputSecondaryCable?.CableBts == (object)btsa
                || (object)circuit.UpsSwitchPrimaryCable?.CableBts == (object)btsa
                || (object)circuit.UpsSwitchSecondaryCable?.CableBts == (object)btsa;
        }
        /// <summary>
        /// Builds the plant-wide transformer group, keyed "TRA", only when the plant's transformer
        /// list has entries. AddTreeExtraItems uses "TRANSFORMER" instead.
        /// </summary>
        private void AddAllTransformers(TreeNode node)
        {
            if (FebPlant.OverviewLists.ListOfTransformers.Count > 0)
            {
                TreeNode treeNode = node.Nodes.Add("TRA", FebText.GetRCString("txt_Transformer"));
                treeNode.Tag = FebPlant.OverviewLists.ListOfTransformers;
                foreach (TransformerAppliedCount listOfTransformer in FebPlant.OverviewLists.ListOfTransformers)
                {
                    // The product label is manufacturer and type designation joined by two spaces,
                    // keyed by the applied transformer's Guid. Generators and UPSs use the same
                    // label form.
                    TreeNode treeNode2 = treeNode.Nodes.Add(listOfTransformer.TransformerApplied.Guid, listOfTransformer.TransformerApplied.TransformerManufacturer + "  " + listOfTransformer.TransformerApplied.TransformerTypeDesignation);
                    treeNode2.Tag = listOfTransformer;
                    AddAllTransformersInDistributors(treeNode2, listOfTransformer.TransformerApplied, FebPlant.StartDistributionBoard, DistributorText + FebPlant.StartDistributionBoard.ReferenceDesignation);
                }
            }
        }
        /// <summary>
        /// Uses the same two-pass walk as AddAllCablesInDistributors, with
        /// TransformerAppliedExistInCircuit as the test.
        /// </summary>
        private void AddAllTransformersInDistributors(TreeNode node, IUserTransformer trafo, CircuitDistributor distributor, string preCircuitText)
        {
            foreach (FebCircuit febCircuit in distributor.DbCircuits)
            {
                if (TransformerAppliedExistInCircuit(trafo, febCircuit))
                {
                    string text;
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        text = preCircuitText + " => " + febCircuit.ReferenceDesignation;
                    else
                        text = DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + febCircuit.ReferenceDesignation;

                    node.Nodes.Add(febCircuit.Guid, text).Tag = febCircuit;
                }
            }
            foreach (FebCircuit item in distributor.DbCircuits)
            {
                if (item.CircuitTerminator is CircuitDistributor)
                {
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        AddAllTransformersInDistributors(node, trafo, (CircuitDistributor)item.CircuitTerminator, preCircuitText + " => " + item.ReferenceDesignation);
                    else
                        AddAllTransformersInDistributors(node, trafo, (CircuitDistributor)item.CircuitTerminator, DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + item.ReferenceDesignation);
                }
            }
        }
        /// <summary>
        /// A circuit counts when trafo is, by identity, the Transformer of its own transformer
        /// slot, its UPS output slot or its UPS switch slot. A null slot yields null and drops out
        /// of that comparison.
        /// </summary>
        private bool TransformerAppliedExistInCircuit(IUserTransformer trafo, FebCircuit circuit)
        {
            return (object)circuit.TransformerInCircuit?.Transformer == (object)trafo
                || (object)circuit.UpsOutputTransformer?.Transformer == (object)trafo
                || (object)circuit.UpsSwitchTransformer?.Transformer == (object)trafo;
        }
        /// <summary>
        /// Builds the plant-wide generator group, keyed "GEN", and skips it when the generator list
        /// is empty. Each product scans the whole tree from the start board.
        /// </summary>
        private void AddAllGenerators(TreeNode node)
        {
            if (FebPlant.OverviewLists.ListOfGenerators.Count > 0)
            {
                TreeNode treeNode = node.Nodes.Add("GEN", FebText.GetRCString("txt_Generator"));
                treeNode.Tag = FebPlant.OverviewLists.ListOfGenerators;
                foreach (GeneratorAppliedCount listOfGenerator in FebPlant.OverviewLists.ListOfGenerators)
                {
                    TreeNode treeNode2 = treeNode.Nodes.Add(listOfGenerator.GeneratorApplied.Guid, listOfGenerator.GeneratorApplied.GeneratorManufacturer + "  " + listOfGenerator.GeneratorApplied.GeneratorTypeDesignation);
                    treeNode2.Tag = listOfGenerator;
                    AddAllGeneratorsInDistributors(treeNode2, listOfGenerator.GeneratorApplied, FebPlant.StartDistributionBoard, DistributorText + FebPlant.StartDistributionBoard.ReferenceDesignation);
                }
            }
        }
        /// <summary>
        /// Uses the same two-pass walk as AddAllCablesInDistributors, with
        /// GeneratorAppliedExistInCircuit as the test.
        /// </summary>
        private void AddAllGeneratorsInDistributors(TreeNode node, IUserGenerator gen, CircuitDistributor distributor, string preCircuitText)
        {
            foreach (FebCircuit febCircuit in distributor.DbCircuits)
            {
                if (GeneratorAppliedExistInCircuit(gen, febCircuit))
                {
                    string text;
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        text = preCircuitText + " => " + febCircuit.ReferenceDesignation;
                    else
                        text = DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + febCircuit.ReferenceDesignation;
                    node.Nodes.Add(febCircuit.Guid, text).Tag = febCircuit;
                }
            }
            foreach (FebCircuit item in distributor.DbCircuits)
            {
                if (item.CircuitTerminator is CircuitDistributor)
                {
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        AddAllGeneratorsInDistributors(node, gen, (CircuitDistributor)item.CircuitTerminator, preCircuitText + " => " + item.ReferenceDesignation);
                    else
                        AddAllGeneratorsInDistributors(node, gen, (CircuitDistributor)item.CircuitTerminator, DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + item.ReferenceDesignation);
                }
            }
        }
        /// <summary>
        /// A generator is found through the circuit's terminator rather than through a slot, unlike
        /// cables and transformers. Only a circuit ending in a CircuitGenerator can match, and then
        /// its Generator is compared with gen.
        /// </summary>
        private bool GeneratorAppliedExistInCircuit(IUserGenerator gen, FebCircuit circuit)
        {
            if (circuit.CircuitTerminator is CircuitGenerator)
                return (((CircuitGenerator)circuit.CircuitTerminator)?.Generator == gen);

            // Any other terminator, including a distributor or none at all, gives false.
            return false;
        }
        /// <summary>
        /// Builds the plant-wide UPS group, whose key and text are both the literal "UPS" rather
        /// than a resource string. It returns early when the UPS list is empty.
        /// </summary>
        private void AddAllUPSs(TreeNode node)
        {
            if (FebPlant.OverviewLists.ListOfUPSs.Count == 0)
                return;

            TreeNode treeNode = node.Nodes.Add("UPS", "UPS");
            treeNode.Tag = FebPlant.OverviewLists.ListOfUPSs;
            foreach (UpsAppliedCount listOfUP in FebPlant.OverviewLists.ListOfUPSs)
            {
                TreeNode treeNode2 = treeNode.Nodes.Add(listOfUP.UpsApplied.Guid, listOfUP.UpsApplied.UpsManufacturer + "  " + listOfUP.UpsApplied.UpsTypeDesignation);
                treeNode2.Tag = listOfUP;
                AddAllUPSsInDistributors(treeNode2, listOfUP.UpsApplied, FebPlant.StartDistributionBoard, DistributorText + FebPlant.StartDistributionBoard.ReferenceDesignation);
            }
        }
        /// <summary>
        /// Uses the same two-pass walk as AddAllCablesInDistributors, with UpsAppliedExistInCircuit
        /// as the test.
        /// </summary>
        private void AddAllUPSsInDistributors(TreeNode node, IUserUps ups, CircuitDistributor distributor, string preCircuitText)
        {
            foreach (FebCircuit febCircuit in distributor.DbCircuits)
            {
                if (UpsAppliedExistInCircuit(ups, febCircuit))
                {
                    string text;
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        text = preCircuitText + " => " + febCircuit.ReferenceDesignation;
                    else
                        text = DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + febCircuit.ReferenceDesignation;

                    node.Nodes.Add(febCircuit.Guid, text).Tag = febCircuit;
                }
            }
            foreach (FebCircuit item in distributor.DbCircuits)
            {
                if (item.CircuitTerminator is CircuitDistributor)
                {
                    if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation))
                        AddAllUPSsInDistributors(node, ups, (CircuitDistributor)item.CircuitTerminator, preCircuitText + " => " + item.ReferenceDesignation);
                    else
                        AddAllUPSsInDistributors(node, ups, (CircuitDistributor)item.CircuitTerminator, DistributorText + distributor.ReferenceDesignation + "  " + CircuitText + item.ReferenceDesignation);
                }
            }
        }
        /// <summary>
        /// A circuit matches when the Ups of its UpsInCircuit slot equals ups by ==. A circuit
        /// without that slot gives null there, so it matches only a null ups.
        /// </summary>
        private bool UpsAppliedExistInCircuit(IUserUps ups, FebCircuit circuit)
        {
            return (circuit.UpsInCircuit?.Ups == ups);
        }
        /// <summary>
        /// Adds product groups for one distributor under node. The lists come from a new
        /// FebOverviewLists filled by UpdateListOfCablesBtsPdsInDistributor with bAllDownstream,
        /// not from the plant-wide lists. Groups are added in a fixed order: protective devices,
        /// cables, busbars, transformers, generators, then UPSs. Each group is added only when its
        /// list is non-empty.
        /// </summary>
        private void AddTreeExtraItems(CircuitDistributor distributor, TreeNode node, bool bAllDownstream)
        {
            FebOverviewLists febOverviewLists = new FebOverviewLists();
            febOverviewLists.UpdateListOfCablesBtsPdsInDistributor(distributor, bAllDownstream);
            if (febOverviewLists.ListOfProtectiveDevices.Count > 0)
            {
                string groupText = FebText.GetRCString("txt_Protective_device");
                TreeNode groupNode = node.Nodes.Add("PD", groupText);
                groupNode.Tag = febOverviewLists.ListOfProtectiveDevices;
                foreach (ProtectiveDeviceAppliedCount protectiveDeviceCount in febOverviewLists.ListOfProtectiveDevices)
                {
                    TreeNode productNode = groupNode.Nodes.Add(protectiveDeviceCount.ProtectiveDeviceAppliedInstance.Guid, protectiveDeviceCount.ProtectiveDeviceAppliedInstance.ProtectiveDeviceType);
                    productNode.Tag = protectiveDeviceCount;
                    // Circuit children come only from this distributor's own DbCircuits, whatever
                    // bAllDownstream is, and are labelled CircuitText plus designation without a
                    // path. A listed product that no circuit here uses keeps a product node with
                    // no children.
                    foreach (FebCircuit circuit in distributor.DbCircuits)
                    {
                        if (ProtectiveDeviceAppliedExistInCircuit(protectiveDeviceCount.ProtectiveDeviceAppliedInstance, circuit))
                        {
                            TreeNode circuitNode = productNode.Nodes.Add(circuit.Guid, CircuitText + circuit.ReferenceDesignation);
                            circuitNode.Tag = circuit;
                        }
                    }
                }
            }
            if (febOverviewLists.ListOfCables.Count > 0)
            {
                string groupText = FebText.GetRCString("txt_Cable");
                TreeNode groupNode = node.Nodes.Add("CABLE", groupText);
                groupNode.Tag = febOverviewLists.ListOfCables;
                foreach (CableAppliedCount cableCount in febOverviewLists.ListOfCables)
                {
                    // Cable products are keyed by the cable type's Guid (CableUsed) and labelled
                    // with its CableId, while the circuit test compares the applied instance.
                    TreeNode productNode = groupNode.Nodes.Add(cableCount.CableAppliedInstance.CableUsed.Guid, cableCount.CableAppliedInstance.CableUsed.CableId);
                    productNode.Tag = cableCount;
                    foreach (FebCircuit circuit in distributor.DbCircuits)
                    {
                        if (CableAppliedExistInCircuit(cableCount.CableAppliedInstance, circuit))
                        {
                            TreeNode circuitNode = productNode.Nodes.Add(circuit.Guid, CircuitText + circuit.ReferenceDesignation);
                            circuitNode.Tag = circuit;
                        }
                    }
                }
            }
            if (febOverviewLists.ListOfBTSs.Count > 0)
            {
                string groupText = FebText.GetRCString("txt_Busbar");
                // The key "BTS" and the txt_Busbar text are the same as in AddAllBts, so both
                // kinds of busbar group look alike in the tree.
                TreeNode groupNode = node.Nodes.Add("BTS", groupText);
                groupNode.Tag = febOverviewLists.ListOfBTSs;
                foreach (BtsAppliedCount btsCount in febOverviewLists.ListOfBTSs)
                {
                    TreeNode productNode = groupNode.Nodes.Add(btsCount.BtsAppliedInstance.BtsUsed.Guid, btsCount.BtsAppliedInstance.BtsUsed.BusbarTrunkingId);
                    productNode.Tag = btsCount;
                    foreach (FebCircuit circuit in distributor.DbCircuits)
                    {
                        if (BtsAppliedExistInCircuit(btsCount.BtsAppliedInstance, circuit))
                        {
                            TreeNode circuitNode = productNode.Nodes.Add(circuit.Guid, CircuitText + circuit.ReferenceDesignation);
                            circuitNode.Tag = circuit;
                        }
                    }
                }
            }

            if (febOverviewLists.ListOfTransformers.Count > 0)
            {
                // The keys here are "TRANSFORMER" and "GENERATORS", not the "TRA" and "GEN" of the
                // plant-wide groups. Code that looks groups up by Name must use the form that
                // matches how the group was built.
                const string groupKey = "TRANSFORMER";
                string groupText = FebText.GetRCString("txt_Transformer");
                TreeNode groupNode = node.Nodes.Add(groupKey, groupText);
                groupNode.Tag = febOverviewLists.ListOfTransformers;
                foreach (TransformerAppliedCount transformerCount in febOverviewLists.ListOfTransformers)
                {
                    TreeNode productNode = groupNode.Nodes.Add(transformerCount.TransformerApplied.Guid, transformerCount.TransformerApplied.TransformerManufacturer + "  " + transformerCount.TransformerApplied.TransformerTypeDesignation);
                    productNode.Tag = transformerCount;
                    foreach (FebCircuit circuit in distributor.DbCircuits)
                    {
                        if (TransformerAppliedExistInCircuit(transformerCount.TransformerApplied, circuit))
                        {
                            TreeNode circuitNode = productNode.Nodes.Add(circuit.Guid, CircuitText + circuit.ReferenceDesignation);
                            circuitNode.Tag = circuit;
                        }
                    }
                }
            }

            if (febOverviewLists.ListOfGenerators.Count > 0)
            {
                const string groupKey = "GENERATORS";
                string groupText = FebText.GetRCString("txt_Generator");
                TreeNode groupNode = node.Nodes.Add(groupKey, groupText);
                groupNode.Tag = febOverviewLists.ListOfGenerators;
                foreach (GeneratorAppliedCount generatorCount in febOverviewLists.ListOfGenerators)
                {
                    TreeNode productNode = groupNode.Nodes.Add(generatorCount.GeneratorApplied.Guid, generatorCount.GeneratorApplied.GeneratorManufacturer + "  " + generatorCount.GeneratorApplied.GeneratorTypeDesignation);
                    productNode.Tag = generatorCount;
                    foreach (FebCircuit circuit in distributor.DbCircuits)
                    {
                        if (GeneratorAppliedExistInCircuit(generatorCount.GeneratorApplied, circuit))
                        {
                            TreeNode circuitNode = productNode.Nodes.Add(circuit.Guid, CircuitText + circuit.ReferenceDesignation);
                            circuitNode.Tag = circuit;
                        }
                    }
                }
            }

            if (febOverviewLists.ListOfUPSs.Count > 0)
            {
                string groupKey = "UPS";
                // As in AddAllUPSs, the literal "UPS" serves as both key and text.
                TreeNode groupNode = node.Nodes.Add(groupKey, groupKey);
                groupNode.Tag = febOverviewLists.ListOfUPSs;
                foreach (UpsAppliedCount upsCount in febOverviewLists.ListOfUPSs)
                {
                    TreeNode productNode = groupNode.Nodes.Add(upsCount.UpsApplied.Guid, upsCount.UpsApplied.UpsManufacturer + "  " + upsCount.UpsApplied.UpsTypeDesignation);
                    productNode.Tag = upsCount;
                    foreach (FebCircuit circuit in distributor.DbCircuits)
                    {
                        if (UpsAppliedExistInCircuit(upsCount.UpsApplied, circuit))
                        {
                            TreeNode circuitNode = productNode.Nodes.Add(circuit.Guid, CircuitText + circuit.ReferenceDesignation);
                            circuitNode.Tag = circuit;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Finds the tree node of item's parent distributor by a depth-first search below
        /// parentNode. It returns the first node in pre-order whose Tag equals
        /// item.ParentDistributor, or null. It descends only through nodes tagged with a
        /// CircuitDistributor, so a distributor node hung below a product or circuit node is never
        /// reached. The result is the node under which item's own node can be attached.
        /// </summary>
        private TreeNode ProcessDistributorNode(TreeNode parentNode, CircuitDistributor item)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Tag is CircuitDistributor)
                {
                    // A match ends the search at once, so if the same distributor appears twice,
                    // the first in pre-order wins.
                    if ((CircuitDistributor)node.Tag == item.ParentDistributor)
                        return node;

                    // A null from the subtree means no match there, so the loop moves on to the
                    // next sibling.
                    TreeNode treeNode = ProcessDistributorNode(node, item);
                    if (treeNode != null)
                        return treeNode;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects into SearchNodes, in pre-order, each node below parentNode whose tagged object
        /// contains strtext. SearchNodes isn't cleared here, so results from earlier calls stay.
        /// The check depends on the Tag's type. Nodes with any other Tag, such as group nodes
        /// tagged with a whole list, never match but are still searched into.
        /// </summary>
        private void SearchTreeNodes(TreeNode parentNode, string strtext)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Tag is CircuitDistributor)
                {
                    // Description and all product fields are upper-cased before string.Contains,
                    // which is ordinal and case-sensitive. They match regardless of case only when
                    // strtext is already upper-case. ReferenceDesignation is compared as it
                    // stands.
                    if (((CircuitDistributor)node.Tag).ReferenceDesignation.Contains(strtext) || ((CircuitDistributor)node.Tag).Description.ToUpper().Contains(strtext))
                        SearchNodes.Add(node);
                }
                else if (node.Tag is FebCircuit)
                {
                    // Circuits leave the text test to FebCircuit.IsTextInCircuit.
                    if (((FebCircuit)node.Tag).IsTextInCircuit(strtext))
                        SearchNodes.Add(node);
                }
                else if (node.Tag is CableAppliedCount)
                {
                    if (((CableAppliedCount)node.Tag).CableAppliedInstance.CableUsed.CableId.ToUpper().Contains(strtext))
                        SearchNodes.Add(node);
                }
                else if (node.Tag is BtsAppliedCount)
                {
                    if (((BtsAppliedCount)node.Tag).BtsAppliedInstance.BtsUsed.BusbarTrunkingId.ToUpper().Contains(strtext))
                        SearchNodes.Add(node);
                }
                else if (node.Tag is ProtectiveDeviceAppliedCount)
                {
                    if (((ProtectiveDeviceAppliedCount)node.Tag).ProtectiveDeviceAppliedInstance.ProtectiveDeviceType.ToUpper().Contains(strtext))
                        SearchNodes.Add(node);
                }
                else if(node.Tag is TransformerAppliedCount)
                {
                    // Transformers, generators and UPSs match on either manufacturer or type
                    // designation, the two parts of their node label.
                    if(((TransformerAppliedCount)node.Tag).TransformerApplied.TransformerManufacturer.ToUpper().Contains(strtext)  || ((TransformerAppliedCount)node.Tag).TransformerApplied.TransformerTypeDesignation.ToUpper().Contains(strtext))
                        SearchNodes.Add(node);
                }
                else if (node.Tag is GeneratorAppliedCount)
                {
                    if (((GeneratorAppliedCount)node.Tag).GeneratorApplied.GeneratorManufacturer.ToUpper().Contains(strtext) || ((GeneratorAppliedCount)node.Tag).GeneratorApplied.GeneratorTypeDesignation.ToUpper().Contains(strtext))
                        SearchNodes.Add(node);
                }
                else if (node.Tag is UpsAppliedCount)
                {
                    if (((UpsAppliedCount)node.Tag).UpsApplied.UpsManufacturer.ToUpper().Contains(strtext) || ((UpsAppliedCount)node.Tag).UpsApplied.UpsTypeDesignation.ToUpper().Contains(strtext))
                        SearchNodes.Add(node);
                }
                // The recursion runs for every node, whatever its Tag and whether or not it
                // matched, so a matched node's descendants are searched too.
                SearchTreeNodes(node, strtext);
            }
        }

        private void treeView_Product_BeforeSelect(object sender, TreeViewCancelEventArgs e)

        {
            if (treeView_Product.SelectedNode != null)
            {
                int num = treeView_Product.Nodes.Count;
            }
        }
    }
}
