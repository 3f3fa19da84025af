/*
 * Turns one program circuit into Ifc entities by walking its elements from the first connected one
 * down the chain and choosing the export by each element's class. Two pieces of state move through
 * the walk: the current IfcDistributionCircuit and the group that collects its elements. A
 * transformer replaces both, so every later element lands in the newest level. The caller's
 * placement, storey container and owner history pass unchanged to the per-element exports.
 * Distributors are exported through RalriRexExportDistributor with the current circuit level.
 */
using RalriRex.IfcEntities;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;

namespace RalriRex.RalriRexExport
{
    public partial class RalriRexExport
    {
        /// <summary>
        /// Export one circuit of a distributor as an Ifc distribution circuit. The circuit is aggregated
        /// under the distributor's electrical system, and its elements are assigned to the circuit group
        /// in circuit order, which is the order the import chains them in. A transformer starts a sub
        /// circuit level for the elements downstream of it; a distributor at the end of the circuit is
        /// exported with its own circuits.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="localPlacement"></param>
        /// <param name="axis2Placement3D"></param>
        /// <param name="shapeRepresentation"></param>
        /// <param name="elementsContainedInStorey"></param>
        /// <param name="electricalDistributionBoard">The board feeding the circuit</param>
        /// <param name="electricalDistributionBoardItems"></param>
        /// <param name="electricalDistributionElementRelationship">The circuits of the feeding distributor</param>
        /// <param name="plant"></param>
        /// <param name="distributor">The distributor feeding the circuit</param>
        /// <param name="febCircuit"></param>
        public void RalriRexExportCircuit(
            IfcOwnerHistory ownerHistory,
            IfcLocalPlacement localPlacement,
            IfcAxis2Placement3D axis2Placement3D,
            IfcShapeRepresentation shapeRepresentation,
            IfcRelContainedInSpatialStructure elementsContainedInStorey,
            IfcElectricDistributionBoard electricalDistributionBoard,
            IfcRelAggregates electricalDistributionBoardItems,
            IfcRelAggregates electricalDistributionElementRelationship,
            FebDokPlant plant,
            CircuitDistributor distributor,
            FebCircuit febCircuit)
        {
            // The terminator may be null. Then the property set gets only ElectricalSystemType,
            // without the conductor count and diversity.
            CircuitTermination terminator = febCircuit.CircuitTerminator;

            IfcDistributionCircuit ifcCircuit = new IfcDistributionCircuit();
            // Like each entity this method constructs directly, the circuit goes to
            // AddToDictionary before its attributes are set.
            AddToDictionary(ifcCircuit);
            // The first-level circuit keeps the program circuit's Guid. The next-level circuits
            // and the relationships below get fresh ids from CreateIfcGuid(null).
            ifcCircuit.GlobalId = febCircuit.Guid;
            ifcCircuit.OwnerHistory = ownerHistory;
            ifcCircuit.Name = febCircuit.ReferenceDesignation;
            ifcCircuit.Description = febCircuit.Description;
            ifcCircuit.ObjectType = DesignBasis.ToText(febCircuit.DesignBasis);
            ifcCircuit.PredefinedType = IfcDistributionSystemEnum.ELECTRICAL;
            // Adding it to the feeding distributor's aggregate places the circuit among that
            // distributor's circuits.
            electricalDistributionElementRelationship.RelatedObjects.Add(ifcCircuit);

            // The same system properties as the plant's electrical system, taken from the circuit.
            IfcPropertySet circuitProperties = RalriRexAddPropertySet(ownerHistory, null, "Pset_DistributionSystemTypeElectrical");
            if (terminator != null)
            {
                RalriRexAddSingleProperty(circuitProperties.HasProperties, "NumberOfLiveConductors", new IfcInteger(terminator.NoOfLineConductors));
                RalriRexAddSingleProperty(circuitProperties.HasProperties, "Diversity", new IfcPositiveRatioMeasure(terminator.DiversityFactor));
            }
            RalriRexAddEnumeratedProperty(circuitProperties.HasProperties, "ElectricalSystemType", new IfcLabel(EarthingArrangement.ToText(distributor.EarthingArrangement)));

            // Only the first-level circuit is bound to the property set. Circuits created later at
            // a transformer get no property set.
            IfcRelDefinesByProperties relDefinesByProperties = new IfcRelDefinesByProperties();
            AddToDictionary(relDefinesByProperties);
            relDefinesByProperties.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByProperties.OwnerHistory = ownerHistory;
            relDefinesByProperties.RelatingPropertyDefinition = circuitProperties;
            relDefinesByProperties.RelatedObjects.Add(ifcCircuit);

            // This variable is reassigned at each transformer, so it always refers to the group of
            // the current level.
            IfcRelAssignsToGroup circuitItems = RalriRexExportCircuitItems(ownerHistory, ifcCircuit);

            // The walk ends when ConnectedDownstreamInCircuit is null. An element that matches
            // none of the branches, such as a spare circuit, produces no output.
            for (FebObject element = febCircuit.FirstConnectedElement; element != null; element = element.ConnectedDownstreamInCircuit)
            {
                if (element is CircuitProtectiveDevice)
                {
                    // The protective device is built here rather than in a helper. Its new local
                    // placement is relative to the shared localPlacement with the shared axis, so
                    // each device has its own placement object at the same position.
                    IfcProtectiveDevice protectiveDevice = new IfcProtectiveDevice();
                    AddToDictionary(protectiveDevice);
                    protectiveDevice.GlobalId = element.Guid;
                    protectiveDevice.OwnerHistory = ownerHistory;
                    protectiveDevice.Tag = element.ReferenceDesignation;
                    protectiveDevice.Description = element.Description;
                    IfcLocalPlacement newLocalPlacement = new IfcLocalPlacement();
                    AddToDictionary(newLocalPlacement);
                    newLocalPlacement.PlacementRelTo = localPlacement;
                    newLocalPlacement.RelativePlacement = axis2Placement3D;
                    protectiveDevice.ObjectPlacement = newLocalPlacement;
                    elementsContainedInStorey.RelatedElements.Add(protectiveDevice);
                    circuitItems.RelatedObjects.Add(protectiveDevice);
                    // The article code is the one the plant overview counts the device under (its design
                    // conductors: 3 lines and N give 4, 3 lines give 3, the others 2).
                    RalriRexExportCircuitProtectiveDevice(ownerHistory, protectiveDevice, (CircuitProtectiveDevice)element, febCircuit.LiveConductorArrangement,
                        LiveConductorArrangement.Is3LineAndN(febCircuit.LiveConductorArrangement) ? 4 : LiveConductorArrangement.Is3Line(febCircuit.LiveConductorArrangement) ? 3 : 2);
                }
                else if (element is CircuitCable)
                {
                    // Unlike the SPD, whose returned object is added to the group here, the cable
                    // export receives circuitItems itself.
                    RalriRexExportCircuitCable(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation,
                        elementsContainedInStorey, circuitItems, (CircuitCable)element, febCircuit.LiveConductorArrangement);
                }
                else if (element is CircuitSPD)
                {
                    // The SPD export returns the device, which joins the current level's group.
                    circuitItems.RelatedObjects.Add(RalriRexExportCircuitSPD(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation,
                        elementsContainedInStorey, (CircuitSPD)element));
                }
                else if (element is CircuitTransformer)
                {
                    // The transformer is exported before the level changes, so it belongs to the
                    // group of the level that feeds it.
                    RalriRexExportCircuitTransformer(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation,
                        elementsContainedInStorey, circuitItems, (CircuitTransformer)element);

                    // The elements downstream of the transformer form the next circuit level.
                    IfcDistributionCircuit nextLevelCircuit = new IfcDistributionCircuit();
                    AddToDictionary(nextLevelCircuit);
                    nextLevelCircuit.GlobalId = FebGuid.CreateIfcGuid(null);
                    nextLevelCircuit.OwnerHistory = ownerHistory;
                    // The new level reuses the circuit's designation and object type and has no
                    // description.
                    nextLevelCircuit.Name = febCircuit.ReferenceDesignation;
                    nextLevelCircuit.ObjectType = ifcCircuit.ObjectType;
                    nextLevelCircuit.PredefinedType = IfcDistributionSystemEnum.ELECTRICAL;

                    IfcRelAggregates nextLevelRelationship = new IfcRelAggregates();
                    AddToDictionary(nextLevelRelationship);
                    nextLevelRelationship.GlobalId = FebGuid.CreateIfcGuid(null);
                    nextLevelRelationship.OwnerHistory = ownerHistory;
                    // The relating object is the current level, so a second transformer nests a
                    // further level below the first one rather than beside it.
                    nextLevelRelationship.RelatingObject = ifcCircuit;
                    nextLevelRelationship.RelatedObjects.Add(nextLevelCircuit);

                    // For a chain A, T1, B, T2, C: A and T1 go to the first circuit's group, B and
                    // T2 to level one's group, and C to level two's group.
                    ifcCircuit = nextLevelCircuit;
                    circuitItems = RalriRexExportCircuitItems(ownerHistory, ifcCircuit);
                }
                else if (element is CircuitDistributor)
                {
                    // A group node has no board of its own; the parent's board stands in for it.
                    IfcElectricDistributionBoard subDistributionBoard = electricalDistributionBoard;
                    // A group node is neither added to the group nor given a board.
                    // RalriRexExportDistributor receives the parent's board instead.
                    if (!(element is MelmeVik.GroupNode))
                    {
                        subDistributionBoard = new IfcElectricDistributionBoard();
                        AddToDictionary(subDistributionBoard);
                        circuitItems.RelatedObjects.Add(subDistributionBoard);
                    }
                    // The distributor receives the current level as its feeding circuit, and null
                    // for the argument after the board.
                    RalriRexExportDistributor(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation, elementsContainedInStorey,
                        ifcCircuit, subDistributionBoard, null, electricalDistributionBoardItems, plant, (CircuitDistributor)element);
                }
                else if (element is CircuitTermination && !(element is CircuitSpareCircuit))
                {
                    // The occurrence class follows the type class RalriRexExportCircuitLoad picks.
                    IfcDistributionFlowElement electricalLoad;
                    // The order of the tests matters. A distributed load becomes a light fixture
                    // whatever else holds, and a fixed load that is neither a luminaire nor a
                    // heater falls through to IfcElectricAppliance.
                    if (element is CircuitVariableLoad)
                        electricalLoad = new IfcOutlet();
                    else if (element is CircuitMotorLoad)
                        electricalLoad = new IfcElectricMotor();
                    else if (element is CircuitDistributedLoad || (element is CircuitFixedLoad && ((CircuitFixedLoad)element).FixedLoadType == FixedLoadTypeEnum.Luminaire))
                        electricalLoad = new IfcLightFixture();
                    else if (element is CircuitFixedLoad && ((CircuitFixedLoad)element).FixedLoadType == FixedLoadTypeEnum.Heater)
                        electricalLoad = new IfcSpaceHeater();
                    else
                        electricalLoad = new IfcElectricAppliance();
                    AddToDictionary(electricalLoad);
                    // The load joins the group before RalriRexExportCircuitLoad fills in its
                    // details.
                    circuitItems.RelatedObjects.Add(electricalLoad);
                    RalriRexExportCircuitLoad(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation,
                        elementsContainedInStorey, electricalLoad, (CircuitTermination)element);
                }
            }
        }

        /// <summary>
        /// The group that holds the elements of one circuit level.
        /// </summary>
        private IfcRelAssignsToGroup RalriRexExportCircuitItems(IfcOwnerHistory ownerHistory, IfcDistributionSystem ifcCircuit)
        {
            // Each level gets its own group with a fresh id. Its RelatedObjects stay empty until
            // the walk adds elements.
            IfcRelAssignsToGroup circuitItems = new IfcRelAssignsToGroup();
            AddToDictionary(circuitItems);
            circuitItems.GlobalId = FebGuid.CreateIfcGuid(null);
            circuitItems.OwnerHistory = ownerHistory;
            circuitItems.RelatingGroup = ifcCircuit;
            // PRODUCT marks the grouped objects as products: devices, cables, boards and loads.
            circuitItems.RelatedObjectsType = IfcObjectTypeEnum.PRODUCT;
            return circuitItems;
        }

        /// <summary>
        /// Conductor material names as written in the Ifc material and conductor properties.
        /// </summary>
        internal static class ConductorMaterial
        {
            internal static string ToIfcString(ConductorMaterialEnum conductorMaterial)
            {
                // CU maps to COPPER and AL to ALUMINIUM. Any other member, including one added to
                // the enum later, maps to OTHER.
                switch (conductorMaterial)
                {
                    case ConductorMaterialEnum.CU:
                        return "COPPER";
                    case ConductorMaterialEnum.AL:
                        return "ALUMINIUM";
                    default:
                        return "OTHER";
                }
            }
        }
    }
}
