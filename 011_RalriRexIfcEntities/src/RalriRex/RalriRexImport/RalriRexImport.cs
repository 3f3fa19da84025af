/*
 * Converts the IFC entities held in IfcEntities into a FebDok plant: a start distribution board,
 * its supply network and a tree of circuits with cables, busbar trunking, protective devices,
 * switches and loads. RalriRexImportPlant names the plant and calls
 * RalriRexFindImportFromEntryPoint, which tries three strategies to pick the starting board and
 * electrical system. For each candidate system, cable, busbar and protective device types are
 * first matched against the local databases and registered in plant.OverviewLists under their STEP
 * ids. RalriRexImportPlantFromFoundDistributionBoard then walks the circuits recursively through
 * RalriRexImportDistributor and RalriRexImportCircuit, which find those registrations by StepId,
 * so the type import must come first.
 */
using SelteVel;
using FebGui.WinForms;
using RalriRex.IfcEntities;
using MelmeVik;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

namespace RalriRex.RalriRexImport
{
    /// <summary>
    /// Holds the entity map and the user's protective device preferences for one import. The import
    /// methods read these properties, so set them before calling RalriRexImportPlant. The only
    /// other state is DesignBasis, which each candidate distribution system overwrites when it has
    /// an ObjectType. The cable database queries read DesignBasis to pick the country.
    /// </summary>
    public class RalriRexImport
    {
        /// <summary>
        /// Backing store of IfcEntities, and public as well, so either can be used to assign it. It
        /// starts null, and every import method enumerates IfcEntities.Values, so it must be filled
        /// before RalriRexImportPlant runs; left null, the first lookup throws
        /// NullReferenceException.
        /// </summary>
        public Dictionary<long, RalriRexBaseObject> _IfcEntities = null;

        /// <summary>
        /// Every search in this class scans all values, and most select entities by exact runtime
        /// type name (GetType().Name). An instance of a subclass therefore does not match a string
        /// such as IfcDistributionSystem in those searches. The long keys are never used for
        /// lookups here.
        /// </summary>
        public Dictionary<long, RalriRexBaseObject> IfcEntities
        {
            get { return _IfcEntities; }
            set { _IfcEntities = value; }
        }

        #region Variables 
        // ***** Real values
        public DesignBasisEnum DesignBasis { get; set; }

        //  ***** Current Circuit protective devices
        public TrippingClassEnum TrippingClassMcb { get; set; }
        /// <summary>
        /// TrippingClassFuse and TrippingClassMccb are compared with each candidate device's
        /// TrippingClass in the last-resort selection of RalriRexImportProtectiveDevice. That
        /// selection only runs when a type matched no device by guid, article number or parsed
        /// name.
        /// </summary>
        public TrippingClassEnum TrippingClassFuse { get; set; }
        public TrippingClassEnum TrippingClassMccb { get; set; }

        //  ***** Protective devices manufacturer
        public string ManufacturerMcb { get; set; }
        /// <summary>
        /// Manufacturer names used by the last-resort device selection. Each is compared with the
        /// candidate's Manufacturer using OrdinalIgnoreCase, where null only equals null and not an
        /// empty string.
        /// </summary>
        public string ManufacturerRcbo { get; set; }
        public string ManufacturerFuse { get; set; }
        public string ManufacturerMccb { get; set; }

        //  ***** Protective devices BreakerUnitType
        public string BreakerTypeMcb { get; set; }
        /// <summary>
        /// Breaker unit types that the last-resort selection requires, ignoring case, for MCCB,
        /// fuse, MCB and RCBO candidates respectively.
        /// </summary>
        public string BreakerTypeRcbo { get; set; }
        public string BreakerTypeFuse { get; set; }
        public string BreakerTypeMccb { get; set; }

        //  ***** Protective devices CurveDesignation
        public string CurveDesignationRcbo { get; set; }
        /// <summary>
        /// Tripping curve designations required of fuse, MCB and RCBO candidates. The MCCB search
        /// checks PerformanceClassMccb instead of a curve.
        /// </summary>
        public string CurveDesignationMcb { get; set; }
        public string CurveDesignationFuse { get; set; }

        //  ***** Protective devices PerformanceClass
        public string PerformanceClassMccb { get; set; }

        //  ***** Select protective devices from current database for MCB/MCCB/RCBO/FUSE Type
        public bool SelectDevicesForMcb { get; set; }
        /// <summary>
        /// Switches that enable the last-resort selection per device kind: SelectDevicesForMccb
        /// gates circuit breaker types, SelectDevicesForFuse fuse-disconnector types and
        /// SelectDevicesForRcbo user-defined RCBO types.
        /// </summary>
        public bool SelectDevicesForRcbo { get; set; }
        public bool SelectDevicesForFuse { get; set; }
        public bool SelectDevicesForMccb { get; set; }
        #endregion

        #region Methods
        // -----------------------------------------------------------------------
        public bool RalriRexImportPlant(FebDokPlant plant)
        {
            //  ***** Plant level loop
            // Project
            foreach (IfcProject item in IfcEntities.Values.ToList().FindAll(item => item.GetType().Name == "IfcProject"))
            {
                // Takes the name of the first IfcProject in dictionary enumeration order and
                // stops, so any later project is ignored. The default below covers both a model
                // without a project and a blank name.
                plant.PlantMetadata.Name = (string)item.Name;
                break;
            }

            if (string.IsNullOrWhiteSpace(plant.PlantMetadata.Name))
            {
                plant.PlantMetadata.Name = "FebDok IFC import";
            }

            // ***** Find import starting point
            if (!RalriRexFindImportFromEntryPoint(plant))
            {
                // Reached when none of the three strategies in RalriRexFindImportFromEntryPoint
                // imported a board. The user is told and false is returned, but the plant keeps
                // its name and anything failed candidates already wrote into it, such as board
                // identity and registered types.
                FebMessageBox.Show("No entry point found for electrical circuits", MessageBoxButtons.OK,
                                MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Finds the board and electrical system the import starts from, trying three strategies in
        /// turn and stopping at the first that imports successfully. The strategies are a board
        /// flagged IsMain in Pset_ElectricDistributionBoardOccurrence, then any board grouped into
        /// a top-level electrical system, then the first electrical system or circuit in the model.
        /// Each candidate first triggers the type import and then the board import. A candidate
        /// whose board import returns false is skipped and the next one is tried.
        /// </summary>
        public bool RalriRexFindImportFromEntryPoint(FebDokPlant plant)
        {
            // Shared by all three strategies; each later strategy only runs while this is still
            // false.
            bool returnValue = false;

            DistributionBoard startDistributionBoard = new DistributionBoard();

            // Strategy 1 works from property sets named Pset_ElectricDistributionBoardOccurrence,
            // matched by the exact type name IfcPropertySet.
            foreach (IfcPropertySet pSetOccurrence in this.IfcEntities.Values.ToList().FindAll(item => item.GetType().Name == "IfcPropertySet" && (string)((IfcPropertySet)item).Name == "Pset_ElectricDistributionBoardOccurrence"))
            {
                IfcProperty propertyItem = RalriRexFindPropertyInPropertySet(pSetOccurrence, "IsMain");

                // The set must hold IsMain with a true value and must define at least one
                // occurrence. The value is cast directly to IfcPropertySingleValue and IfcBoolean,
                // so IsMain has to come in that form.
                if (propertyItem == null || (bool)((IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue) == false || pSetOccurrence.DefinesOccurrence.Count == 0)
                    continue;

                // Only the first object of the first defining relation is inspected. If that
                // object is not a distribution board, the set is skipped even when other related
                // objects are boards.
                if (!(pSetOccurrence.DefinesOccurrence[0].RelatedObjects[0] is IfcElectricDistributionBoard)) continue;

                var electricDistributionBoard = (IfcElectricDistributionBoard)pSetOccurrence.DefinesOccurrence[0].RelatedObjects[0];

                // Searches the board's group assignments for the distribution system or circuit it
                // belongs to; other group kinds are skipped.
                foreach (IfcRelAssigns itemHasAssignment in electricDistributionBoard.HasAssignments.FindAll(item => item.GetType().Name == "IfcRelAssignsToGroup"))
                {
                    if ((((IfcRelAssignsToGroup)itemHasAssignment).RelatingGroup.GetType().Name != "IfcDistributionSystem") &&
                         (((IfcRelAssignsToGroup)itemHasAssignment).RelatingGroup.GetType().Name != "IfcDistributionCircuit"))
                        continue;

                    // The cast accepts both kinds because in the IFC schema IfcDistributionCircuit
                    // is a subtype of IfcDistributionSystem.
                    var distributionSystem = (IfcDistributionSystem)((IfcRelAssignsToGroup)itemHasAssignment).RelatingGroup;

                    IfcDistributionSystemEnum? itemSystem = distributionSystem.PredefinedType;

                    // A PredefinedType that is null or any value other than ELECTRICAL skips the
                    // group.
                    if (itemSystem != IfcDistributionSystemEnum.ELECTRICAL)
                        continue;

                    // The type import runs before the board import because the circuit import
                    // later finds cables, busbars and devices by StepId in plant.OverviewLists. It
                    // also updates DesignBasis when this system has an ObjectType.
                    RalriRexImportCableBtsProtectiveDevices(plant, distributionSystem);
                    returnValue = RalriRexImportPlantFromFoundDistributionBoard(plant, electricDistributionBoard, itemHasAssignment, distributionSystem);

                    // If the board import fails, for example because the system pset lacks
                    // ElectricalSystemType, the next group of the same board is tried. Success
                    // stops both loops.
                    if (!returnValue)
                        continue;

                    break;
                }

                if (returnValue) break;
            }

            // Strategy 2 uses any board, matched by exact type name, that is grouped into an
            // electrical system which is not itself part of a larger system or circuit.
            if (returnValue == false)
            {
                foreach (IfcElectricDistributionBoard electricDistributionBoard in IfcEntities.Values.ToList().FindAll(item => item.GetType().Name == "IfcElectricDistributionBoard"))
                {
                    foreach (IfcRelAssigns itemHasAssignment in electricDistributionBoard.HasAssignments.FindAll(item => item.GetType().Name == "IfcRelAssignsToGroup"))
                    {
                        // Unlike strategy 1 this is an is-test, so every subtype of
                        // IfcDistributionSystem passes this first check.
                        if (!(((IfcRelAssignsToGroup)itemHasAssignment).RelatingGroup is IfcDistributionSystem))
                            continue;

                        var distributionSystem = (IfcDistributionSystem)((IfcRelAssignsToGroup)itemHasAssignment).RelatingGroup;

                        bool circuitExist = false;

                        // The exact-name check narrows the is-test to IfcDistributionSystem and
                        // IfcDistributionCircuit themselves before the electrical test.
                        if ((((IfcRelAssignsToGroup)itemHasAssignment).RelatingGroup.GetType().Name == "IfcDistributionSystem") ||
                             (((IfcRelAssignsToGroup)itemHasAssignment).RelatingGroup.GetType().Name == "IfcDistributionCircuit"))
                        {
                            IfcDistributionSystemEnum? itemSystem = distributionSystem.PredefinedType;

                            // circuitExist becomes true when this electrical system is decomposed
                            // from a parent system or circuit. Such a system is a sub-circuit
                            // rather than the top of the tree, so its board is skipped. A
                            // non-electrical system leaves circuitExist false and goes on to the
                            // import.
                            if (itemSystem == IfcDistributionSystemEnum.ELECTRICAL)
                                circuitExist = distributionSystem.Decomposes.FindAll(itemOwner => itemOwner.RelatingObject.GetType().Name == "IfcDistributionSystem" || itemOwner.RelatingObject.GetType().Name == "IfcDistributionCircuit").Count > 0;
                        }

                        if (circuitExist)
                            continue;

                        RalriRexImportCableBtsProtectiveDevices(plant, distributionSystem);
                        returnValue = RalriRexImportPlantFromFoundDistributionBoard(plant, electricDistributionBoard, itemHasAssignment, distributionSystem);

                        if (!returnValue)
                            continue;

                        break;
                    }

                    if (returnValue) break;
                } // foreach electricDistributionBoard              
            }

            // Strategy 3 applies when no board was found through relationships. It starts from the
            // first electrical system in the model and looks for a board grouped with it.
            if (returnValue == false)
            {
                //  Begin with primary distribution path
                var distributionSystem = (IfcDistributionSystem)IfcEntities.Values.FirstOrDefault(item =>
                {
                    // This is an exact name match, so IfcDistributionCircuit entities are not
                    // picked here. They are handled by the branch below when no system exists.
                    return item.GetType().Name == "IfcDistributionSystem" && ((item as IfcDistributionSystem).PredefinedType == IfcDistributionSystemEnum.ELECTRICAL);
                });

                if (distributionSystem == null)
                {
                    // Falls back to the first electrical IfcDistributionCircuit, which is then
                    // climbed to its topmost circuit.
                    var mainCircuit = (IfcDistributionCircuit)IfcEntities.Values.FirstOrDefault(item =>
                    {
                        return item.GetType().Name == "IfcDistributionCircuit" && ((item as IfcDistributionCircuit).PredefinedType == IfcDistributionSystemEnum.ELECTRICAL);
                    });

                    if (mainCircuit == null)
                    {
                        return returnValue;
                    }

                    // Climbs through the first Decomposes relation each time. For example, circuit
                    // C3 inside C2 inside C1 ends at C1. If a parent is anything other than a
                    // circuit, such as an IfcDistributionSystem, the strategy gives up and returns
                    // false.
                    while (mainCircuit.Decomposes.Count > 0)
                    {
                        if (mainCircuit.Decomposes[0].RelatingObject is IfcDistributionCircuit)
                            mainCircuit = (IfcDistributionCircuit)mainCircuit.Decomposes[0].RelatingObject;
                        else
                            return returnValue;
                    }

                    // The circuit is stored in the system variable; the rest of this strategy
                    // treats a system and a circuit alike.
                    distributionSystem = mainCircuit;
                }

                IfcElectricDistributionBoard electricDistributionBoard = null;

                bool allOk = true;

                // A system with no grouped elements holds no board, so the first child circuit in
                // its decompositions is used instead. When there is none, allOk stays false and
                // nothing more is tried.
                if (distributionSystem.IsGroupedBy.Count < 1)
                {
                    // find a distributionSystem going downstream
                    allOk = false;

                    foreach (IfcRelAggregates itemAggregate in distributionSystem.IsDecomposedBy)
                    {
                        foreach (IfcObjectDefinition itemObject in itemAggregate.RelatedObjects)
                        {
                            if (!(itemObject is IfcDistributionCircuit)) continue;
                            distributionSystem = (IfcDistributionCircuit)itemObject;
                            allOk = true;
                            break;
                        }

                        if (allOk) break;
                    }
                }

                if (allOk)
                {
                    // Takes the first group that contains a board. If that board's import fails,
                    // the loop breaks without trying other groups, unlike strategies 1 and 2.
                    foreach (IfcRelAssignsToGroup itemHasAssignment in distributionSystem.IsGroupedBy)
                    {
                        // The board is found with FirstOrDefault by exact type name; groups
                        // without a board are skipped.
                        electricDistributionBoard = (IfcElectricDistributionBoard)itemHasAssignment.RelatedObjects.FirstOrDefault(item => item.GetType().Name == "IfcElectricDistributionBoard");

                        if (electricDistributionBoard == null) continue;

                        RalriRexImportCableBtsProtectiveDevices(plant, distributionSystem);
                        if (!RalriRexImportPlantFromFoundDistributionBoard(plant, electricDistributionBoard, itemHasAssignment, distributionSystem))
                            break;

                        returnValue = true;
                        break;
                    }
                }

                return returnValue;
            }

            return returnValue;
        }
        /// <summary>
        /// Sets DesignBasis from the system's ObjectType when present and otherwise keeps the
        /// current value. It copies DesignBasis to the network and start board before the type
        /// import, because the cable lookups use it to pick the country. It then runs the three
        /// catalogue imports in a fixed order: cables, busbar trunking, protective devices. Each of
        /// them scans the whole model, not just this system.
        /// </summary>
        private void RalriRexImportCableBtsProtectiveDevices(FebDokPlant plant, IfcDistributionSystem distributionSystem)
        {
            if (!string.IsNullOrWhiteSpace((string)distributionSystem.ObjectType))
                DesignBasis = FebUtil.Entities.DesignBasis.ToDesignBasis(distributionSystem.ObjectType.ToString());

            plant.NetworkDefinition.DesignBasis = DesignBasis;
            plant.StartDistributionBoard.DesignBasis = DesignBasis;

            RalriRexImportCable(plant);
            RalriRexImportBusbarTrunking(plant);
            RalriRexImportProtectiveDevice(plant);
        }
        /// <summary>
        /// Fills plant.StartDistributionBoard from the IFC board and builds its circuit tree. It
        /// returns true only when the system has Pset_DistributionSystemTypeElectrical with an
        /// ElectricalSystemType property. Otherwise the board's guid, tag and description are
        /// already overwritten, but false is returned and the caller tries another candidate.
        /// </summary>
        public bool RalriRexImportPlantFromFoundDistributionBoard(FebDokPlant plant, IfcElectricDistributionBoard electricDistributionBoard, IfcRelAssigns relAssigns, IfcDistributionSystem distributionSystem)
        {
            // ***** Start Distribution Board (IfcElectricDistributionBoard)
            DistributionBoard startDistributionBoard = plant.StartDistributionBoard;

            startDistributionBoard.Guid = electricDistributionBoard.GlobalId;
            startDistributionBoard.ReferenceDesignation = electricDistributionBoard.Tag;
            startDistributionBoard.Description = electricDistributionBoard.Description;

            //  ***** Network definition 

            //  Level 1
            var pSetCurrentCircuit = (IfcPropertySet)RalriRexFindPropertySet(distributionSystem, "Pset_DistributionSystemTypeElectrical");

            if (pSetCurrentCircuit != null)
            {
                IfcProperty propertyItem = RalriRexFindPropertyInPropertySet(pSetCurrentCircuit, "ElectricalSystemType");

                if (propertyItem != null)
                {
                    // Only the first enumeration value is read, and hyphens become underscores so
                    // IFC spellings fit the case labels: TN-C-S becomes TN_C_S. A value that
                    // matches no case leaves earthing, voltage and conductor arrangement
                    // unchanged, and the import still continues.
                    switch (((IfcLabel)((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues[0]).ToString().Replace('-', '_'))
                    {
                        // TN-S, TN-C-S and IMP_NET get 400 V with L1_L2_L3_N, and TN-C gets 400 V
                        // with a PEN conductor. IT and TT get 230 V with L1_L2_L3_PEN, and DC gets
                        // 24 V with Lp_Lm. SystemReferenceVoltage and Un always receive the same
                        // value.
                        case "TN_S":
                            startDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_S;
                            startDistributionBoard.SystemReferenceVoltage = 400;
                            startDistributionBoard.Un = 400;
                            startDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                            break;
                        case "TN_C_S":
                            startDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C_S;
                            startDistributionBoard.SystemReferenceVoltage = 400;
                            startDistributionBoard.Un = 400;
                            startDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                            break;
                        case "TN_C":
                            startDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TN_C;
                            startDistributionBoard.SystemReferenceVoltage = 400;
                            startDistributionBoard.Un = 400;
                            startDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_PEN;
                            break;
                        case "IT":
                            startDistributionBoard.EarthingArrangement = EarthingArrangementEnum.IT;
                            startDistributionBoard.SystemReferenceVoltage = 230;
                            startDistributionBoard.Un = 230;
                            startDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_PEN;
                            break;
                        case "TT":
                            startDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TT;
                            startDistributionBoard.SystemReferenceVoltage = 230;
                            startDistributionBoard.Un = 230;
                            startDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_PEN;
                            break;
                        case "DC":
                            startDistributionBoard.EarthingArrangement = EarthingArrangementEnum.DC;
                            startDistributionBoard.SystemReferenceVoltage = 24;
                            startDistributionBoard.Un = 24;
                            startDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.Lp_Lm;
                            break;
                        case "IMP_NET":
                            startDistributionBoard.EarthingArrangement = EarthingArrangementEnum.IMP_NET;
                            startDistributionBoard.SystemReferenceVoltage = 400;
                            startDistributionBoard.Un = 400;
                            startDistributionBoard.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
                            break;
                    }

                    // If the group that tied the board to the system holds more than one related
                    // object, a synthetic network board is created. With exactly one,
                    // RalriRexImportDistributor is called with readDistributionBoardData false, so
                    // the guid, tag and description set above are kept and only the system's child
                    // circuits are imported.
                    if (relAssigns.RelatedObjects.Count > 1)
                    {
                        // We have a mix of earthing arrangements - needs to pin the network
                        startDistributionBoard.Guid = FebGuid.CreateIfcGuid(null);
                        // The start board is renamed LVNET, gets a fresh IFC guid and a blank
                        // description. The whole distribution system is then imported as its
                        // single sub-circuit, in which the group's elements, including the IFC
                        // board, become circuit objects.
                        startDistributionBoard.ReferenceDesignation = "LVNET";
                        startDistributionBoard.Description = "";

                        // FebPlant and FedFrom must be set before RalriRexImportCircuit. That
                        // method reads FedFrom for the design basis fallback and voltages, and
                        // FebPlant for the overview lists.
                        var subCircuit = new FebCircuit();
                        subCircuit.FebPlant = plant;
                        subCircuit.FedFrom = startDistributionBoard;

                        RalriRexImportCircuit(startDistributionBoard, subCircuit, distributionSystem);

                        startDistributionBoard.DbCircuits.Add(subCircuit);
                    }
                    else
                        RalriRexImportDistributor(plant, startDistributionBoard, electricDistributionBoard, distributionSystem, false);

                    // SPD
                    startDistributionBoard.ProtectedBySPD = null;

                    // Looks for a surge protective device, a VARISTOR protective device, among the
                    // board's aggregated parts. Within one aggregation every varistor overwrites
                    // the previous one, so the last listed wins. Once an aggregation yields one,
                    // later aggregations are not searched.
                    foreach (IfcRelAggregates itemDecomposed in electricDistributionBoard.IsDecomposedBy)
                    {
                        foreach (IfcObjectDefinition itemObject in itemDecomposed.RelatedObjects.FindAll(item => item is IfcProtectiveDevice && ((IfcProtectiveDevice)item).PredefinedType == IfcProtectiveDeviceTypeEnum.VARISTOR))
                        {
                            startDistributionBoard.ProtectedBySPD = new CircuitSPD();
                            startDistributionBoard.ProtectedBySPD.Guid = itemObject.GlobalId;
                            startDistributionBoard.ProtectedBySPD.ReferenceDesignation = ((IfcElement)itemObject).Tag;

                            if (((IfcObject)itemObject).IsTypedBy.Count > 0)
                            {
                                // The SPD class comes from the varistor's first type object,
                                // property set Pset_ProtectiveDeviceTypeVaristor, property
                                // SPD-Class. Only the first enumeration value is converted.
                                propertyItem = RalriRexFindPropertyInPropertySet(((IfcObject)itemObject).IsTypedBy[0].RelatingType, "Pset_ProtectiveDeviceTypeVaristor", "SPD-Class");

                                if (propertyItem != null && propertyItem.GetType().Name == "IfcPropertyEnumeratedValue")
                                {
                                    foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                                    {
                                        startDistributionBoard.ProtectedBySPD.SpdType = SpdTypeEnumText.ToSpdTypeEnum(((IfcLabel)item).ToString());
                                        break;
                                    }
                                }
                            }

                        }

                        if (startDistributionBoard.ProtectedBySPD != null)
                            break;
                    }

                    // Supply network
                    pSetCurrentCircuit = (IfcPropertySet)RalriRexFindPropertySet(electricDistributionBoard, "Pset_ElectricFlowStorageDeviceTypeCommon");

                    if (pSetCurrentCircuit != null)
                        RalriRexImportSupplyNetwork(plant, pSetCurrentCircuit);

                    // True means an ElectricalSystemType property was found, even if its value
                    // matched none of the earthing cases.
                    return true;  // A good distribution
                }
            }

            return false; // Not an electrical distribution
        }
        /// <summary>
        /// Rebuilds the supply network from a board property set. Single values fill voltage,
        /// frequency, and the short-circuit and earth-fault currents with their power factors.
        /// ConnectedConductorFunction sets the start board's live conductor arrangement. Properties
        /// with other names or kinds are ignored, and DataDefined is set to true at the end whether
        /// or not anything matched.
        /// </summary>
        public void RalriRexImportSupplyNetwork(FebDokPlant plant, IfcPropertySet propertySet)
        {
            // A new network object replaces the plant's existing one. The DesignBasis assigned to
            // the previous network in RalriRexImportCableBtsProtectiveDevices does not carry over to
            // it.
            var network = new LowVoltageNetwork();
            plant.NetworkDefinition = network;

            string neutral = "";

            foreach (IfcProperty propertyItem in propertySet.HasProperties)
            {
                switch (propertyItem.GetType().Name)
                {
                    case "IfcPropertySingleValue":
                        // Each name maps to one network field. The NominalValue is cast to the
                        // measure type named in the case, so the property must carry that value
                        // type.
                        switch ((string)propertyItem.Name)
                        {
                            // Level 1
                            case "NominalSupplyVoltage":
                                // The export writes the system voltage divided by FebMath.SQR3.
                                network.SystemVoltage = (double)(IfcElectricVoltageMeasure)((IfcPropertySingleValue)propertyItem).NominalValue * FebMath.SQR3;
                                break;

                            case "NominalFrequency":
                                network.SystemFrequency = (double)(IfcFrequencyMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit3PoleMaximumState":
                                // These are the maximum-state values: Ik for 3-, 2- and 1-pole
                                // short circuits and Ij for the 1-pole earth fault, each with its
                                // own power factor.
                                network.Ik3pMax = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit3PolePowerFactorMaximumState":
                                network.CosphiIk3pMax = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit2PoleMaximumState":
                                network.Ik2pMax = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit2PolePowerFactorMaximumState":
                                network.CosphiIk2pMax = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit1PoleMaximumState":
                                network.Ik1pMax = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit1PolePowerFactorMaximumState":
                                network.CosphiIk1pMax = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "EarthFault1PoleMaximumState":
                                network.Ij1pMax = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "EarthFault1PolePowerFactorMaximumState":
                                network.CosphiIj1pMax = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            // The minimum-state block has 2-pole and 1-pole short circuit and
                            // 1-pole earth fault entries but no 3-pole entry. A missing property
                            // leaves the new network's default in place.
                            case "ShortCircuit2PoleMinimumState":
                                network.Ik2pMin = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit2PolePowerFactorMinimumState":
                                network.CosphiIk2pMin = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit1PoleMinimumState":
                                network.Ik1pMin = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "ShortCircuit1PolePowerFactorMinimumState":
                                network.CosphiIk1pMin = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "EarthFault1PoleMinimumState":
                                network.Ij1pMin = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;

                            case "EarthFault1PolePowerFactorMinimumState":
                                network.CosphiIj1pMin = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                break;
                        }
                        break;

                    case "IfcPropertyEnumeratedValue":
                        // Builds a text such as L1-L2-L3-N from the functions present. The parts
                        // always follow the order L1, L2, L3, N whatever the listing order, and
                        // ProtectiveEarth is ignored. For example, Neutral followed by Phase_L1
                        // gives L1-N.
                        if ((string)propertyItem.Name == "ConnectedConductorFunction")
                        {
                            neutral = "";
                            bool[] connectorFound = new bool[4] { false, false, false, false };

                            foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                            {
                                switch ((string)((IfcText)item))
                                {
                                    case "Phase_L1":
                                        connectorFound[0] = true;
                                        break;
                                    case "Phase_L2":
                                        connectorFound[1] = true;
                                        break;
                                    case "Phase_L3":
                                        connectorFound[2] = true;
                                        break;
                                    case "Neutral":
                                        connectorFound[3] = true;
                                        break;
                                    case "ProtectiveEarth":
                                        break;
                                }
                            }

                            // Walks the four flags in fixed order and adds a hyphen before every
                            // part after the first one.
                            for (int index = 0; index < 4; index++)
                            {
                                if (connectorFound[index])
                                {
                                    if (!string.IsNullOrWhiteSpace(neutral))
                                        neutral += "-";

                                    if (index == 3)
                                        neutral += "N";
                                    else
                                        neutral += "L" + (index + 1).ToString();
                                }
                            }

                            // The result goes to plant.StartDistributionBoard, not to the network,
                            // and overrides the arrangement set from ElectricalSystemType. A list
                            // containing only ProtectiveEarth yields an empty string for the
                            // conversion.
                            plant.StartDistributionBoard.LiveConductorArrangement = LiveConductorArrangement.ToLiveConductorArrangementEnum(neutral);
                        }
                        break;
                }
            }

            plant.NetworkDefinition.DataDefined = true;
        }
        /// <summary>
        /// Returns the first property set or quantity set named propertySetName among the object's
        /// IsDefinedBy relations, or null when none matches. It checks both a single definition and
        /// the members of an IfcPropertySetDefinitionSet. Callers cast the result to IfcPropertySet
        /// or IfcElementQuantity according to the name they ask for.
        /// </summary>
        public IfcPropertySetDefinition RalriRexFindPropertySet(IfcObject objectWithPropertySet, string propertySetName)
        {
            foreach (IfcRelDefinesByProperties itemDefinesByProperties in objectWithPropertySet.IsDefinedBy)
            {
                // IfcObj holds the entity referenced by RelatingPropertyDefinition, and the
                // single-set case is tested on it first.
                if (itemDefinesByProperties.RelatingPropertyDefinition.IfcObj is IfcPropertySetDefinition)
                {
                    if ((string)((IfcPropertySetDefinition)itemDefinesByProperties.RelatingPropertyDefinition.IfcObj).Name == propertySetName)
                        return (IfcPropertySetDefinition)itemDefinesByProperties.RelatingPropertyDefinition;

                    // A single set with a different name moves on to the next relation without the
                    // set-of-sets test.
                    continue;
                }

                if (itemDefinesByProperties.RelatingPropertyDefinition.IfcObj is IfcPropertySetDefinitionSet)
                {
                    foreach (IfcPropertySetDefinition itemProperty in ((IfcPropertySetDefinitionSet)itemDefinesByProperties.RelatingPropertyDefinition.IfcObj).ReferenceListValue)
                    {
                        if ((string)itemProperty.Name == propertySetName)
                            return itemProperty;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Type-object overload: searches only HasPropertySets and returns the first set with
        /// exactly this name, or null.
        /// </summary>
        public IfcPropertySet RalriRexFindPropertySet(IfcTypeObject typeObjectWitePropertySet, string propertySetName)
        {
            foreach (IfcPropertySet itemPropertySet in typeObjectWitePropertySet.HasPropertySets)
            {
                if ((string)itemPropertySet.Name == propertySetName)
                    return itemPropertySet;
            }

            return null;
        }
        /// <summary>
        /// Finds the first property set on the type with this name and returns the named property
        /// from it. A later set with the same name is never searched. Null is returned when either
        /// the set or the property is missing.
        /// </summary>
        public IfcProperty RalriRexFindPropertyInPropertySet(IfcTypeObject typeObjectWitePropertySet, string propertySetName, string propertyName)
        {
            foreach (IfcPropertySet itemPropertySet in typeObjectWitePropertySet.HasPropertySets)
            {
                if ((string)itemPropertySet.Name == propertySetName)
                    return RalriRexFindPropertyInPropertySet(itemPropertySet, propertyName);
            }

            return null;
        }
        /// <summary>
        /// Returns the first property whose name equals propertyName, or null for an empty set or
        /// when nothing matches.
        /// </summary>
        public IfcProperty RalriRexFindPropertyInPropertySet(IfcPropertySet propSet, string propertyName)
        {
            if (propSet.HasProperties.Count <= 0)
                return null;

            return propSet.HasProperties.Find(item => (string)item.Name == propertyName);
        }

        //  ***** BBTs & Cables
        public bool RalriRexImportBusbarTrunking(FebDokPlant plant)
        {
            string cableType;

            foreach (IfcCableSegmentType segment in IfcEntities.Values.ToList().FindAll(item => (item.GetType().Name == "IfcCableSegmentType") && ((IfcCableSegmentType)item).PredefinedType == IfcCableSegmentTypeEnum.BUSBARSEGMENT))
            {
                BusbarTrunking btsType = new BusbarTrunking();
                BtsApplied btsApplied = new BtsApplied();

                btsType.Guid = segment.GlobalId;

                // Only property sets of exact type IfcPropertySet are read.
                // Pset_ManufacturerTypeInformation supplies identity, and
                // Pset_CableSegmentTypeCableSegment supplies core count, weight and rated voltage.
                foreach (IfcPropertySetDefinition pSetDefinition in segment.HasPropertySets)
                {
                    if (pSetDefinition.GetType().Name != "IfcPropertySet")
                        continue;

                    switch ((string)pSetDefinition.Name)
                    {
                        case "Pset_ManufacturerTypeInformation":
                            foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetDefinition).HasProperties)
                            {
                                if (propertyItem.GetType().Name == "IfcPropertySingleValue")
                                {
                                    switch ((string)propertyItem.Name)
                                    {
                                        case "Manufacturer":
                                            btsType.Manufacturer = (string)((IfcLabel)((IfcPropertySingleValue)propertyItem).NominalValue);
                                            break;
                                        case "ArticleNumber":
                                            btsType.ArticleNumber = (string)((IfcIdentifier)((IfcPropertySingleValue)propertyItem).NominalValue);
                                            break;
                                        case "ModelReference":
                                            // ModelReference becomes BusbarTrunkingId, which is
                                            // the key for the second database lookup.
                                            btsType.BusbarTrunkingId = (string)((IfcLabel)((IfcPropertySingleValue)propertyItem).NominalValue);
                                            break;
                                    }
                                }
                            }
                            break;

                        case "Pset_CableSegmentTypeCableSegment":
                            foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetDefinition).HasProperties)
                            {
                                switch (propertyItem.GetType().Name)
                                {
                                    case "IfcPropertySingleValue":
                                        switch ((string)propertyItem.Name)
                                        {
                                            case "NumberOfCores":
                                                btsType.NoOfLiveConductors = (short)(IfcInteger)((IfcPropertySingleValue)propertyItem).NominalValue;
                                                break;
                                            case "Weight":
                                                btsType.BusbarTrunkingWeight = (float)(IfcMassMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                                break;
                                        }
                                        break;

                                    case "IfcPropertyBoundedValue":
                                        if ((string)propertyItem.Name == "RatedVoltage")
                                            btsType.MaxVoltageLevel = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                                        break;
                                }
                            }
                            break;
                    }
                }

                // The core count from the pset is replaced by a count of conductor segments in the
                // first decomposition only, since the loop breaks after one. Each conductor whose
                // function contains LINE or NEUTRAL adds one, so LINE, LINE, LINE, NEUTRAL,
                // PROTECTIVEEARTH gives 4. Without a decomposition the pset value stays.
                foreach (IfcRelAggregates decomposition in segment.IsDecomposedBy)
                {
                    // Reset number of live conductors as we recount them
                    btsType.NoOfLiveConductors = 0;

                    foreach (IfcObjectDefinition itemConductorSegment in decomposition.RelatedObjects)
                    {
                        if (itemConductorSegment.GetType().Name != "IfcCableSegmentType")
                            continue;

                        if (((IfcCableSegmentType)itemConductorSegment).PredefinedType != IfcCableSegmentTypeEnum.CONDUCTORSEGMENT)
                            continue;

                        // Each conductor also writes its cross-section, and for line conductors
                        // its material, into btsType, so the last line conductor processed sets
                        // those values.
                        cableType = RalriRexImportBusbarTrunkingConductor((IfcCableSegmentType)itemConductorSegment, btsType);

                        if (cableType.IndexOf("LINE") >= 0 || cableType.IndexOf("NEUTRAL") >= 0)
                            btsType.NoOfLiveConductors++;
                    }
                    break;
                }


                // Standard is the default manufacturer for the lookups. If the type ends up
                // self-defined, its manufacturer becomes IFC instead.
                if (string.IsNullOrEmpty(btsType.Manufacturer))
                    btsType.Manufacturer = "Standard";

                IBusbarTrunking BtsUseInPlant = null;

                //  Find BBT in local DB
                BtsUseInPlant = FebDa_tabases.FebTorletraReg.BusbarTrunkings.FindFirst(GUID: btsType.Guid);

                // The second lookup needs a model reference and combines the manufacturer,
                // possibly the Standard default, with BusbarTrunkingId.
                if (BtsUseInPlant == null && !string.IsNullOrWhiteSpace(btsType.BusbarTrunkingId))
                {
                    // Try to find without guid
                    BtsUseInPlant = FebDa_tabases.FebTorletraReg.BusbarTrunkings.FindFirst(Manufacturer: btsType.Manufacturer, BusbarTrunkingId: btsType.BusbarTrunkingId);
                }

                if (BtsUseInPlant == null)
                {
                    //  BBT not found in local DB - define it as a user type
                    btsType.LastModified = DateTime.Now;
                    // A type that was not found is marked self-defined, stamped with the current
                    // time and given manufacturer IFC. These are set only after both lookups, so
                    // they do not affect the search.
                    btsType.DefinitionType = DefinitionEnum.SelfDefined;
                    btsType.Manufacturer = "IFC";

                    btsApplied.BtsUsed = btsType;
                }
                else
                    btsApplied.BtsUsed = BtsUseInPlant;

                // Registered with quantity 0; circuits add their lengths later. StepId is assigned
                // to btsApplied after the call, and circuits match ListOfBTSs entries by that
                // StepId.
                plant.OverviewLists.AddBtsApplied(btsApplied, 0);
                btsApplied.StepId = segment.StepId;
            }
            return true;
        }
        /// <summary>
        /// Reads one busbar conductor type's Pset_CableSegmentTypeConductorSegment into btsType
        /// according to the conductor's function. Returns the function in upper case without
        /// surrounding dots, or LINE when the function is absent or unrecognised, so callers can
        /// count live conductors.
        /// </summary>
        public string RalriRexImportBusbarTrunkingConductor(IfcCableSegmentType conductorSegmentType, IBusbarTrunking btsType)
        {
            string material;
            // Material defaults to copper. materialFound decides whether any material is written
            // at all.
            ConductorMaterialEnum materialType = ConductorMaterialEnum.CU;
            string colour = "";
            float conductorArea = 0;
            bool conductorAreaFound = false;
            bool materialFound = false;

            //  ***** Level 2 - Cable core segment
            foreach (IfcPropertySetDefinition pSetTypeConductorSegment in conductorSegmentType.HasPropertySets)
            {
                if (pSetTypeConductorSegment.GetType().Name != "IfcPropertySet")
                    continue;

                if ((string)pSetTypeConductorSegment.Name != "Pset_CableSegmentTypeConductorSegment")
                    continue;

                //  ***** Level 3
                foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetTypeConductorSegment).HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            // Inside the switch, continue moves on to the next property of the
                            // foreach, skipping single values other than CrossSectionalArea.
                            if ((string)propertyItem.Name != "CrossSectionalArea")
                                continue;

                            conductorArea = (float)(IfcAreaMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                            conductorAreaFound = true;
                            break;

                        case "IfcPropertyReferenceValue":
                            if ((string)propertyItem.Name != "Material")
                                continue;

                            materialFound = true;
                            //  ***** Level 4
                            material = (string)((IfcMaterial)((IfcPropertyReferenceValue)propertyItem).PropertyReference).Name;

                            if (material.StartsWith("A"))
                                materialType = ConductorMaterialEnum.AL;
                            else if (material.StartsWith("C"))
                                materialType = ConductorMaterialEnum.CU;
                            else
                                materialType = ConductorMaterialEnum.Unspecified;
                            break;

                        case "IfcPropertyEnumeratedValue":
                            //  ***** Level 5 - One property with several values or enumerators
                            foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                            {
                                switch ((string)propertyItem.Name)
                                {
                                    case "Function":
                                        // The text is upper-cased and stripped of leading and
                                        // trailing dots, so .line. becomes LINE.
                                        colour = ((IfcText)item).ToString().ToUpper().Trim(new char[] { '.' });
                                        break;

                                    case "Material":
                                        materialFound = true;
                                        //  ***** Level 4
                                        material = (string)(IfcText)item;

                                        if (string.IsNullOrWhiteSpace(material)) continue;

                                        if (material.StartsWith("A"))
                                            materialType = ConductorMaterialEnum.AL;
                                        else if (material.StartsWith("C"))
                                            materialType = ConductorMaterialEnum.CU;
                                        else
                                            materialType = ConductorMaterialEnum.Unspecified;
                                        break;
                                }
                            }
                            break;
                    }
                }
            }

            // The order of tests matters: contains LINE, equals NEUTRAL, contains PROTECTIVEEARTH,
            // and otherwise treated as a line conductor. The neutral and PE branches store only a
            // cross-section; material is taken only from line conductors.
            if (colour.IndexOf("LINE") >= 0)
            {
                if (conductorAreaFound)
                    btsType.LineConductorCsa = conductorArea;

                if (materialFound)
                    btsType.ConductorMaterial = materialType;
            }
            else if (colour == "NEUTRAL")
            {
                if (conductorAreaFound)
                    btsType.NConductorCsa = conductorArea;
            }
            else if (colour.IndexOf("PROTECTIVEEARTH") >= 0)
            {
                if (conductorAreaFound)
                    btsType.PEConductorCsa = conductorArea;
            }
            else
            {
                if (conductorAreaFound)
                    btsType.LineConductorCsa = conductorArea;

                if (materialFound)
                    btsType.ConductorMaterial = materialType;

                // An absent or unknown function is reported as LINE, so the caller counts it as a
                // live conductor.
                colour = "LINE";
            }

            return colour;
        }
        /// <summary>
        /// Imports every cable type (IfcCableSegmentType with CABLESEGMENT) in the model and builds
        /// a Cable from its names, property sets and core segments. It then tries three database
        /// lookups: by guid, by article number with manufacturer and country, and by matching
        /// technical data. Otherwise it falls back to a self-defined cable available only in the
        /// current country. The result is registered in plant.OverviewLists with the type's StepId
        /// so circuits can find it. Always returns true.
        /// </summary>
        public bool RalriRexImportCable(FebDokPlant plant)
        {
            string coreType;

            foreach (IfcCableSegmentType typeObject in IfcEntities.Values.ToList().FindAll(item => (item.GetType().Name == "IfcCableSegmentType") && ((IfcCableSegmentType)item).PredefinedType == IfcCableSegmentTypeEnum.CABLESEGMENT))
            {
                Cable cableType = new Cable();
                CableApplied cableApplied = new CableApplied();

                cableType.Guid = typeObject.GlobalId;
                // The name is the cable id, with Description as the fallback when the name is
                // blank.
                cableType.CableId = typeObject.Name;
                if (string.IsNullOrWhiteSpace(cableType.CableId))
                    cableType.CableId = typeObject.Description;

                // ElementType supplies the type designation. When it is blank the designation is
                // derived from the id below, and ModelReference is used only if it is still blank
                // after that.
                cableType.TypeDesignation = typeObject.ElementType;

                if (string.IsNullOrWhiteSpace(cableType.TypeDesignation))
                {
                    // When there is no element type, the designation is derived from the cable id
                    // by removing the first "+J" found past position 0 and writing the last X
                    // before it as G. For example, "ABC 3X2,5+J" gives "ABC 3G2,5".
                    string name = cableType.CableId.ToUpper();
                    int findLocation = name.IndexOf("+J");

                    if (findLocation > 0)
                    {
                        cableType.TypeDesignation = cableType.CableId.Remove(findLocation, 2);
                        name = cableType.TypeDesignation.Substring(0, findLocation).ToUpper();
                        findLocation = name.LastIndexOf('X');
                        if (findLocation > 0)
                        {
                            cableType.TypeDesignation = cableType.TypeDesignation.ReplaceAt(findLocation, 'G');
                            // The character just before the X is parsed with Convert.ToInt32 and
                            // its first digit is written back at the same position. A digit such
                            // as 3 leaves the text unchanged, and a non-digit there makes
                            // Convert.ToInt32 throw FormatException.
                            var number = Convert.ToInt32(cableType.TypeDesignation.Substring((findLocation - 1), 1));
                            name = number.ToString();
                            cableType.TypeDesignation = cableType.TypeDesignation.ReplaceAt(findLocation - 1, name[0]);
                        }
                    }
                }

                foreach (IfcPropertySetDefinition pSetDefinition in typeObject.HasPropertySets)
                {
                    if (pSetDefinition.GetType().Name != "IfcPropertySet")
                        continue;

                    switch ((string)pSetDefinition.Name)
                    {
                        case "Pset_CableSegmentTypeCableSegment":
                            foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetDefinition).HasProperties)
                            {
                                switch (propertyItem.GetType().Name)
                                {
                                    case "IfcPropertySingleValue":
                                        switch ((string)propertyItem.Name)
                                        {
                                            case "NumberOfCores":
                                                cableType.NoOfLiveConductors = (short)(IfcInteger)((IfcPropertySingleValue)propertyItem).NominalValue;
                                                break;
                                            case "OverallDiameter":
                                                // OverallDiameter and ScreenDiameter both set
                                                // ScreenDiameter, so whichever comes later in the
                                                // set wins.
                                                cableType.ScreenDiameter = (float)(IfcPositiveLengthMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                                break;
                                            case "ScreenDiameter":
                                                cableType.ScreenDiameter = (float)(IfcPositiveLengthMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                                break;
                                            case "MaximumShortCircuitTemperature":
                                                cableType.MaxShortCircuitTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                                break;
                                        }
                                        break;

                                    case "IfcPropertyBoundedValue":
                                        switch ((string)propertyItem.Name)
                                        {
                                            // Bounded values prefer the upper bound, then the set
                                            // point, then the lower bound; if all are null the
                                            // field keeps its value. For example, bounds of 0 to
                                            // 1000 V give 1000. RatedTemperature follows the same
                                            // order.
                                            case "RatedVoltage":
                                                if (((IfcPropertyBoundedValue)propertyItem).UpperBoundValue != null)
                                                    cableType.MaxVoltageLevel = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                                                else if (((IfcPropertyBoundedValue)propertyItem).SetPointValue != null)
                                                    cableType.MaxVoltageLevel = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).SetPointValue;
                                                else if (((IfcPropertyBoundedValue)propertyItem).LowerBoundValue != null)
                                                    cableType.MaxVoltageLevel = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).LowerBoundValue;
                                                break;
                                            case "RatedTemperature":
                                                if (((IfcPropertyBoundedValue)propertyItem).UpperBoundValue != null)
                                                    cableType.MaxOperationalTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                                                else if (((IfcPropertyBoundedValue)propertyItem).SetPointValue != null)
                                                    cableType.MaxOperationalTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).SetPointValue;
                                                else if (((IfcPropertyBoundedValue)propertyItem).LowerBoundValue != null)
                                                    cableType.MaxOperationalTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).LowerBoundValue;
                                                break;
                                        }
                                        break;
                                }
                            }
                            break;

                        case "Pset_ManufacturerTypeInformation":
                            foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetDefinition).HasProperties)
                            {
                                if (propertyItem.GetType().Name == "IfcPropertySingleValue")
                                {
                                    switch ((string)propertyItem.Name)
                                    {
                                        case "Manufacturer":
                                            cableType.Manufacturer = (string)((IfcLabel)((IfcPropertySingleValue)propertyItem).NominalValue);
                                            break;
                                        case "ArticleNumber":
                                            cableType.ArticleNumber = (string)((IfcIdentifier)((IfcPropertySingleValue)propertyItem).NominalValue);
                                            break;
                                        case "ModelReference":
                                            // ModelReference only fills a designation that is
                                            // still blank after ElementType and the id-based
                                            // derivation.
                                            if (string.IsNullOrWhiteSpace(cableType.TypeDesignation))
                                                cableType.TypeDesignation = (string)((IfcLabel)((IfcPropertySingleValue)propertyItem).NominalValue);
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                }

                // As for busbars, the pset core count is replaced by a count over the first
                // decomposition only. Core segments go through RalriRexImportCableCore and
                // conductor segments through RalriRexImportCableConductor, and each one returning
                // LINE or NEUTRAL adds one. Both routines also overwrite cableType's
                // cross-sections and materials, and RalriRexImportCableCore also overwrites its
                // CableId.
                foreach (IfcRelAggregates decomposition in typeObject.IsDecomposedBy)
                {
                    // Reset number of live conductors as we recount them
                    cableType.NoOfLiveConductors = 0;

                    foreach (IfcObjectDefinition itemCoreSegment in decomposition.RelatedObjects)
                    {
                        if (itemCoreSegment.GetType().Name != "IfcCableSegmentType")
                            continue;

                        if (((IfcCableSegmentType)itemCoreSegment).PredefinedType == IfcCableSegmentTypeEnum.CORESEGMENT)
                        {
                            coreType = RalriRexImportCableCore((IfcCableSegmentType)itemCoreSegment, cableType);
                            if (coreType == "LINE" || coreType == "NEUTRAL" )
                                cableType.NoOfLiveConductors++;
                        }
                        else if (((IfcCableSegmentType)itemCoreSegment).PredefinedType == IfcCableSegmentTypeEnum.CONDUCTORSEGMENT)
                        {
                            coreType = RalriRexImportCableConductor((IfcCableSegmentType)itemCoreSegment, cableType);
                            if (coreType == "LINE" || coreType == "NEUTRAL")
                                cableType.NoOfLiveConductors++;
                        }
                    }

                    break;
                }

                // Standard is the default manufacturer for the lookups; a self-defined cable gets
                // IFC afterwards.
                if (string.IsNullOrEmpty(cableType.Manufacturer))
                    cableType.Manufacturer = "Standard";

                ICable cableUseInPlant = null;

                //  Find cable in local DB
                cableUseInPlant = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(GUID: cableType.Guid);

                // Lookup 2 compares CableId with the article number field, together with the
                // manufacturer and availability in the country of DesignBasis.
                if (cableUseInPlant == null && !string.IsNullOrWhiteSpace(cableType.CableId))
                {
                    // Try to find without guid
                    cableUseInPlant = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(ArticleNummer: cableType.CableId, Manufacturer: cableType.Manufacturer, AvailableIn: FebUtil.Entities.DesignBasis.Country(DesignBasis));
                }

                if (cableUseInPlant == null && !string.IsNullOrWhiteSpace(cableType.TypeDesignation))
                {
                    //  Last option - find type design based of country
                    cableUseInPlant = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(
                        FebUtil.DbInterface.CriteriaBase<FE_Cable>.And(
                        FebDa_tabases.FebTorletraReg.Cables.AvailableByCountry(FebUtil.Entities.DesignBasis.Country(DesignBasis), AvailableVsObsolete.All),
                        FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.Manufacturer, cableType.Manufacturer),
                        FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, cableType.TypeDesignation),
                        FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.NoOfLiveConductors, cableType.NoOfLiveConductors),
                        FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, cableType.LineConductorMaterial.ToString()),
                        FebUtil.DbInterface.CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.LineConductorCsa, cableType.LineConductorCsa - 0.01F),
                        FebUtil.DbInterface.CriteriaBase<FE_Cable>.Or(CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.PEConductorCsa, 0F), FebUtil.DbInterface.CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.MaxOperationalTemperature, 0F))),
                        new FebUtil.DbInterface.SortCriteria<FE_Cable>[0]);
                }

                if (cableUseInPlant == null)
                {
                    cableType.LastModified = DateTime.Now;
                    cableType.DefinitionType = DefinitionEnum.SelfDefined;
                    cableType.Manufacturer = "IFC";
                    // Availability marks only the country of the current DesignBasis as available;
                    // every other country gets NotAvailable.
                    cableType.Availability = RalriRexImportCablesSetAvailableInCountry(FebUtil.Entities.DesignBasis.Country(DesignBasis));

                    cableApplied.CableUsed = cableType;
                }
                else
                    cableApplied.CableUsed = cableUseInPlant;

                // The instance returned by AddCableApplied replaces the local one before StepId is
                // set, so the StepId goes onto the returned instance.
                cableApplied = plant.OverviewLists.AddCableApplied(cableApplied);
                cableApplied.StepId = typeObject.StepId;
            }

            return true;
        }
        /// <summary>
        /// Reads one core segment type into cableType. Core data comes from
        /// Pset_CableSegmentTypeCoreSegment, cross-section, function and material from
        /// Pset_CableSegmentTypeConductorSegment, and identity from
        /// Pset_ManufacturerTypeInformation. Returns the upper-case function, LINE when it is
        /// missing or unknown, and an empty string for a null type.
        /// </summary>
        public string RalriRexImportCableCore(IfcCableSegmentType coreSegmentType, ICable cableType)
        {
            string colour = "";
            ConductorMaterialEnum materialType = ConductorMaterialEnum.CU;
            string materialString;
            float conductorArea = 0;
            bool conductorAreaFound = false;
            bool materialFound = false;

            if (coreSegmentType == null)
            {
                return "";
            }

            // Each core overwrites CableId with its own name, so after several cores the id is the
            // last core's name.
            cableType.CableId = (string)coreSegmentType.Name;

            // The type designation is filled from the core's ElementType only if it is still
            // blank.
            if (string.IsNullOrWhiteSpace(cableType.TypeDesignation))
                cableType.TypeDesignation = (string)coreSegmentType.ElementType;

            foreach (IfcPropertySetDefinition pSetTypeCoreSegment in coreSegmentType.HasPropertySets)
            {
                if (pSetTypeCoreSegment.GetType().Name != "IfcPropertySet")
                    continue;

                switch ((string)pSetTypeCoreSegment.Name)
                {
                    case "Pset_CableSegmentTypeCoreSegment":
                        foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetTypeCoreSegment).HasProperties)
                        {
                            switch (propertyItem.GetType().Name)
                            {
                                case "IfcPropertySingleValue":
                                    switch ((string)propertyItem.Name)
                                    {
                                        case "ScreenDiameter":
                                            cableType.ScreenDiameter = (float)(IfcPositiveLengthMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                            break;
                                        case "MaximumShortCircuitTemperature":
                                            cableType.MaxShortCircuitTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                            break;
                                    }
                                    break;

                                case "IfcPropertyBoundedValue":
                                    switch ((string)propertyItem.Name)
                                    {
                                        case "RatedVoltage":
                                            if (((IfcPropertyBoundedValue)propertyItem).UpperBoundValue != null)
                                                cableType.MaxVoltageLevel = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                                            else if (((IfcPropertyBoundedValue)propertyItem).SetPointValue != null)
                                                cableType.MaxVoltageLevel = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).SetPointValue;
                                            else if (((IfcPropertyBoundedValue)propertyItem).LowerBoundValue != null)
                                                cableType.MaxVoltageLevel = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).LowerBoundValue;
                                            break;
                                        case "RatedTemperature":
                                            if (((IfcPropertyBoundedValue)propertyItem).UpperBoundValue != null)
                                                cableType.MaxOperationalTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                                            else if (((IfcPropertyBoundedValue)propertyItem).SetPointValue != null)
                                                cableType.MaxOperationalTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).SetPointValue;
                                            else if (((IfcPropertyBoundedValue)propertyItem).LowerBoundValue != null)
                                                cableType.MaxOperationalTemperature = (float)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).LowerBoundValue;
                                            break;
                                    }
                                    break;
                            }
                        }
                        break;

                    case "Pset_CableSegmentTypeConductorSegment":
                        foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetTypeCoreSegment).HasProperties)
                        {
                            switch (propertyItem.GetType().Name)
                            {
                                case "IfcPropertySingleValue":
                                    if ((string)propertyItem.Name == "CrossSectionalArea")
                                    {
                                        conductorArea = (float)(IfcAreaMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                        conductorAreaFound = true;
                                    }
                                    break;

                                case "IfcPropertyEnumeratedValue":
                                    foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                                    {
                                        switch ((string)propertyItem.Name)
                                        {
                                            case "Function":
                                                colour = ((IfcLabel)item).ToString().ToUpper().Trim(new char[] { '.' });
                                                break;

                                            case "Material":
                                                materialFound = true;
                                                //  ***** Level 4
                                                materialString = (string)(IfcLabel)item;

                                                // An empty material leaves materialFound true with
                                                // the CU default, so CU is still written. This break
                                                // leaves only the inner switch.
                                                if (string.IsNullOrWhiteSpace(materialString)) break;

                                                if (materialString.StartsWith("A"))
                                                    materialType = ConductorMaterialEnum.AL;
                                                else if (materialString.StartsWith("C"))
                                                    materialType = ConductorMaterialEnum.CU;
                                                else
                                                    materialType = ConductorMaterialEnum.Unspecified;
                                                break;
                                        }

                                        // Only the first value is used
                                        break;
                                    }
                                    break;
                            }
                        }
                        break;

                    case "Pset_ManufacturerTypeInformation":
                        foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetTypeCoreSegment).HasProperties)
                        {
                            if (propertyItem.GetType().Name == "IfcPropertySingleValue")
                            {
                                switch ((string)propertyItem.Name)
                                {
                                    case "Manufacturer":
                                        cableType.Manufacturer = (string)((IfcLabel)((IfcPropertySingleValue)propertyItem).NominalValue);
                                        break;
                                    case "ArticleNumber":
                                        cableType.ArticleNumber = (string)((IfcIdentifier)((IfcPropertySingleValue)propertyItem).NominalValue);
                                        break;
                                    case "ModelReference":
                                        if (string.IsNullOrWhiteSpace(cableType.TypeDesignation))
                                            cableType.TypeDesignation = (string)((IfcLabel)((IfcPropertySingleValue)propertyItem).NominalValue);
                                        break;
                                }
                            }
                        }
                        break;
                }
            }

            // Uses the same classification as the busbar routine, but the neutral and PE branches
            // also store their material in NConductorMaterial and PEConductorMaterial.
            if (colour.IndexOf("LINE") >= 0)
            {
                if (conductorAreaFound)
                    cableType.LineConductorCsa = conductorArea;

                if (materialFound)
                    cableType.LineConductorMaterial = materialType;
            }
            else if (colour == "NEUTRAL")
            {
                if (conductorAreaFound)
                    cableType.NConductorCsa = conductorArea;

                if (materialFound)
                    cableType.NConductorMaterial = materialType;
            }
            else if (colour.IndexOf("PROTECTIVEEARTH") >= 0)
            {
                if (conductorAreaFound)
                    cableType.PEConductorCsa = conductorArea;

                if (materialFound)
                    cableType.PEConductorMaterial = materialType;
            }
            else
            {
                if (conductorAreaFound)
                    cableType.LineConductorCsa = conductorArea;

                if (materialFound)
                    cableType.LineConductorMaterial = materialType;

                colour = "LINE";
            }

            return colour;
        }
        /// <summary>
        /// Conductor-segment counterpart of RalriRexImportCableCore. It reads only
        /// Pset_CableSegmentTypeConductorSegment, ignores names and reference-value materials, and
        /// classifies the conductor the same way, returning LINE for an absent or unknown function.
        /// </summary>
        public string RalriRexImportCableConductor(IfcCableSegmentType conductorSegmentType, ICable cableType)
        {
            string material;
            ConductorMaterialEnum materialType = ConductorMaterialEnum.CU;
            string colour = "";
            float conductorArea = 0;
            bool conductorAreaFound = false;
            bool materialFound = false;

            //  ***** Level 2 - Cable core segment
            foreach (IfcPropertySetDefinition pSetTypeConductorSegment in conductorSegmentType.HasPropertySets)
            {
                if (pSetTypeConductorSegment.GetType().Name != "IfcPropertySet")
                    continue;

                if ((string)pSetTypeConductorSegment.Name != "Pset_CableSegmentTypeConductorSegment")
                    continue;

                //  ***** Level 3
                foreach (IfcProperty propertyItem in ((IfcPropertySet)pSetTypeConductorSegment).HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            // Inside the switch, continue moves on to the next property of the
                            // surrounding foreach.
                            if ((string)propertyItem.Name != "CrossSectionalArea")
                                continue;

                            conductorArea = (float)(IfcAreaMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                            conductorAreaFound = true;
                            break;

                        case "IfcPropertyEnumeratedValue":
                            //  ***** Level 5 - One property with several values or enumerators
                            foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                            {
                                switch ((string)propertyItem.Name)
                                {
                                    case "Function":
                                        //  ***** Level 4
                                        colour = ((IfcText)item).ToString().ToUpper().Trim(new char[] { '.' });
                                        break;

                                    case "Material":
                                        materialFound = true;
                                        //  ***** Level 4
                                        material = (string)(IfcText)item;

                                        // An empty material leaves materialType at CU while
                                        // materialFound is already true.
                                        if (string.IsNullOrWhiteSpace(material)) break;

                                        if (material.StartsWith("A"))
                                            materialType = ConductorMaterialEnum.AL;
                                        else if (material.StartsWith("C"))
                                            materialType = ConductorMaterialEnum.CU;
                                        else
                                            materialType = ConductorMaterialEnum.Unspecified;
                                        break;
                                }

                                // Only the first value is used
                                break;
                            }
                            break;
                    }
                }
            }

            if (colour.IndexOf("LINE") >= 0)
            {
                if (conductorAreaFound)
                    cableType.LineConductorCsa = conductorArea;

                if (materialFound)
                    cableType.LineConductorMaterial = materialType;
            }
            else if (colour == "NEUTRAL")
            {
                if (conductorAreaFound)
                    cableType.NConductorCsa = conductorArea;

                if (materialFound)
                    cableType.NConductorMaterial = materialType;
            }
            else if (colour.IndexOf("PROTECTIVEEARTH") >= 0)
            {
                if (conductorAreaFound)
                    cableType.PEConductorCsa = conductorArea;

                if (materialFound)
                    cableType.PEConductorMaterial = materialType;
            }
            else
            {
                if (conductorAreaFound)
                    cableType.LineConductorCsa = conductorArea;

                if (materialFound)
                    cableType.LineConductorMaterial = materialType;

                colour = "LINE";
            }

            return colour;
        }
        /// <summary>
        /// Fills a circuit cable from an IfcCableSegment occurrence: identity, laying configuration
        /// and length first, then its product. With a type, the busbar or cable registered under
        /// that type's StepId is reused, and the circuit's parallel feeders times length is added
        /// to its quantity. If none is registered, a busbar ends without a product, while a cable
        /// is rebuilt from the type's cores. Without a type, cores come from the occurrence's own
        /// decomposition, and the database is queried for a match.
        /// </summary>
        public void RalriRexImportCircuitCable(
                            FebDokPlant plant,
                            CircuitCable circuitCable,
                            IfcCableSegment cableSegment,
                            IfcCableSegmentType cableSegmentType)
        {
            circuitCable.Guid = cableSegment.GlobalId;
            circuitCable.ReferenceDesignation = cableSegment.Tag;

            // Laying data is read first. The quantity additions below use NoOfParallelFeeders and
            // Length as they stand once this and the length have been read.
            RalriRexImportCircuitCableNEK400(circuitCable, cableSegment);

            // Quantity
            IfcElementQuantity quantityCircuitOccurrence = (IfcElementQuantity)RalriRexFindPropertySet(cableSegment, "Qto_CableSegmentBaseQuantities");
            if (quantityCircuitOccurrence != null)
            {
                foreach (IfcPhysicalQuantity item in quantityCircuitOccurrence.Quantities)
                {
                    // Only an IfcQuantityLength named Length is used; if there are several, the
                    // last one wins.
                    if (item.GetType().Name == "IfcQuantityLength" && (string)item.Name == "Length")
                        circuitCable.Length = ((IfcQuantityLength)item).LengthValue;
                }
            }

            if (cableSegmentType != null)
            {
                if (cableSegmentType.PredefinedType == IfcCableSegmentTypeEnum.BUSBARSEGMENT)
                {
                    try
                    {
                        // Enumerable.First throws InvalidOperationException when no entry in
                        // ListOfBTSs has this StepId. That is caught and leaves CableBts null, and
                        // the method returns without trying cores.
                        circuitCable.CableBts = (CableBtsApplied)plant.OverviewLists.ListOfBTSs.First(item => ((CableBtsApplied)item.BtsAppliedInstance).StepId == cableSegmentType.StepId).BtsAppliedInstance;
                        // Adds parallel feeders times length to the quantity that
                        // RalriRexImportBusbarTrunking registered as 0. For example, 2 feeders of
                        // 30 m add 60.
                        plant.OverviewLists.AddBtsApplied((BtsApplied)circuitCable.CableBts, circuitCable.NoOfParallelFeeders * circuitCable.Length);
                    }
                    catch (System.InvalidOperationException)
                    {
                        circuitCable.CableBts = null;
                    }

                    return;
                }

                try
                {
                    // Same StepId lookup for cables. The last argument is 1 here and -1 where a
                    // secondary cable's quantity is taken back out of the list.
                    circuitCable.CableBts = (CableBtsApplied)plant.OverviewLists.ListOfCables.First(item => ((CableBtsApplied)item.CableAppliedInstance).StepId == cableSegmentType.StepId).CableAppliedInstance;
                    plant.OverviewLists.AddCableApplied((CableApplied)circuitCable.CableBts, circuitCable.NoOfParallelFeeders * circuitCable.Length, 1);
                    return;
                }
                catch (System.InvalidOperationException)
                {
                    // Cable type not registered - build it from its cores
                    circuitCable.CableBts = null;
                }
            }

            // The cable rebuilt from cores takes them from the type's decomposition if a type was
            // given, otherwise from the occurrence's own decomposition.
            Cable cableType = new Cable();

            List<IfcRelAggregates> isDecompossedBy;

            if (cableSegmentType != null)
                isDecompossedBy = cableSegmentType.IsDecomposedBy;
            else
                isDecompossedBy = cableSegment.IsDecomposedBy;

            foreach (IfcRelAggregates decomposition in isDecompossedBy)
            {
                foreach (IfcObjectDefinition itemCable in decomposition.RelatedObjects)
                {
                    IfcCableSegmentType typeCoreSegment = null;

                    // Without a type, core occurrences must be IfcCableSegment with CORESEGMENT
                    // and a type object, and that first type is read. With a type, the type's
                    // parts are core segment types already.
                    if (cableSegmentType == null)
                    {
                        if (itemCable.GetType().Name != "IfcCableSegment") continue;

                        if (((IfcCableSegment)itemCable).PredefinedType != IfcCableSegmentTypeEnum.CORESEGMENT) continue;

                        if (((IfcObject)itemCable).IsTypedBy.Count < 1) continue;

                        typeCoreSegment = (IfcCableSegmentType)((IfcObject)itemCable).IsTypedBy[0].RelatingType;
                    }
                    else
                    {
                        if (itemCable.GetType().Name != "IfcCableSegmentType") continue;

                        if (((IfcCableSegmentType)itemCable).PredefinedType != IfcCableSegmentTypeEnum.CORESEGMENT) continue;

                        typeCoreSegment = (IfcCableSegmentType)itemCable;
                    }

                    // Core counting uses contains tests here, so any function containing LINE or
                    // NEUTRAL counts as live.
                    string coreType = RalriRexImportCableCore(typeCoreSegment, cableType);
                    if (coreType.IndexOf("LINE") >= 0 || coreType.IndexOf("NEUTRAL") >= 0)
                        cableType.NoOfLiveConductors++;
                }
                // Only the first decomposition relation is read.
                break;
            }

            // singleCoreCables is true only when no type was given, which lets the query accept
            // cables with one or more live cores. Any match is also registered in the overview
            // lists by RalriRexImportQueryForCable.
            RalriRexImportQueryForCable(plant, circuitCable, cableType,cableSegmentType == null);
        }
        /// <summary>
        /// Handles a run of core or conductor segments listed one after another in a circuit group,
        /// which together form one cable. It first imports the first segment as a type-less cable.
        /// It then walks forward from positionInCircuitElementList while elements are
        /// IfcCableSegment, feeding each typed core into a new Cable. If no database cable matches,
        /// that Cable becomes a self-defined cable with calculated impedances. On return the
        /// position points past the run.
        /// </summary>
        public void RalriRexImportCircuitCableCores(
                            FebDokPlant plant,
                            CircuitCable circuitCable,
                            IfcCableSegment cableSegment,
                            List<IfcObjectDefinition> relatedObjects,
                            ref int positionInCircuitElementList)
        {
            var cableType = new Cable();
            IfcTypeObject isTypedBy = null;
            bool coresFound = false;

            // The first segment supplies guid, tag, laying configuration and length, which the
            // query and the quantity below use.
            RalriRexImportCircuitCable(plant, circuitCable, cableSegment, null);

            // The walk starts at the current position, which holds the segment passed in, so that
            // segment is also included.
            while (positionInCircuitElementList < relatedObjects.Count &&
                    relatedObjects[positionInCircuitElementList] is IfcCableSegment)
            {
                IfcObjectDefinition item = relatedObjects[positionInCircuitElementList];

                if (((IfcObject)item).IsTypedBy.Count > 0)
                    isTypedBy = ((IfcObject)item).IsTypedBy[0].RelatingType;
                else
                    isTypedBy = null;

                if (isTypedBy != null && isTypedBy.GetType().Name == "IfcCableSegmentType")
                {
                    string coreType = RalriRexImportCableCore((IfcCableSegmentType)isTypedBy, cableType);

                    if (coreType.IndexOf("LINE") >= 0 || coreType.IndexOf("NEUTRAL") >= 0)
                        cableType.NoOfLiveConductors++;

                    coresFound = true;
                }

                positionInCircuitElementList++;
            }

            // The query runs only when cores were found, and the self-defined cable is built only
            // when it returns null. CalculateImpedance is given the frequency of
            // plant.NetworkDefinition as it stands when this circuit is imported.
            if (coresFound && RalriRexImportQueryForCable(plant, circuitCable, cableType, true) == null)
            {
                CableImpedances.CalculateImpedance(cableType, (float)plant.NetworkDefinition.SystemFrequency);

                cableType.LastModified = DateTime.Now;
                cableType.DefinitionType = DefinitionEnum.SelfDefined;
                cableType.Manufacturer = "IFC";
                cableType.Availability = RalriRexImportCablesSetAvailableInCountry(FebUtil.Entities.DesignBasis.Country(DesignBasis));

                circuitCable.CableBts = new CableApplied();
                ((CableApplied)circuitCable.CableBts).CableUsed = cableType;

                plant.OverviewLists.AddCableApplied((CableApplied)circuitCable.CableBts, circuitCable.NoOfParallelFeeders * circuitCable.Length, 1);
            }

        }
        /// <summary>
        /// Maps every CountryEnum value to NotAvailable, then marks only the given country as
        /// Available. For a three-country enum and country B, the result is A NotAvailable, B
        /// Available and C NotAvailable.
        /// </summary>
        Dictionary<CountryEnum, FebUtil.Entities.Availability> RalriRexImportCablesSetAvailableInCountry(CountryEnum country)
        {
            Dictionary<CountryEnum, FebUtil.Entities.Availability> availableInCountry = new Dictionary<CountryEnum, FebUtil.Entities.Availability>();

            foreach (var item in Enum.GetValues(typeof(CountryEnum)))
            {
                availableInCountry.Add((CountryEnum)item, FebUtil.Entities.Availability.NotAvailable);
            }

            availableInCountry[country] = FebUtil.Entities.Availability.Available;

            return availableInCountry;
        }
        /// <summary>
        /// Searches the cable database for the smallest cable that meets the imported data and
        /// records it on circuitCable. The criteria are the type designation, line material, at
        /// least as many live conductors and as large a line cross-section, live cores per cable,
        /// neutral and PE data when present, and availability in the DesignBasis country. If
        /// nothing is found, the designation criterion is relaxed twice. Returns the new
        /// CableApplied, or null with circuitCable untouched.
        /// </summary>
        public CableApplied RalriRexImportQueryForCable(FebDokPlant plant, CircuitCable circuitCable, ICable CableType, bool singleCoreCables)
        {
            List<CriteriaBase<FE_Cable>> seachCriteria = new List<CriteriaBase<FE_Cable>>();
            CriteriaBase<FE_Cable> crit;

            // Cable type designation
            crit = FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.TypeDesignation, CableType.TypeDesignation);
            seachCriteria.Add(crit);

            // MaterialS & Csa
            seachCriteria.Add(
                FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, CableType.LineConductorMaterial.ToString()));

            //  Equals or more number of cores
            seachCriteria.Add(
                FebUtil.DbInterface.CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.NoOfLiveConductors, CableType.NoOfLiveConductors));

            // Cable cores count 
            if (singleCoreCables)
                seachCriteria.Add(FebUtil.DbInterface.CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.NoOfLiveCoresInCable, 1));
            else
                seachCriteria.Add(FebUtil.DbInterface.CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.NoOfLiveCoresInCable, CableType.NoOfLiveConductors));

            //  Line conductor csa
            seachCriteria.Add(
                FebUtil.DbInterface.CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.LineConductorCsa, CableType.LineConductorCsa));

            //  *** Add neutral and pe if bigger than zero
            if (CableType.NConductorCsa > 0 && CableType.NoOfLiveConductors > 3)
            {
                // Neutral criteria are only added for more than three live conductors with a
                // positive neutral cross-section, as in a 4-conductor L1-L2-L3-N cable. A
                // 3-conductor cable's neutral is not checked.
                seachCriteria.Add(
                    FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.NConductorMaterial, CableType.NConductorMaterial.ToString()));

                seachCriteria.Add(
                    FebUtil.DbInterface.CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.NConductorCsa, CableType.NConductorCsa));
            }

            // PE criteria are added whenever a PE cross-section was imported.
            if (CableType.PEConductorCsa > 0)
            {
                seachCriteria.Add(
                    FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.PEConductorMaterial, CableType.PEConductorMaterial.ToString()));

                seachCriteria.Add(
                    FebUtil.DbInterface.CriteriaBase<FE_Cable>.EqualsOrMore(FE_Cable.PEConductorCsa, CableType.PEConductorCsa));
            }

            // Necessary to evaluate if the cable exist in the active country
            seachCriteria.Add(FebDa_tabases.FebTorletraReg.Cables.AvailableByCountry(FebUtil.Entities.DesignBasis.Country(DesignBasis),
                                                                AvailableVsObsolete.All));


            // Sorting is ascending by live conductors, line cross-section and PE cross-section,
            // then descending by insulation material, so cableList[0] is the smallest match.
            var sortCriteria = new FebUtil.DbInterface.SortCriteria<FE_Cable>[]
            {
                new FebUtil.DbInterface.SortCriteria<FE_Cable> {
                                                            SortEnum = FE_Cable.NoOfLiveConductors,
                                                            SortAscending = true },
                new FebUtil.DbInterface.SortCriteria<FE_Cable> {
                                                            SortEnum = FE_Cable.LineConductorCsa,
                                                            SortAscending = true },
                new FebUtil.DbInterface.SortCriteria<FE_Cable> {
                                                            SortEnum = FE_Cable.PEConductorCsa,
                                                            SortAscending = true },
                new FebUtil.DbInterface.SortCriteria<FE_Cable> {
                                                            SortEnum = FE_Cable.InsulationMaterial,
                                                            SortAscending = false }
            };

            List<ICable> cableList = FebDa_tabases.FebTorletraReg.Cables.FullFindAll(FebUtil.DbInterface.CriteriaBase<FE_Cable>.And(seachCriteria.ToArray()), sortCriteria);

            // Fallback 1 only requires the imported designation to be contained in the database
            // designation, so a longer database designation can match.
            if (cableList.Count <= 0)
            {
                //  ***** Try find cable where type designation containts design type
                crit = FebUtil.DbInterface.CriteriaBase<FE_Cable>.Contains(FE_Cable.TypeDesignation, CableType.TypeDesignation);
                seachCriteria[0] = crit;
                cableList = FebDa_tabases.FebTorletraReg.Cables.FullFindAll(FebUtil.DbInterface.CriteriaBase<FE_Cable>.And(seachCriteria.ToArray()), sortCriteria);

                if (cableList.Count <= 0)
                {
                    //  ***** Try find cable where the insulation material is equal
                    crit = FebUtil.DbInterface.CriteriaBase<FE_Cable>.Equals(FE_Cable.InsulationMaterial, CableType.InsulationMaterial.ToString());
                    // Fallback 2 drops the designation and requires equal insulation material
                    // instead; all other criteria stay the same.
                    seachCriteria[0] = crit;
                    cableList = FebDa_tabases.FebTorletraReg.Cables.FullFindAll(FebUtil.DbInterface.CriteriaBase<FE_Cable>.And(seachCriteria.ToArray()), sortCriteria);
                }
            }

            if (cableList.Count > 0)
            {
                // A new CableApplied wraps the chosen cable, and parallel feeders times length is
                // added to its quantity in the overview list.
                circuitCable.CableBts = new CableApplied();
                ((CableApplied)circuitCable.CableBts).CableUsed = cableList[0];
                plant.OverviewLists.AddCableApplied((CableApplied)circuitCable.CableBts, circuitCable.NoOfParallelFeeders * circuitCable.Length, 1);

                return (CableApplied)circuitCable.CableBts;
            }

            return null;
        }

        //  ***** Circuits
        public void RalriRexImportCircuitCableNEK400(CircuitCable circuitCable, IfcCableSegment cableSegment)
        {
            // The -1 defaults mark values not found in the pset. They are passed on unchanged to
            // the wiring-code conversions.
            int noOfHorizontalCables = -1;
            int numberOfParallels = -1;
            int Quantity = -1;
            int SI = -1;
            bool IsHorizontalBusbar = true;
            bool IsHorizontalCable = true;
            bool isMountedFlatCable = false;
            bool UseArmouredCable = false;
            string installationMethod = "";
            string mountingMethod = "";

            // Occurrence
            IfcPropertySet propertySetOccurrence = (IfcPropertySet)RalriRexFindPropertySet(cableSegment, "Pset_CableSegmentOccurrence");
            // Without Pset_CableSegmentOccurrence no laying configuration is changed.
            if (propertySetOccurrence != null)
            {
                foreach (IfcProperty propertyItem in propertySetOccurrence.HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "CarrierStackNumber":
                                    // CarrierStackNumber is stored reduced by one, so a stack
                                    // number of 3 gives 2 for the WiringCode5 conversion.
                                    noOfHorizontalCables = ((short)(IfcInteger)((IfcPropertySingleValue)propertyItem).NominalValue) - 1;
                                    break;

                                case "DistanceBetweenParallelCircuits":
                                    // The distance between parallel circuits and the soil
                                    // conductivity are converted to codes for the circuit's design
                                    // basis. The soil code is kept in Quantity.
                                    SI = IzObjectStatic.GetDistanceBetweenParallelCircuitsCode(circuitCable.DesignBasis, (double)((IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue));
                                    break;

                                case "InstallationMethod":
                                    // WiringCode1 is the reference installation method and drives
                                    // the switch below, so it has to be read in this loop before
                                    // the switch.
                                    circuitCable.LayingConfiguration.WiringCode1 = WiringCodes.ToRefInstMethodsEnum((string)(IfcLabel)((IfcPropertySingleValue)propertyItem).NominalValue, circuitCable.DesignBasis);
                                    break;

                                case "IsHorizontalBusbar":
                                    IsHorizontalBusbar = (bool)((IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue);
                                    break;

                                case "IsHorizontalCable":
                                    IsHorizontalCable = (bool)((IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue);
                                    break;

                                case "IsMountedFlatCable":
                                    isMountedFlatCable = (bool)((IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue);
                                    break;

                                case "NumberOfParallelCircuits":
                                    numberOfParallels = (short)(IfcInteger)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "SoilConductivity":
                                    Quantity = IzObjectStatic.GetSoilConductivityCode(circuitCable.DesignBasis, (double)((IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue));
                                    break;

                                case "UserCorrectionFactor":
                                    circuitCable.LayingConfiguration.UserCorrectionFactor = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;
                            }
                            break;

                        case "IfcPropertyBoundedValue":
                            if ((string)propertyItem.Name != "DesignAmbientTemperature") continue;

                            // Ambient temperature prefers the set point, then the lower bound,
                            // then the upper bound, which differs from the order used for rated
                            // values elsewhere.
                            if (((IfcPropertyBoundedValue)propertyItem).SetPointValue != null)
                                circuitCable.LayingConfiguration.AmbientTemperature = (double)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).SetPointValue;
                            else if (((IfcPropertyBoundedValue)propertyItem).LowerBoundValue != null)
                                circuitCable.LayingConfiguration.AmbientTemperature = (double)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).LowerBoundValue;
                            else if (((IfcPropertyBoundedValue)propertyItem).UpperBoundValue != null)
                                circuitCable.LayingConfiguration.AmbientTemperature = (double)(IfcThermodynamicTemperatureMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                            break;

                        case "IfcPropertyEnumeratedValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "InstallationMethodFlagEnum":
                                    // Both enumerations use only their first value. They are later
                                    // compared with literal texts such as OnWall, InDuct, InSoil,
                                    // Ladder and PERFORATEDTRAY.
                                    installationMethod = (string)(IfcText)((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues[0];
                                    break;
                                case "MountingMethod":
                                    mountingMethod = (string)(IfcText)((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues[0];
                                    break;
                            }
                            break;
                    }
                }

                // WiringCode2 is derived from the parallel count and the method. Any value other
                // than NotRelevant and NoParallelCircuits marks a group of parallel circuits,
                // which the D and E cases use.
                circuitCable.LayingConfiguration.WiringCode2 = WiringCodes.ToParallelCircuitsEnum(numberOfParallels, circuitCable.LayingConfiguration.WiringCode1);
                bool groupOfParallelCircuitArrangement = false;
                if (circuitCable.LayingConfiguration.WiringCode2 != ParallelCircuitsEnum.NotRelevant && circuitCable.LayingConfiguration.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    groupOfParallelCircuitArrangement = true;

                // Only methods C, D, E, F, G, S and D2 set further codes; any other method leaves
                // codes 3 to 5 as they were.
                switch (circuitCable.LayingConfiguration.WiringCode1)
                {
                    default:     //  ***** 0 - 4
                                 //  ***** Other - not supported
                        break;

                    case RefInstMethodsEnum.C:          //  ***** Insulated Conductor or Single Core Cable in Conduit in Thermally Insulated walls
                        // Any installation method other than OnWall, including none, gives InWall.
                        if (installationMethod == "OnWall")
                            circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.OnWall;
                        else
                            circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.InWall;
                        break;

                    case RefInstMethodsEnum.D:          //  ***** Conduit or Noninflammable Trunking Systems
                        circuitCable.LayingConfiguration.WiringCode3 = WiringCodes.ToWiringCode3Enum(Math.Min(Quantity - 2, 0), circuitCable.LayingConfiguration.WiringCode1);
                        if (groupOfParallelCircuitArrangement == true)
                        {
                            if (installationMethod == "InDuct")
                                circuitCable.LayingConfiguration.WiringCode5 = WiringCode5Enum.InConduits;
                            else
                                circuitCable.LayingConfiguration.WiringCode5 = WiringCode5Enum.DirectInGround;

                            // WiringCode5 is set before WiringCode4 because the code 4 conversion
                            // takes code 5 as one of its inputs.
                            circuitCable.LayingConfiguration.WiringCode4 = WiringCodes.ConvertToWiringCode4EnumFromOldCode(SI, circuitCable.LayingConfiguration.WiringCode1, circuitCable.LayingConfiguration.WiringCode2, circuitCable.LayingConfiguration.WiringCode5);
                        }
                        break;

                    case RefInstMethodsEnum.E:          //  ***** Cable Ladder
                        // A distance code above 0 gives Spaced, otherwise NoDistance, so the -1
                        // default counts as no distance.
                        if (groupOfParallelCircuitArrangement == true)
                        {
                            if (SI > 0)
                                circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.Spaced;
                            else
                                circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.NoDistance;
                        }

                        // Ladder gives Ladder, while PERFORATEDTRAY and any other or missing
                        // mounting method give HorisontalPerforated. Vertical cables always get
                        // VerticalPerforated.
                        if (IsHorizontalCable == true)
                        {
                            if (mountingMethod == "Ladder")
                                circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.Ladder;
                            else if (mountingMethod == "PERFORATEDTRAY")
                                circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.HorisontalPerforated;
                            else
                                circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.HorisontalPerforated;
                        }
                        else
                            circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.VerticalPerforated;

                        // WiringCode5 is computed after codes 1 to 4 so it can use them together
                        // with the stack count.
                        circuitCable.LayingConfiguration.WiringCode5 = WiringCodes.ConvertToWiringCode5EnumFromOldCode(noOfHorizontalCables, circuitCable.LayingConfiguration.WiringCode1, circuitCable.LayingConfiguration.WiringCode2, circuitCable.LayingConfiguration.WiringCode3, circuitCable.LayingConfiguration.WiringCode4);
                        break;

                    case RefInstMethodsEnum.F:          //  ***** Cable Tray
                        // Flat mounting gives Flat, otherwise Threefoil; horizontal and vertical
                        // handling then follows method E.
                        if (isMountedFlatCable == true)
                            circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.Flat;
                        else
                            circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.Threefoil;

                        if (IsHorizontalCable == true)
                        {
                            if (mountingMethod == "Ladder")
                                circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.Ladder;
                            else if (mountingMethod == "PERFORATEDTRAY")
                                circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.HorisontalPerforated;
                            else
                                circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.HorisontalPerforated;
                        }
                        else
                            circuitCable.LayingConfiguration.WiringCode4 = WiringCode4Enum.VerticalPerforated;

                        circuitCable.LayingConfiguration.WiringCode5 = WiringCodes.ConvertToWiringCode5EnumFromOldCode(noOfHorizontalCables, circuitCable.LayingConfiguration.WiringCode1, circuitCable.LayingConfiguration.WiringCode2, circuitCable.LayingConfiguration.WiringCode3, circuitCable.LayingConfiguration.WiringCode4);
                        break;

                    case RefInstMethodsEnum.G:          //  ***** Cable support system/wires
                        if (isMountedFlatCable == true)
                            circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.Horisontal;
                        else
                            circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.Vertical;
                        break;

                    case RefInstMethodsEnum.S:         //  ***** Insulated conductors or single-core cables perforated trays
                        // Method S overrides WiringCode2 with NotRelevant whatever the parallel
                        // count.
                        circuitCable.LayingConfiguration.WiringCode2 = ParallelCircuitsEnum.NotRelevant;

                        if (IsHorizontalBusbar == true)
                            circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.BusbarLaying;
                        else
                            circuitCable.LayingConfiguration.WiringCode3 = WiringCode3Enum.BusbarVertical;
                        break;

                    case RefInstMethodsEnum.D2:         //  ***** Cable with or without armoring or lead sheating laid direct in the ground, In Ground
                        // WiringCode3 is converted from the soil code while WiringCode1 is still
                        // D2. An InDuct installation then switches the method to D1, while InSoil
                        // or anything else keeps D2.
                        circuitCable.LayingConfiguration.WiringCode3 = WiringCodes.ConvertToWiringCode3EnumFromOldCode(Quantity, circuitCable.LayingConfiguration.WiringCode1);

                        if (installationMethod == "InDuct")
                        {
                            circuitCable.LayingConfiguration.WiringCode1 = RefInstMethodsEnum.D1;     //  ***** Cable with or without armoring or lead sheating in ducted in the ground, InDuct
                            break;
                        }

                        if (installationMethod == "InSoil")
                        {
                            circuitCable.LayingConfiguration.WiringCode1 = RefInstMethodsEnum.D2;     //  ***** Cable with or without armoring or lead sheating laid direct in the ground, In Ground
                            break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Imports one IFC distribution system as a FebCircuit fed from distributor. Every element
        /// of its groups becomes a circuit object chained downstream of the previous one, starting
        /// with FirstConnectedElement. A typed transformer with a sub-system moves the import to
        /// that sub-system and repeats at the secondary voltage. Afterwards it ensures there is a
        /// terminator, sets conductor arrangement, Ib and Pn, and folds an unneeded secondary cable
        /// into the primary. Distributors found on the way have their sub-circuits imported
        /// recursively through RalriRexImportDistributor.
        /// </summary>
        public void RalriRexImportCircuit(CircuitDistributor distributor, FebCircuit circuit, IfcDistributionSystem ifcCircuit, bool UpstreamCircuitInitialDistributionBoard = true)
        {
            FebObject previousObject = null;
            FebObject currentObject = null;
            FebObject silhouette = null;

            IfcTypeObject isTypedBy = null;

            // Voltage and diversity to device
            double sPriVoltage = distributor.SystemReferenceVoltage;
            // Defaults apply unless Pset_DistributionSystemTypeElectrical overrides them: 3 live
            // conductors, diversity 1 and TN-C-S. sPriVoltage starts at the feeding distributor's
            // system voltage. ib collects a protective device's rated current.
            int noOfLiveConductors = 3;
            double ib = 0;
            double diversity = 1;
            EarthingArrangementEnum earthingArrangement = EarthingArrangementEnum.TN_C_S;

            // Calc. data
            circuit.Guid = ifcCircuit.GlobalId;
            circuit.ReferenceDesignation = ifcCircuit.Name;
            circuit.Description = ifcCircuit.Description;

            // ObjectType names the design basis. Without it the circuit inherits FedFrom's, so
            // FedFrom must be set before the call.
            if (!string.IsNullOrWhiteSpace((string)ifcCircuit.ObjectType))
                circuit.DesignBasis = FebUtil.Entities.DesignBasis.ToDesignBasis(ifcCircuit.ObjectType.ToString());
            else
                circuit.DesignBasis = circuit.FedFrom.DesignBasis;

            bool nextLevel;

            // Each pass handles one circuit level. Only a transformer with a sub-system sets
            // nextLevel, and ifcCircuit then points at that sub-system for the next pass.
            do
            {
                // A transformer steps the import down to the next circuit level
                nextLevel = false;

                // Read on every pass; values missing at a lower level keep those of the level
                // above.
                RalriRexImportCircuitPropertySet(circuit, ifcCircuit, ref earthingArrangement, ref noOfLiveConductors, ref diversity);

                //  ***** Loop throuth all circuit elents
                foreach (IfcRelAssignsToGroup itemGroup in ifcCircuit.IsGroupedBy)
                {
                    currentObject = null;

                    // An index loop is used because core runs move indexObject forward themselves.
                    for (int indexObject = 0; indexObject < itemGroup.RelatedObjects.Count; indexObject++)
                    {
                        var itemObject = itemGroup.RelatedObjects[indexObject];
                        currentObject = null;

                        // Entries that are not IfcObject are skipped without changing the chain.
                        if (!(itemObject is IfcObject)) continue;

                        // ***** Get type object
                        if (((IfcObject)itemObject).IsTypedBy.Count > 0)
                            isTypedBy = ((IfcObject)itemObject).IsTypedBy[0].RelatingType;
                        else
                            isTypedBy = null;


                        // ***** Protective devices
                        if (itemObject is IfcProtectiveDevice)
                        {
                            // A protective device without a type object, or with NOTDEFINED,
                            // becomes a bare device with only guid and tag. Circuit breaker,
                            // fuse-disconnector, residual current circuit breaker and user-defined
                            // types go through RalriRexImportCircuitProtectiveDevice. Other typed
                            // kinds are handled by the branches below.
                            if (isTypedBy == null || ((IfcProtectiveDevice)itemObject).PredefinedType == IfcProtectiveDeviceTypeEnum.NOTDEFINED)
                            {
                                currentObject = new CircuitProtectiveDevice();
                                currentObject.DesignBasis = circuit.DesignBasis;
                                currentObject.Guid = itemObject.GlobalId;
                                currentObject.ReferenceDesignation = ((IfcProtectiveDevice)itemObject).Tag;
                            }

                            //  ***** Level 2 - Single property coresegment, includes manufacturer and model
                            else if (((IfcProtectiveDeviceType)isTypedBy).PredefinedType == IfcProtectiveDeviceTypeEnum.CIRCUITBREAKER ||
                                ((IfcProtectiveDeviceType)isTypedBy).PredefinedType == IfcProtectiveDeviceTypeEnum.FUSEDISCONNECTOR ||
                                ((IfcProtectiveDeviceType)isTypedBy).PredefinedType == IfcProtectiveDeviceTypeEnum.RESIDUALCURRENTCIRCUITBREAKER ||
                                ((IfcProtectiveDeviceType)isTypedBy).PredefinedType == IfcProtectiveDeviceTypeEnum.USERDEFINED)
                            {
                                currentObject = new CircuitProtectiveDevice();
                                currentObject.DesignBasis = circuit.DesignBasis;
                                // The product is taken from the overview list entry that
                                // RalriRexImportProtectiveDevice registered under the type's
                                // StepId, and ib receives its rated protection current.
                                RalriRexImportCircuitProtectiveDevice(circuit.FebPlant, (CircuitProtectiveDevice)currentObject, (IfcProtectiveDevice)itemObject, (IfcProtectiveDeviceType)isTypedBy, ref ib);
                            }

                            else if (((IfcProtectiveDeviceType)isTypedBy).PredefinedType == IfcProtectiveDeviceTypeEnum.RESIDUALCURRENTSWITCH)
                            {
                                currentObject = new CircuitRCD();
                                currentObject.DesignBasis = circuit.DesignBasis;
                                currentObject.Guid = itemObject.GlobalId;
                                currentObject.ReferenceDesignation = ((IfcElement)itemObject).Tag;

                                // A residual current switch becomes a CircuitRCD whose rated
                                // residual current comes from the Sensitivity property of its
                                // type.
                                IfcProperty propertyItem = RalriRexFindPropertyInPropertySet(isTypedBy, "Pset_ProtectiveDeviceTypeResidualCurrentSwitch", "Sensitivity");

                                if ((propertyItem != null) && (propertyItem.GetType().Name == "IfcPropertySingleValue"))
                                    ((CircuitRCD)currentObject).RatedResidualReleaseCurrent = (double)((IfcElectricCurrentMeasure)((IfcPropertySingleValue)(propertyItem)).NominalValue);
                            }

                            else if (((IfcProtectiveDeviceType)isTypedBy).PredefinedType == IfcProtectiveDeviceTypeEnum.VARISTOR)
                            {
                                currentObject = new CircuitSPD();
                                currentObject.DesignBasis = circuit.DesignBasis;
                                currentObject.Guid = itemObject.GlobalId;
                                currentObject.ReferenceDesignation = ((IfcElement)itemObject).Tag;

                                IfcProperty propertyItem = RalriRexFindPropertyInPropertySet(isTypedBy, "Pset_ProtectiveDeviceTypeVaristor", "SPD-Class");

                                if ((propertyItem != null) && (propertyItem.GetType().Name == "IfcPropertyEnumeratedValue"))
                                {
                                    foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                                    {
                                        ((CircuitSPD)currentObject).SpdType = SpdTypeEnumText.ToSpdTypeEnum(((IfcLabel)item).ToString());
                                        break;
                                    }
                                }
                            }

                        } // if (itemObject is IfcProtectiveDevice)

                        //  ***** Cable segment (Breakers/Fuses/RCD's)
                        else if (itemObject is IfcCableSegment)
                        {
                            IfcCableSegmentTypeEnum cableSegmentPreDefinedType = IfcCableSegmentTypeEnum.CABLESEGMENT;

                            // The occurrence's PredefinedType wins, then the type's, and otherwise
                            // CABLESEGMENT is assumed. Any value other than the four handled below
                            // creates no object.
                            if (((IfcCableSegment)itemObject).PredefinedType != null)
                                cableSegmentPreDefinedType = (IfcCableSegmentTypeEnum)((IfcCableSegment)itemObject).PredefinedType;
                            else if (isTypedBy is IfcCableSegmentType)
                                cableSegmentPreDefinedType = ((IfcCableSegmentType)isTypedBy).PredefinedType;

                            switch (cableSegmentPreDefinedType)
                            {
                                case IfcCableSegmentTypeEnum.BUSBARSEGMENT:
                                case IfcCableSegmentTypeEnum.CABLESEGMENT:
                                    currentObject = new CircuitCable();
                                    currentObject.DesignBasis = circuit.DesignBasis;
                                    // If isTypedBy is null the cast gives null, and
                                    // RalriRexImportCircuitCable then builds the cable from the
                                    // occurrence itself.
                                    RalriRexImportCircuitCable(circuit.FebPlant, (CircuitCable)currentObject, (IfcCableSegment)itemObject, (IfcCableSegmentType)isTypedBy);
                                    break;
                                case IfcCableSegmentTypeEnum.CONDUCTORSEGMENT:
                                case IfcCableSegmentTypeEnum.CORESEGMENT:
                                    currentObject = new CircuitCable();
                                    currentObject.DesignBasis = circuit.DesignBasis;
                                    // Consecutive core or conductor segments in the group are
                                    // merged into one circuit cable. Afterwards indexObject points
                                    // at the first non-segment element, so it steps back one
                                    // for the loop's own increment to land on that element.
                                    RalriRexImportCircuitCableCores(circuit.FebPlant, (CircuitCable)currentObject, (IfcCableSegment)itemObject, itemGroup.RelatedObjects, ref indexObject);
                                    indexObject--;
                                    break;
                                case IfcCableSegmentTypeEnum.USERDEFINED:
                                    currentObject = new CircuitCable();
                                    currentObject.DesignBasis = circuit.DesignBasis;
                                    RalriRexImportCircuitCable(circuit.FebPlant, (CircuitCable)currentObject, (IfcCableSegment)itemObject, null);
                                    break;

                            }
                        } // if (itemObject is IfcCableSegment)

                        //  ***** Switching device
                        else if (itemObject is IfcSwitchingDevice)
                        {
                            // A typed switching device becomes a contactor or a load switch
                            // disconnector only if the circuit has no switch yet; a further typed
                            // switch creates no object.
                            if (isTypedBy is IfcSwitchingDeviceType)
                            {
                                if (circuit.SwitchInCircuit == null)
                                {
                                    if (((IfcSwitchingDeviceType)isTypedBy).PredefinedType == IfcSwitchingDeviceTypeEnum.CONTACTOR)
                                        currentObject = new CircuitContactor();
                                    else
                                        currentObject = new CircuitLoadSwitchDisconnector();

                                    currentObject.DesignBasis = circuit.DesignBasis;
                                    currentObject.Guid = itemObject.GlobalId;
                                    currentObject.ReferenceDesignation = ((IfcElement)itemObject).Tag;
                                }
                            }
                            else if (RalriRexImportSubCircuitExist(ifcCircuit))
                            {
                                // An untyped switching device in a circuit with sub-circuits
                                // becomes a junction box that distributes to them, and its
                                // sub-circuits are imported immediately.
                                currentObject = new JunctionBox();
                                currentObject.DesignBasis = circuit.DesignBasis;

                                ((JunctionBox)currentObject).JunctionBoxUsage = JunctionBoxLoadTypeEnum.JunctionBox;

                                ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitDistributor)currentObject).ParentDistributor = circuit.FedFrom;
                                ((CircuitDistributor)currentObject).EarthingArrangement = earthingArrangement;
                                ((CircuitTermination)currentObject).Un = 0;
                                ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;

                                // Load data is read before RalriRexImportCheckUn, so a voltage
                                // from the psets is kept and only a Un of 0 gets replaced.
                                RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);

                                RalriRexImportDistributor(circuit.FebPlant, (CircuitDistributor)currentObject, (IfcDistributionElement)itemObject, ifcCircuit);
                            }
                            else if (RalriRexFindPropertySet((IfcObject)itemObject, "DDS_Pset_ElectricalOccurrenceLoad") != null)
                            {
                                // An untyped device with DDS_Pset_ElectricalOccurrenceLoad becomes
                                // a variable load unless the circuit already has a terminator.
                                if (circuit.CircuitTerminator != null)
                                    continue;

                                currentObject = new CircuitVariableLoad();
                                currentObject.DesignBasis = circuit.DesignBasis;
                                ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitTermination)currentObject).Un = 0;
                                ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;
                                ((CircuitTermination)currentObject).DiversityFactor = diversity;

                                RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                            }
                            else
                            {
                                // Any other untyped switching device becomes a junction box
                                // silhouette, but only the first one. It is not chained here; it
                                // is appended at the end if the circuit has no terminator.
                                if (silhouette != null)
                                    continue;

                                silhouette = new JunctionBox();
                                ((JunctionBox)silhouette).JunctionBoxUsage = JunctionBoxLoadTypeEnum.JunctionBox;
                                silhouette.DesignBasis = circuit.DesignBasis;
                                ((CircuitTermination)silhouette).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitDistributor)silhouette).ParentDistributor = circuit.FedFrom;
                                ((CircuitTermination)silhouette).Un = 0;
                                ((CircuitTermination)silhouette).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)silhouette).NoOfLineConductors = noOfLiveConductors;

                                RalriRexImportCircuitLoad((CircuitTermination)silhouette, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)silhouette);
                            }
                        } // if (itemObject is IfcSwitchingDevice)

                        //  ***** Flow meter
                        else if (itemObject is IfcFlowMeter)
                        {
                            // A meter gets identity and the current system voltage only; no load
                            // data is read for it.
                            currentObject = new CircuitMeter();
                            currentObject.Guid = itemObject.GlobalId;
                            currentObject.ReferenceDesignation = ((IfcElement)itemObject).Tag;
                            ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                        } // if (itemObject is IfcFlowMeter)

                        //  ***** Electrical distribution board
                        else if (itemObject is IfcElectricDistributionBoard)
                        {
                            // A board inside the circuit becomes a DistributionBoard fed by this
                            // circuit, and its own sub-circuits are imported recursively by
                            // RalriRexImportDistributor.
                            currentObject = new DistributionBoard();
                            currentObject.DesignBasis = circuit.DesignBasis;
                            ((DistributionBoard)currentObject).EarthingArrangement = earthingArrangement;
                            ((CircuitDistributor)currentObject).ParentDistributor = circuit.FedFrom;
                            ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                            ((CircuitTermination)currentObject).Un = 0;
                            ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                            ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;

                            RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                            RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                            RalriRexImportDistributor(circuit.FebPlant, (CircuitDistributor)currentObject, (IfcDistributionElement)itemObject, ifcCircuit);
                        }

                        //  ***** Junction box
                        else if (itemObject is IfcJunctionBox)
                        {
                            // Only typed junction boxes are imported; an untyped one creates
                            // nothing.
                            if (isTypedBy is IfcJunctionBoxType)
                            {
                                currentObject = new JunctionBox();
                                ((JunctionBox)currentObject).JunctionBoxUsage = JunctionBoxLoadTypeEnum.JunctionBox;

                                currentObject.DesignBasis = circuit.DesignBasis;
                                ((CircuitDistributor)currentObject).ParentDistributor = circuit.FedFrom;
                                ((CircuitDistributor)currentObject).EarthingArrangement = earthingArrangement;
                                ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitTermination)currentObject).Un = 0;
                                ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;

                                RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                                RalriRexImportDistributor(circuit.FebPlant, (CircuitDistributor)currentObject, (IfcDistributionElement)itemObject, ifcCircuit);
                            }
                        }

                        // ***** Outlet
                        else if (itemObject is IfcOutlet)
                        {
                            // When sub-circuits exist and no terminator is set yet, the outlet
                            // becomes a plug-in junction box that distributes to them. Because the
                            // box then terminates the circuit, no load is created for the outlet.
                            if (RalriRexImportSubCircuitExist(ifcCircuit) && circuit.CircuitTerminator == null)
                            {
                                currentObject = new JunctionBox();
                                ((JunctionBox)currentObject).JunctionBoxUsage = JunctionBoxLoadTypeEnum.SocketOutlet;
                                currentObject.DesignBasis = circuit.DesignBasis;
                                ((CircuitDistributor)currentObject).ParentDistributor = circuit.FedFrom;
                                ((CircuitDistributor)currentObject).EarthingArrangement = earthingArrangement;
                                ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitTermination)currentObject).Un = 0;
                                ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;

                                RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                                RalriRexImportDistributor(circuit.FebPlant, (CircuitDistributor)currentObject, (IfcDistributionElement)itemObject, ifcCircuit);
                            }

                            // Only one load can terminate each sub circuit
                            else if (circuit.CircuitTerminator != null)
                                continue;
                            else
                            {
                                // Otherwise the outlet becomes a variable load carrying the
                                // circuit's diversity factor.
                                currentObject = new CircuitVariableLoad();
                                currentObject.DesignBasis = circuit.DesignBasis;

                                ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitTermination)currentObject).Un = 0;
                                ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;
                                ((CircuitTermination)currentObject).DiversityFactor = diversity;

                                RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                            }
                        } // if (itemObject is IfcOutlet)

                        //  ***** Light, applicance, heater
                        else if (itemObject is IfcLightFixture || itemObject is IfcElectricAppliance || itemObject is IfcSpaceHeater)
                        {
                            // As with outlets, such an element in a circuit with sub-circuits
                            // becomes a distributing junction box while no terminator exists. Its
                            // usage is Luminaire for lights and JunctionBox for the others.
                            if (RalriRexImportSubCircuitExist(ifcCircuit) && circuit.CircuitTerminator == null)
                            {
                                currentObject = new JunctionBox();

                                if (itemObject is IfcLightFixture)
                                    ((JunctionBox)currentObject).JunctionBoxUsage = JunctionBoxLoadTypeEnum.Luminaire;
                                else
                                    ((JunctionBox)currentObject).JunctionBoxUsage = JunctionBoxLoadTypeEnum.JunctionBox;

                                currentObject.DesignBasis = circuit.DesignBasis;
                                ((CircuitDistributor)currentObject).ParentDistributor = circuit.FedFrom;
                                ((CircuitDistributor)currentObject).EarthingArrangement = earthingArrangement;
                                ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitTermination)currentObject).Un = 0;
                                ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;
                                ((CircuitTermination)currentObject).DiversityFactor = diversity;

                                RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                                RalriRexImportDistributor(circuit.FebPlant, (CircuitDistributor)currentObject, (IfcDistributionElement)itemObject, ifcCircuit);
                            }

                            // Only one load can terminate each sub circuit

                            else if (circuit.CircuitTerminator != null)
                                continue;
                            else
                            {
                                // Otherwise it becomes a fixed load, of type Luminaire for lights
                                // and FixedLoad for appliances and heaters.
                                currentObject = new CircuitFixedLoad();

                                if (itemObject is IfcLightFixture)
                                    ((CircuitFixedLoad)currentObject).FixedLoadType = FixedLoadTypeEnum.Luminaire;
                                else
                                    ((CircuitFixedLoad)currentObject).FixedLoadType = FixedLoadTypeEnum.FixedLoad;

                                currentObject.DesignBasis = circuit.DesignBasis;
                                ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                                ((CircuitTermination)currentObject).Un = 0;
                                ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                                ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;
                                ((CircuitTermination)currentObject).DiversityFactor = diversity;

                                RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                                RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                            }
                        } // if (itemObject is "IfcLightFixture, IfcElectricAppliance, IfcSpaceHeater")

                        //  ***** Motor
                        else if (itemObject is IfcElectricMotor && circuit.CircuitTerminator == null)
                        {
                            // A motor only becomes a terminator when none exists yet. Motor data
                            // from Pset_ElectricMotorTypeCommon is read after the general load
                            // data, so its MaximumPowerOutput overrides Pn until Pn is
                            // recalculated from Ib at the end.
                            currentObject = new CircuitMotorLoad();
                            currentObject.DesignBasis = circuit.DesignBasis;
                            ((CircuitTermination)currentObject).SystemReferenceVoltage = sPriVoltage;
                            ((CircuitTermination)currentObject).Un = 0;
                            ((CircuitTermination)currentObject).LiveConductorArrangement = circuit.LiveConductorArrangement;
                            ((CircuitTermination)currentObject).NoOfLineConductors = noOfLiveConductors;
                            ((CircuitTermination)currentObject).DiversityFactor = diversity;
                            RalriRexImportCircuitLoad((CircuitTermination)currentObject, (IfcObject)itemObject, isTypedBy);
                            RalriRexImport_Pset_ElectricMotorTypeCommon((CircuitMotorLoad)currentObject, (IfcObject)itemObject, isTypedBy);

                            RalriRexImportCheckUn(circuit, (CircuitTermination)currentObject);
                        } // if (itemObject is "IfcElectricMotor")

                        //  ***** Transformer
                        else if (itemObject is IfcTransformer && isTypedBy is IfcTransformerType && circuit.TransformerInCircuit == null)
                        {
                            // Only the first typed transformer of a circuit is used. Its secondary
                            // voltage becomes sPriVoltage for every later element and for the next
                            // level.
                            currentObject = new CircuitTransformer();
                            ((CircuitTransformer)(currentObject)).DesignBasis = circuit.DesignBasis;

                            RalriRexImportCircuitTransformer((CircuitTransformer)currentObject, (IfcObject)itemObject, isTypedBy);
                            sPriVoltage = ((CircuitTransformer)currentObject).UnSecondary;

                            // ***** Next level - continue in the sub circuit if there is one
                            IfcDistributionSystem nextLevelCircuit = null;

                            // The first IfcDistributionSystem in the circuit's decompositions is
                            // the next level. Without one the import stays on this level and keeps
                            // going through the elements.
                            foreach (IfcRelAggregates itemAggregate in ifcCircuit.IsDecomposedBy)
                            {
                                nextLevelCircuit = (IfcDistributionSystem)itemAggregate.RelatedObjects.Find(item => item is IfcDistributionSystem);

                                if (nextLevelCircuit != null)
                                    break;
                            }

                            if (nextLevelCircuit != null)
                            {
                                // ifcCircuit now names the sub-system, and nextLevel restarts the
                                // do loop there. The element loop and the group loop are both left
                                // at once.
                                ifcCircuit = nextLevelCircuit;
                                nextLevel = true;
                                break;
                            }
                        } // if (itemObject is IfcTransformer)

                        // ***** Plant level implicit Load Class 2 (Table 52N) or null if there is more data available in the subCircuit (subCircuit.CircuitTerminator, below)
                        if (currentObject != null)
                        {
                            // The first object becomes FirstConnectedElement and each later one is
                            // inserted downstream of the previous, so the chain follows group
                            // order.
                            if (previousObject == null)
                                circuit.FirstConnectedElement = currentObject;
                            else
                                circuit.InsertDeviceDownstreamOfDevice(currentObject, previousObject);

                            previousObject = currentObject;
                            currentObject = null;
                        }
                    } // foreach item Object in the subCircuit Assigment to Group

                    if (nextLevel)
                        break;
                } // foreach item in group
            } while (nextLevel);

            // Post checks
            if (circuit.CircuitTerminator == null)
            {
                // If there is still no terminator after all levels, the held silhouette is used
                // when there is one. Otherwise, when sub-circuits exist, a GroupNode (no primary
                // cable) or JunctionBox is created and its sub-circuits are imported; without
                // sub-circuits a spare circuit is created. It is appended at the end of the chain.
                if (silhouette == null)
                {
                    // Find next level
                    if (RalriRexImportSubCircuitExist(ifcCircuit))
                    {
                        if (circuit.PrimaryCable == null)
                            silhouette = new GroupNode();
                        else
                            silhouette = new JunctionBox();

                        silhouette.DesignBasis = circuit.DesignBasis;
                        ((CircuitDistributor)silhouette).ParentDistributor = circuit.FedFrom;
                        ((CircuitDistributor)silhouette).EarthingArrangement = earthingArrangement;
                        ((CircuitDistributor)silhouette).SystemReferenceVoltage = sPriVoltage;
                        ((CircuitDistributor)silhouette).Un = 0;
                        ((CircuitDistributor)silhouette).LiveConductorArrangement = circuit.LiveConductorArrangement;
                        ((CircuitDistributor)silhouette).NoOfLineConductors = noOfLiveConductors;

                        // readDistributionBoardData is false because no IFC element stands behind
                        // this node; only the child circuits of ifcCircuit are imported.
                        RalriRexImportDistributor(circuit.FebPlant, (CircuitDistributor)silhouette, null, ifcCircuit, false);
                    }                        
                    
                    else
                    {
                        silhouette = new CircuitSpareCircuit();
                        silhouette.DesignBasis = circuit.DesignBasis;
                        ((CircuitTermination)silhouette).SystemReferenceVoltage = sPriVoltage;
                        ((CircuitTermination)silhouette).NoOfLineConductors = noOfLiveConductors;
                    }
                }

                if (previousObject == null)
                    circuit.FirstConnectedElement = silhouette;
                else
                    circuit.InsertDeviceDownstreamOfDevice(silhouette, previousObject);
            }

            silhouette = null;

            if (circuit.CircuitTerminator is CircuitDistributor)
            {
                // For a distributor terminator on a three-line-and-neutral circuit with three live
                // conductors and no TN-S earthing, the original arrangement becomes L1_L2_L3_PEN.
                // Other distributors leave it unchanged, and a terminator that is not a
                // distributor copies its own arrangement.
                if (FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(circuit.LiveConductorArrangement) &&
                    noOfLiveConductors == 3 &&
                    ((CircuitDistributor)(circuit.CircuitTerminator)).EarthingArrangement != EarthingArrangementEnum.TN_S)
                {
                    circuit.LiveConductorArrangementOriginal = FebUtil.Entities.LiveConductorArrangementEnum.L1_L2_L3_PEN;  // A seldom done setting of LiveConductorArrangementOriginal to aproximate a three phase distribution down stream of a distribution bord
                }
            }
            else
            {
                circuit.LiveConductorArrangementOriginal = circuit.CircuitTerminator.LiveConductorArrangement;
            }

            // ***** Overload protection
            if (circuit.CircuitTerminator is CircuitFixedLoad && circuit.OverloadCircuitProtectiveDevice == null)
            {
                // A fixed load with no overload device that is fed from nothing or from a junction
                // box gets short-circuit protection only.
                if (circuit.FedFrom == null)
                    circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                else if (circuit.FedFrom is JunctionBox)
                    circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
            }

            //  ***** Post control that Ib has a value if possible
            if (circuit.CircuitTerminator.Ib <= 0 && ib > 0)
                circuit.CircuitTerminator.Ib = ib;

            // If the terminator has no Ib, it falls back to the protective device current gathered
            // in ib, and ib then holds the final value.
            ib = circuit.CircuitTerminator.Ib;

            //  ***** Approximating Pn
            if (ib > 0)
            {
                // Pn = Ib × Un × cosφ / 1000, multiplied by the efficiency for motors and by
                // FebMath.SQR3 for more than two live conductors. For example, 10 A, 230 V and
                // cosφ 0.9 give 2.07 before those factors.
                double pn = ib * circuit.CircuitTerminator.Un * circuit.CircuitTerminator.CosPhi / 1000;

                if (circuit.CircuitTerminator is CircuitMotorLoad)
                    pn *= ((CircuitMotorLoad)circuit.CircuitTerminator).Efficiency;

                if (noOfLiveConductors > 2)
                    pn *= FebMath.SQR3;

                circuit.CircuitTerminator.Pn = pn;
            }

            //  ***** Remove igf secondary cable if downstream transformer protective device not is used
            if (circuit.SecondaryCable != null && circuit.OverloadCircuitProtectiveDevice == null && circuit.TransformerInCircuit == null)
            {
                //  *****  Remove secondary cable from online lists 
                if (circuit.SecondaryCable.CableBts != null)
                {
                    // Without an overload device or transformer, the secondary cable is folded
                    // into the primary. First its quantity is taken out of the overview list, with
                    // -1 for cables and a negative length for busbars.
                    if (circuit.SecondaryCable.CableBts is CableApplied)
                        circuit.FebPlant.OverviewLists.AddCableApplied((CableApplied)circuit.SecondaryCable.CableBts, circuit.SecondaryCable.NoOfParallelFeeders * circuit.SecondaryCable.Length, -1);
                    else
                        circuit.FebPlant.OverviewLists.AddBtsApplied((BtsApplied)circuit.SecondaryCable.CableBts, -circuit.SecondaryCable.Length);
                }

                //  ***** Extend arrivel primary length with length of secondary cable
                if (circuit.PrimaryCable.CableBts != null)
                {
                    // The primary's quantity is removed, its length extended, and the quantity
                    // re-added. For example, with a 20 m primary, a 5 m secondary and one feeder,
                    // 20 is removed and 25 is added.
                    if (circuit.PrimaryCable.CableBts is CableApplied)
                    {
                        circuit.FebPlant.OverviewLists.AddCableApplied((CableApplied)circuit.PrimaryCable.CableBts, circuit.PrimaryCable.NoOfParallelFeeders * circuit.PrimaryCable.Length, -1);
                        circuit.PrimaryCable.Length += circuit.SecondaryCable.Length;
                        circuit.FebPlant.OverviewLists.AddCableApplied((CableApplied)circuit.PrimaryCable.CableBts, circuit.PrimaryCable.NoOfParallelFeeders * circuit.PrimaryCable.Length, 1);
                    }
                    else
                    {
                        circuit.FebPlant.OverviewLists.AddBtsApplied((BtsApplied)circuit.PrimaryCable.CableBts, -circuit.PrimaryCable.Length);
                        circuit.PrimaryCable.Length += circuit.SecondaryCable.Length;
                        circuit.FebPlant.OverviewLists.AddBtsApplied((BtsApplied)circuit.PrimaryCable.CableBts, circuit.PrimaryCable.Length);
                    }
                }

                //  ***** Remove secondary cable reference from circuit
                circuit.RemoveDeviceFromCircuit(circuit.SecondaryCable);
            }

            // ***** Protective devices - protective device usage

            // ***** Set missing short circuit protective device data
            if (circuit.ShortCircuitCircuitProtectiveDevice != null && circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed == null)
            {
                circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed = RalriRexImportProtectiveDeviceSelect(ib);

                if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    circuit.FebPlant.OverviewLists.AddProtectiveDeviceApplied(circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, circuit.CircuitTerminator.NoOfDesignConductors, 1);
            }

            // ***** Set missing overload protective device data
            if (circuit.OverloadCircuitProtectiveDevice != null && circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed == null)
            {
                circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed = RalriRexImportProtectiveDeviceSelect(ib);

                if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
                    circuit.FebPlant.OverviewLists.AddProtectiveDeviceApplied(circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, circuit.CircuitTerminator.NoOfDesignConductors, 1);
            }
        }
        /// <summary>
        /// Reads Pset_DistributionSystemTypeElectrical of ifcCircuit into the by-ref values
        /// NumberOfLiveConductors, Diversity and the first ElectricalSystemType value. Underscores
        /// become hyphens before the conversion, so TN_C_S becomes TN-C-S. Missing properties leave
        /// the caller's values unchanged.
        /// </summary>
        public void RalriRexImportCircuitPropertySet(FebCircuit circuit, IfcDistributionSystem ifcCircuit, ref EarthingArrangementEnum earthingArrangement, ref int noOfLiveConductors, ref double diversity)
        {
            var pSetIfcCircuit = (IfcPropertySet)RalriRexFindPropertySet(ifcCircuit, "Pset_DistributionSystemTypeElectrical");

            if (pSetIfcCircuit != null)
            {
                //  ***** Loop through all circuit propeties
                foreach (IfcProperty propertyItem in pSetIfcCircuit.HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "NumberOfLiveConductors":
                                    noOfLiveConductors = (short)(IfcInteger)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "Diversity":
                                    diversity = (double)(IfcPositiveRatioMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;
                            }
                            break;

                        case "IfcPropertyEnumeratedValue":
                            if ((string)propertyItem.Name == "ElectricalSystemType")
                                earthingArrangement = EarthingArrangement.ToEarthingArrangementEnum(((IfcLabel)((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues[0]).ToString().Replace('_', '-'));
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// True when any aggregate decomposing parentCircuit contains an IfcDistributionSystem,
        /// circuits included. Callers use it to decide whether an element becomes a distributing
        /// node.
        /// </summary>
        public bool RalriRexImportSubCircuitExist(IfcDistributionSystem parentCircuit)
        {
            foreach (IfcRelAggregates relAssign in parentCircuit.IsDecomposedBy)
            {
                foreach (IfcObjectDefinition entity in relAssign.RelatedObjects)
                {
                    if (entity is IfcDistributionSystem)
                        return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Fills Un only when it is zero or less. With a transformer in the circuit, Un becomes the
        /// transformer's secondary voltage. Otherwise it is the feeding distributor's line-to-line
        /// voltage for two- or three-line arrangements and its line-to-neutral voltage for the
        /// rest. FedFrom is cast to CircuitTermination here.
        /// </summary>
        public void RalriRexImportCheckUn(FebCircuit circuit, CircuitTermination circuitObject)
        {
            if (circuitObject.Un <= 0)
            {
                if (circuit.TransformerInCircuit == null)
                {
                    if (LiveConductorArrangement.Is2Line(circuitObject.LiveConductorArrangement) || LiveConductorArrangement.Is3Line(circuitObject.LiveConductorArrangement))
                        circuitObject.Un = ((CircuitTermination)circuit.FedFrom).LineLineVoltage;
                    else
                        circuitObject.Un = ((CircuitTermination)circuit.FedFrom).LineNeutralVoltage;
                }
                else
                    circuitObject.Un = circuit.TransformerInCircuit.UnSecondary;
            }
        }
        /// <summary>
        /// Fills a termination from the type's Pset_ElectricalDeviceCommon and then from the
        /// occurrence's DDS_Pset_ElectricalOccurrenceLoad. Occurrence values therefore override
        /// type values for voltage and power factor, and the actual current is related to the rated
        /// Ib read first.
        /// </summary>
        public void RalriRexImportCircuitLoad(CircuitTermination circuitObject, IfcObject objectDefinition, IfcTypeObject objectType)
        {
            circuitObject.Guid = objectDefinition.GlobalId;
            circuitObject.ReferenceDesignation = ((IfcElement)objectDefinition).Tag;
            circuitObject.Description = objectDefinition.Description;

            // Pset_ElectricalDeviceCommon
            IfcPropertySet propertySet = (IfcPropertySet)RalriRexFindPropertySet(objectType, "Pset_ElectricalDeviceCommon");

            if (propertySet != null)
            {
                foreach (IfcProperty propertyItem in propertySet.HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "Powerfactor":
                                    // The property name is matched with this exact spelling,
                                    // Powerfactor.
                                    circuitObject.CosPhi = (double)(IfcPositiveRatioMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "NumberOfPoles":
                                    circuitObject.NoOfLineConductors = (short)(IfcInteger)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;
                            }
                            break;

                        case "IfcPropertyBoundedValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "RatedCurrent":
                                    // Rated current prefers the upper bound, then the set point,
                                    // then the lower bound; rated voltage uses the same order.
                                    if (((IfcPropertyBoundedValue)propertyItem).UpperBoundValue != null)
                                        circuitObject.Ib = (double)(IfcElectricCurrentMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                                    else if (((IfcPropertyBoundedValue)propertyItem).SetPointValue != null)
                                        circuitObject.Ib = (double)(IfcElectricCurrentMeasure)((IfcPropertyBoundedValue)propertyItem).SetPointValue;
                                    else if (((IfcPropertyBoundedValue)propertyItem).LowerBoundValue != null)
                                        circuitObject.Ib = (double)(IfcElectricCurrentMeasure)((IfcPropertyBoundedValue)propertyItem).LowerBoundValue;
                                    break;

                                case "RatedVoltage":
                                    if (((IfcPropertyBoundedValue)propertyItem).UpperBoundValue != null)
                                        circuitObject.Un = (double)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).UpperBoundValue;
                                    else if (((IfcPropertyBoundedValue)propertyItem).SetPointValue != null)
                                        circuitObject.Un = (double)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).SetPointValue;
                                    else if (((IfcPropertyBoundedValue)propertyItem).LowerBoundValue != null)
                                        circuitObject.Un = (double)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)propertyItem).LowerBoundValue;
                                    break;
                            }
                            break;
                    }
                }
            }

            // DDS_Pset_ElectricalOccurrenceLoad
            propertySet = (IfcPropertySet)RalriRexFindPropertySet(objectDefinition, "DDS_Pset_ElectricalOccurrenceLoad");

            if (propertySet != null)
            {
                foreach (IfcProperty propertyItem in propertySet.HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "ActualCurrent":
                                    // With a rated Ib, the actual current only sets the
                                    // utilisation factor, so 12 A on a 16 A rating gives 0.75.
                                    // Without a rated Ib, the actual current becomes Ib with
                                    // factor 1.
                                    double tba = (double)((IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue);

                                    if (circuitObject.Ib > 0)
                                        circuitObject.UtilizationFactor = tba / circuitObject.Ib;
                                    else
                                    {
                                        circuitObject.Ib = tba;
                                        circuitObject.UtilizationFactor = 1;
                                    }
                                    break;

                                case "ActualVoltage":
                                    circuitObject.Un = (double)(IfcElectricVoltageMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "ActualPowerfactor":
                                    circuitObject.CosPhi = (double)(IfcPositiveRatioMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;
                            }
                            break;

                        case "IfcPropertyEnumeratedValue":
                            if ((string)propertyItem.Name == "ConnectedConductorFunction")
                            {
                                // Builds the same conductor text as for the supply network, but
                                // writes it to this termination. connectionCount counts phases
                                // only.
                                string neutral = "";
                                bool[] connectorFound = new bool[4] { false, false, false, false };
                                int connectionCount = 0;

                                foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                                {
                                    switch ((string)((IfcText)item))
                                    {
                                        case "Phase_L1":
                                            connectorFound[0] = true;
                                            connectionCount++;
                                            break;
                                        case "Phase_L2":
                                            connectorFound[1] = true;
                                            connectionCount++;
                                            break;
                                        case "Phase_L3":
                                            connectorFound[2] = true;
                                            connectionCount++;
                                            break;
                                        case "Neutral":
                                            connectorFound[3] = true;
                                            break;
                                        case "ProtectiveEarth":
                                            // EarthingArrangement is already set
                                            break;
                                    }
                                }

                                for (int index = 0; index < 4; index++)
                                {
                                    if (connectorFound[index])
                                    {
                                        if (!string.IsNullOrWhiteSpace(neutral))
                                            neutral += "-";

                                        if (index == 3)
                                            neutral += "N";
                                        else
                                            neutral = neutral + "L" + (index + 1).ToString();
                                    }
                                }

                                circuitObject.LiveConductorArrangement = LiveConductorArrangement.ToLiveConductorArrangementEnum(neutral);
                                // At least 2 line conductors are kept: one phase gives 2 and three
                                // phases give 3.
                                circuitObject.NoOfLineConductors = Math.Max(2, connectionCount);
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Reads motor data from the single values of the type's Pset_ElectricMotorTypeCommon.
        /// Other kinds are skipped, and missing values keep the motor's current values.
        /// </summary>
        public void RalriRexImport_Pset_ElectricMotorTypeCommon(CircuitMotorLoad circuitObject, IfcObject objectDefinition, IfcTypeObject objectType)
        {
            // Pset_ElectricMotorTypeCommon
            IfcPropertySet propertySet = (IfcPropertySet)RalriRexFindPropertySet(objectType, "Pset_ElectricMotorTypeCommon");

            if (propertySet != null)
            {
                foreach (IfcProperty propertyItem in propertySet.HasProperties)
                {
                    if (propertyItem.GetType().Name != "IfcPropertySingleValue")
                        continue;

                    switch ((string)propertyItem.Name)
                    {
                        case "ElectricMotorEfficiency":
                            circuitObject.Efficiency = (double)(IfcPositiveRatioMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                            break;

                        case "StartCurrentFactor":
                            circuitObject.StartCurrentRatio = (double)(IfcReal)((IfcPropertySingleValue)propertyItem).NominalValue;
                            break;

                        case "MaximumPowerOutput":
                            // MaximumPowerOutput sets Pn directly; RalriRexImportCircuit later
                            // overwrites it when Ib is known.
                            circuitObject.Pn = (double)(IfcPowerMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                            break;

                        case "StartingTime":
                            circuitObject.StartingTime = (double)(IfcTimeMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                            break;

                        case "TeTime":
                            circuitObject.TeTime = (double)(IfcTimeMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Fills a circuit transformer from the type's Pset_TransformerTypeCommon: voltages, rated
        /// power, short-circuit voltage, impedance ratios, neutral availability and vector group.
        /// </summary>
        public void RalriRexImportCircuitTransformer(CircuitTransformer circuitObject, IfcObject objectDefinition, IfcTypeObject objectType)
        {
            circuitObject.Guid = objectDefinition.GlobalId;
            circuitObject.ReferenceDesignation = ((IfcElement)objectDefinition).Tag;

            // Pset_TransformerTypeCommon
            IfcPropertySet propertySet = (IfcPropertySet)RalriRexFindPropertySet(objectType, "Pset_TransformerTypeCommon");

            if (propertySet != null)
            {
                foreach (IfcProperty propertyItem in propertySet.HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "PrimaryVoltage":
                                    circuitObject.UnPrimary = (double)(IfcElectricVoltageMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "SecondaryVoltage":
                                    circuitObject.UnSecondary = (double)(IfcElectricVoltageMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "PrimaryApparentPower":
                                    // Power is divided by 1000, so 630000 gives 630. Primary and
                                    // secondary apparent power both write Sn, so the one listed
                                    // later wins.
                                    circuitObject.Sn = (double)((IfcPowerMeasure)((IfcPropertySingleValue)propertyItem).NominalValue) / 1000;
                                    break;

                                case "SecondaryApparentPower":
                                    circuitObject.Sn = (double)((IfcPowerMeasure)((IfcPropertySingleValue)propertyItem).NominalValue) / 1000;
                                    break;

                                case "ShortCircuitVoltage":
                                    // The complex short-circuit voltage gives Ek as its magnitude
                                    // and Er as its real part, so 3 + 4i gives Ek 5 and Er 3.
                                    var scVoltage = (Complex)((IfcComplexNumber)((IfcPropertySingleValue)propertyItem).NominalValue);
                                    circuitObject.Ek = scVoltage.Magnitude;
                                    circuitObject.Er = scVoltage.Real;
                                    break;

                                case "RealImpedanceRatio":
                                    circuitObject.U0r = (double)(IfcRatioMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "ImaginaryImpedanceRatio":
                                    circuitObject.U0x = (double)(IfcRatioMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "IsNeutralSecondaryTerminalAvailable":
                                    circuitObject.NeutralEarthed = (bool)(IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;
                            }
                            break;

                        case "IfcPropertyEnumeratedValue":
                            if ((string)propertyItem.Name != "TransformerVectorGroup") continue;

                            var VectGroup = (string)(IfcText)((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues[0];
                            // UnSet maps to Dy5; every other text goes through ToVectorGroupEnum.
                            if (VectGroup == "UnSet")
                                circuitObject.VectorGroup = VectorGroupEnum.Dy5;
                            else
                                circuitObject.VectorGroup = FebUtil.Entities.VectorGroupEnumStatic.ToVectorGroupEnum(VectGroup);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches the child circuits of parentCircuit to distributor, importing each one
        /// recursively with RalriRexImportCircuit. Afterwards it widens the distributor's conductor
        /// arrangement to cover what its circuits use. With readDistributionBoardData it first
        /// copies identity from distributionElement and makes the reference designation unique.
        /// </summary>
        public void RalriRexImportDistributor(FebDokPlant plant, CircuitDistributor distributor, IfcDistributionElement distributionElement, IfcDistributionSystem parentCircuit, bool readDistributionBoardData = true)
        {
            bool newReferenceId = false;
            bool[] foundLiveConductors = new bool[] { false, false, false, false };
            bool[] plannedLiveConductors = new bool[] { false, false, false, false };

            if (readDistributionBoardData)
            {
                // ***** Guid for replaced devices if any
                distributor.Guid = distributionElement.GlobalId;
                distributor.Description = distributionElement.Description;
                distributor.ReferenceDesignation = distributionElement.Tag;

                // A distributor that is not a junction box and has no designation gets a generated
                // one. Any other designation, including a junction box's empty one, is replaced
                // when it is not unambiguous in the plant.
                if (string.IsNullOrWhiteSpace(distributor.ReferenceDesignation) && !(distributor is JunctionBox))
                    distributor.ReferenceDesignation = FebDokIdentifiers.GenerateReferenceDesignation(plant);
                else if (!FebDokIdentifiers.IsReferenceDesignationUnambiguous(distributor.ReferenceDesignation, plant))
                    distributor.ReferenceDesignation = FebDokIdentifiers.GenerateReferenceDesignation(plant);
            }

            // Every IfcDistributionSystem in any aggregate of parentCircuit becomes one circuit,
            // in listing order.
            foreach (IfcRelAggregates relationship in parentCircuit.IsDecomposedBy)
            {
                foreach (IfcDistributionSystem itemObject in relationship.RelatedObjects.FindAll(item => item is IfcDistributionSystem))
                {
                    FebCircuit circuit = new FebCircuit();
                    circuit.FebPlant = plant;
                    circuit.FedFrom = distributor;

                    // Circuits fed from a junction box have no protective device function
                    if (distributor is JunctionBox)
                        circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;

                    // FebPlant and FedFrom are set first because the circuit import reads both.
                    RalriRexImportCircuit(distributor, circuit, itemObject);

                    // An empty or duplicate circuit id is regenerated at once for boards. For
                    // junction boxes, newReferenceId triggers renumbering of all their circuits
                    // after the loop.
                    if (string.IsNullOrWhiteSpace(circuit.ReferenceDesignation) ||
                        !distributor.IsCircuitIdUnambiguous(circuit.ReferenceDesignation, circuit))
                    {
                        if (distributor is JunctionBox)
                            newReferenceId = true;
                        else
                            circuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(distributor, true);
                    }

                    // Records which of L1, L2, L3 and N any child circuit uses.
                    if (FebUtil.Entities.LiveConductorArrangement.IsWithL1(circuit.LiveConductorArrangement)) foundLiveConductors[0] = true;
                    if (FebUtil.Entities.LiveConductorArrangement.IsWithL2(circuit.LiveConductorArrangement)) foundLiveConductors[1] = true;
                    if (FebUtil.Entities.LiveConductorArrangement.IsWithL3(circuit.LiveConductorArrangement)) foundLiveConductors[2] = true;
                    if (FebUtil.Entities.LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement)) foundLiveConductors[3] = true;

                    distributor.DbCircuits.Add(circuit);
                }
            }

            if (newReferenceId)
            {
                // Not all devices where unambiguous and have created new subcircuit id's
                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    circuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(distributor, true);
                }
            }

            if (FebUtil.Entities.LiveConductorArrangement.IsWithL1(distributor.LiveConductorArrangement)) plannedLiveConductors[0] = true;
            if (FebUtil.Entities.LiveConductorArrangement.IsWithL2(distributor.LiveConductorArrangement)) plannedLiveConductors[1] = true;
            if (FebUtil.Entities.LiveConductorArrangement.IsWithL3(distributor.LiveConductorArrangement)) plannedLiveConductors[2] = true;
            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(distributor.LiveConductorArrangement)) plannedLiveConductors[3] = true;

            // If a distributor that is not three-line has a child using a phase it lacks, it
            // becomes L1_L2_L3_PEN. If a child uses N the distributor lacked before, it becomes
            // L1_L2_L3_N, which overrides the first change. For example, a distributor with L1 and
            // N feeding a circuit on L2 and N becomes L1_L2_L3_PEN.
            if (!FebUtil.Entities.LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
            {
                for (int indexLiveConductors = 0; indexLiveConductors < 3; indexLiveConductors++)
                {
                    if (foundLiveConductors[indexLiveConductors] && plannedLiveConductors[indexLiveConductors] == false)
                    {
                        distributor.LiveConductorArrangement = FebUtil.Entities.LiveConductorArrangementEnum.L1_L2_L3_PEN;
                        break;
                    }
                }
            }

            if (foundLiveConductors[3] && plannedLiveConductors[3] == false)
            {
                distributor.LiveConductorArrangement = FebUtil.Entities.LiveConductorArrangementEnum.L1_L2_L3_N;
            }

            // Any three-line result, including one set above, gets three line conductors.
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
            {
                distributor.NoOfLineConductors = 3;
            }
        }
        /// <summary>
        /// Imports every protective device type of kind circuit breaker, fuse-disconnector,
        /// residual current circuit breaker or user-defined in the model. For each, it gathers data
        /// from three psets and then looks for a database device by guid, by article or EAN number
        /// per pole count, by fields parsed from the type name, and finally by the user's preferred
        /// series. A found device is registered in plant.OverviewLists with the type's StepId for
        /// RalriRexImportCircuitProtectiveDevice. Always returns true.
        /// </summary>
        public bool RalriRexImportProtectiveDevice(FebDokPlant plant)
        {
            // These values are declared outside the loop and set back at the start of each type.
            string ArticleNumber = "";
            string BreakerUnitType = "";
            string Manufacturer = "";
            string name = "";
            string PerformanceClass = "";
            string TrippingUnitType = "";
            int ix;
            int noOfPoles = 0;
            float NominalIn = 0;
            float UltimateRatedIn = 0;
            BreakerClassEnum BreakerClass = BreakerClassEnum.MCCB;

            // Only breaker, fuse-disconnector, RCBO and user-defined (MCB, RCBO) types are
            // imported. Their STEP ids are registered so that circuits can find them.
            foreach (IfcProtectiveDeviceType typeObject in IfcEntities.Values.ToList().FindAll(item => (item.GetType().Name == "IfcProtectiveDeviceType") && (((IfcProtectiveDeviceType)item).PredefinedType == IfcProtectiveDeviceTypeEnum.CIRCUITBREAKER ||
                                ((IfcProtectiveDeviceType)item).PredefinedType == IfcProtectiveDeviceTypeEnum.FUSEDISCONNECTOR ||
                                ((IfcProtectiveDeviceType)item).PredefinedType == IfcProtectiveDeviceTypeEnum.RESIDUALCURRENTCIRCUITBREAKER ||
                                ((IfcProtectiveDeviceType)item).PredefinedType == IfcProtectiveDeviceTypeEnum.USERDEFINED)))
            {
                ArticleNumber = BreakerUnitType = Manufacturer = PerformanceClass = TrippingUnitType = "";
                noOfPoles = 0;
                NominalIn = UltimateRatedIn = 0;
                BreakerClass = BreakerClassEnum.MCCB;

                foreach (IfcPropertySetDefinition itemPropertySet in typeObject.HasPropertySets)
                {
                    if (itemPropertySet.GetType().Name != "IfcPropertySet")
                        continue;

                    switch ((string)itemPropertySet.Name)
                    {
                        case "Pset_ProtectiveDeviceBreakerUnitTypeCommon":
                            foreach (IfcProperty itemProperty in ((IfcPropertySet)itemPropertySet).HasProperties)
                            {
                                switch (itemProperty.GetType().Name)
                                {
                                    case "IfcPropertySingleValue":
                                        // continue skips to the next property. The
                                        // UltimateRatedCurrent read here may be overwritten by the
                                        // upper bound of RatedCurrent.
                                        if ((string)itemProperty.Name != "UltimateRatedCurrent") continue;

                                        UltimateRatedIn = (float)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)itemProperty).NominalValue;
                                        break;

                                    case "IfcPropertyEnumeratedValue":
                                        if (itemProperty.Name.ToString() != "CircuitBreakerType") continue;

                                        // Only the first value counts: ACB and MCCB give MCCB, MCB
                                        // gives MCB, and anything else gives Fuse. BreakerClass is
                                        // compared with the database class when matching by name.
                                        switch (((IfcText)((IfcPropertyEnumeratedValue)itemProperty).EnumerationValues[0]).ToString())
                                        {
                                            case "ACB":
                                            case "MCCB":
                                                BreakerClass = BreakerClassEnum.MCCB;
                                                break;

                                            case "MCB":
                                                BreakerClass = BreakerClassEnum.MCB;
                                                break;
                                            default:
                                                BreakerClass = BreakerClassEnum.Fuse;
                                                break;
                                        }
                                        break;
                                } // switch (itemProperty.GetType().Name)
                            } // foreach (IfcProperty itemProperty in ((IfcPropertySet)itemPropertySet).HasProperties)
                            break;

                        case "Pset_ElectricalDeviceCommon":
                            foreach (IfcProperty itemProperty in ((IfcPropertySet)itemPropertySet).HasProperties)
                            {
                                switch (itemProperty.GetType().Name)
                                {
                                    case "IfcPropertySingleValue":
                                        if ((string)itemProperty.Name != "NumberOfPoles") continue;

                                        noOfPoles = (short)(IfcInteger)((IfcPropertySingleValue)itemProperty).NominalValue;
                                        break;

                                    case "IfcPropertyBoundedValue":
                                        switch ((string)itemProperty.Name)
                                        {
                                            case "RatedCurrent":
                                                // The RatedCurrent bounds are split: the lower bound
                                                // becomes the nominal current and the upper bound
                                                // the breaker unit rating.
                                                NominalIn = (float)(IfcElectricCurrentMeasure)((IfcPropertyBoundedValue)itemProperty).LowerBoundValue;
                                                UltimateRatedIn = (float)(IfcElectricCurrentMeasure)((IfcPropertyBoundedValue)itemProperty).UpperBoundValue;
                                                break;

                                            case "RatedVoltage":
                                                var dummyLowerBoundVoltage = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)itemProperty).LowerBoundValue;
                                                var dummyUpperBoundVoltage = (float)(IfcElectricVoltageMeasure)((IfcPropertyBoundedValue)itemProperty).UpperBoundValue;
                                                break;
                                        }
                                        break;
                                } // switch (itemProperty.GetType().Name)
                            } // foreach (IfcProperty itemProperty in itemPropertySet.HasProperties)
                            break;

                        case "Pset_ManufacturerTypeInformation":
                            foreach (IfcProperty itemProperty in ((IfcPropertySet)itemPropertySet).HasProperties)
                            {
                                if (itemProperty.GetType().Name != "IfcPropertySingleValue") continue;

                                switch ((string)itemProperty.Name)
                                {
                                    case "Manufacturer":
                                        Manufacturer = (string)((IfcLabel)((IfcPropertySingleValue)itemProperty).NominalValue);
                                        break;

                                    case "ArticleNumber":
                                        ArticleNumber = (string)((IfcIdentifier)((IfcPropertySingleValue)itemProperty).NominalValue);
                                        break;

                                    case "ModelReference":
                                        var ModelReference1 = (string)((IfcLabel)((IfcPropertySingleValue)itemProperty).NominalValue);
                                        break;
                                } // switch (itemProperty.Name)
                            } // foreach (IfcProperty itemProperty in itemPropertySet.HasProperties)
                            break;
                    } // switch (itemPropertySet.Name)
                } // foreach (IfcPropertySet itemPropertySet in typeObject.HasPropertySets)

                // Look for the protective device in the database by its guid
                IProtectiveDevice deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => ((IEntityWithGuid)item).Guid == (string)typeObject.GlobalId);

                if (deviceInDb == null)
                {
                    if (!string.IsNullOrWhiteSpace(ArticleNumber))
                    {
                        // Find device with an article number
                        if (noOfPoles > 0)
                        {
                            // The pole count chooses which article and EAN columns are searched.
                            // Counts 1 to 4 use the matching columns, 5 the 1pN columns and 6 the
                            // 3pN columns; any other count searches nothing. Without a pole count,
                            // every column is searched.
                            switch (noOfPoles)
                            {
                                case 1:
                                    deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => item.ArtNo1p == ArticleNumber || item.EanNo1p == ArticleNumber);
                                    break;
                                case 2:
                                    deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => item.ArtNo2p == ArticleNumber || item.EanNo2p == ArticleNumber);
                                    break;
                                case 3:
                                    deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => item.ArtNo3p == ArticleNumber || item.EanNo3p == ArticleNumber);
                                    break;
                                case 4:
                                    deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => item.ArtNo4p == ArticleNumber || item.EanNo4p == ArticleNumber);
                                    break;
                                case 5:
                                    deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => item.ArtNo1pN == ArticleNumber || item.EanNo1pN == ArticleNumber);
                                    break;
                                case 6:
                                    deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => item.ArtNo3pN == ArticleNumber || item.EanNo3pN == ArticleNumber);
                                    break;
                            }
                        }
                        else
                        {
                            deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => item.ArtNo1p == ArticleNumber || item.EanNo1p == ArticleNumber ||
                                                                          item.ArtNo2p == ArticleNumber || item.EanNo2p == ArticleNumber ||
                                                                          item.ArtNo3p == ArticleNumber || item.EanNo3p == ArticleNumber ||
                                                                          item.ArtNo4p == ArticleNumber || item.EanNo4p == ArticleNumber ||
                                                                          item.ArtNo1pN == ArticleNumber || item.EanNo1pN == ArticleNumber ||
                                                                          item.ArtNo3pN == ArticleNumber || item.EanNo3pN == ArticleNumber);
                        }
                    }

                    if (deviceInDb == null)
                    {
                        // Mising data - try to find by manufacturer
                        name = (string)typeObject.Name;
                        ix = name.IndexOf(" ");

                        if (ix > 0)
                        {
                            // A manufacturer from the pset takes precedence; the first field is
                            // only used when it is blank.
                            if (string.IsNullOrWhiteSpace(Manufacturer))
                                Manufacturer = name.Substring(0, ix);

                            name = name.Remove(0, ix + 1).Trim();
                            ix = name.IndexOf(" ");

                            if (ix > 0)
                            {
                                BreakerUnitType = name.Substring(0, ix);
                                name = name.Remove(0, ix + 1).Trim();
                                ix = name.IndexOf(" ");

                                if (ix > 0)
                                {
                                    UltimateRatedIn = ExtendedMethods.ToFloat(name.Substring(0, ix), null);
                                    name = name.Remove(0, ix + 4).Trim();
                                    ix = name.IndexOf(" ");

                                    if (ix > 0)
                                    {
                                        PerformanceClass = name.Substring(0, ix);
                                        name = name.Remove(0, ix + 1).Trim();
                                        ix = name.IndexOf(" ");

                                        if (ix > 0)
                                        {
                                            NominalIn = ExtendedMethods.ToFloat(name.Substring(0, ix), null);
                                            name = name.Remove(0, ix + 4).Trim();

                                            if (!string.IsNullOrWhiteSpace(name))
                                            {
                                                TrippingUnitType = name;

                                                // All seven values must match, the texts ignoring
                                                // case and the currents exactly as floats.
                                                deviceInDb = FebDa_tabases.ListOfProtectiveDevices.Find(item => string.Equals(item.Manufacturer, Manufacturer, StringComparison.OrdinalIgnoreCase) &&
                                                                                       string.Equals(item.BreakerUnitType, BreakerUnitType, StringComparison.OrdinalIgnoreCase) &&
                                                                                       string.Equals(item.PerformanceClass, PerformanceClass, StringComparison.OrdinalIgnoreCase) &&
                                                                                       string.Equals(item.TrippingUnitType, TrippingUnitType, StringComparison.OrdinalIgnoreCase) &&
                                                                                       item.BreakerClass == BreakerClass &&
                                                                                       item.BreakerUnitRatedIn == UltimateRatedIn &&
                                                                                       item.RatedInProtection == NominalIn);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Without a nominal current the breaker unit rating stands in, so a type with only
                // UltimateRatedCurrent 160 gets NominalIn 160.
                if (NominalIn <= 0 && UltimateRatedIn > 0)
                    NominalIn = UltimateRatedIn;

                // The last resort is the user's preferred series, enabled per kind, accepting any
                // device rated at or above NominalIn.
                if (deviceInDb == null && NominalIn > 0)
                {
                    List<IProtectiveDevice> deviceInDbList = new List<IProtectiveDevice>();

                    switch (typeObject.PredefinedType)
                    {
                        case IfcProtectiveDeviceTypeEnum.CIRCUITBREAKER:
                            if (SelectDevicesForMccb)
                            {
                                deviceInDbList = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, ManufacturerMccb, StringComparison.OrdinalIgnoreCase) &&
                                                                                      string.Equals(item.BreakerUnitType, BreakerTypeMccb, StringComparison.OrdinalIgnoreCase) &&
                                                                                      string.Equals(item.PerformanceClass, PerformanceClassMccb, StringComparison.OrdinalIgnoreCase) &&
                                                                                      item.BreakerClass == BreakerClassEnum.MCCB &&
                                                                                      item.BreakerUnitRatedIn == UltimateRatedIn &&
                                                                                      item.TrippingClass == TrippingClassMccb &&
                                                                                      item.RatedInProtection >= NominalIn);

                            }
                            break;

                        case IfcProtectiveDeviceTypeEnum.FUSEDISCONNECTOR:
                            if (SelectDevicesForFuse)
                            {
                                deviceInDbList = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, ManufacturerFuse, StringComparison.OrdinalIgnoreCase) &&
                                                                                      string.Equals(item.BreakerUnitType, BreakerTypeFuse, StringComparison.OrdinalIgnoreCase) &&
                                                                                      string.Equals(item.TrippingCurveDesignation, CurveDesignationFuse, StringComparison.OrdinalIgnoreCase) &&
                                                                                      item.BreakerClass == BreakerClassEnum.Fuse &&
                                                                                      item.TrippingClass == TrippingClassFuse &&
                                                                                      item.RatedInProtection >= NominalIn);
                            }
                            break;

                        case IfcProtectiveDeviceTypeEnum.USERDEFINED:
                            // User-defined types are told apart by ElementType, MCB or RCBO; any
                            // other text searches nothing.
                            switch (typeObject.ElementType.ToString())
                            {
                                case "MCB":
                                    deviceInDbList = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, ManufacturerMcb, StringComparison.OrdinalIgnoreCase) &&
                                                                                      string.Equals(item.BreakerUnitType, BreakerTypeMcb, StringComparison.OrdinalIgnoreCase) &&
                                                                                      string.Equals(item.TrippingCurveDesignation, CurveDesignationMcb, StringComparison.OrdinalIgnoreCase) &&
                                                                                      item.BreakerClass == BreakerClassEnum.MCB &&
                                                                                      item.TrippingClass == TrippingClassFuse &&
                                                                                      item.RatedInProtection >= NominalIn);
                                    break;

                                case "RCBO":
                                    if (SelectDevicesForRcbo)
                                    {
                                        deviceInDbList = FebDa_tabases.ListOfProtectiveDevices.FindAll(item => string.Equals(item.Manufacturer, ManufacturerRcbo, StringComparison.OrdinalIgnoreCase) &&
                                                                                              string.Equals(item.BreakerUnitType, BreakerTypeRcbo, StringComparison.OrdinalIgnoreCase) &&
                                                                                              string.Equals(item.TrippingCurveDesignation, CurveDesignationRcbo, StringComparison.OrdinalIgnoreCase) &&
                                                                                              item.BreakerClass == BreakerClassEnum.MCB &&
                                                                                              item.BreakerUnitRatedIn == UltimateRatedIn &&
                                                                                              item.TrippingClass == TrippingClassEnum.RCBO &&
                                                                                              item.RatedInProtection >= NominalIn);
                                    }
                                    break;
                            }
                            break;

                        case IfcProtectiveDeviceTypeEnum.EARTHLEAKAGECIRCUITBREAKER:
                            break;

                        case IfcProtectiveDeviceTypeEnum.EARTHINGSWITCH:
                            break;

                        case IfcProtectiveDeviceTypeEnum.RESIDUALCURRENTCIRCUITBREAKER:
                            break;
                    }

                    if (deviceInDbList.Count > 0)
                    {
                        // Use a nearest higher
                        deviceInDbList.Sort(CompareProtectiveDeviceNominal);
                        deviceInDb = deviceInDbList[0];
                    }
                }

                if (deviceInDb != null)
                {
                    // Add the device to the device list in use
                    ProtectiveDeviceApplied protectiveDeviceFound = new ProtectiveDeviceApplied(deviceInDb);
                    // AddProtectiveDeviceApplied returns the entry that is kept, and that entry is
                    // then tagged with the StepId. ContainsKey prevents Dictionary.Add from
                    // throwing when the entry already holds this StepId. Types whose Types list is
                    // empty are not tagged.
                    protectiveDeviceFound = plant.OverviewLists.AddProtectiveDeviceApplied(protectiveDeviceFound);

                    // Register localy if found in DB
                    if (typeObject.Types.Count > 0 && !protectiveDeviceFound.StepIds.ContainsKey((int)typeObject.StepId))
                    {
                        protectiveDeviceFound.StepIds.Add((int)typeObject.StepId, typeObject.StepId);
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Links a circuit protective device to the product registered for its type's StepId and
        /// returns that product's rated protection current through nominalCurrent. It then applies
        /// the occurrence's Pset_ProtectiveDeviceOccurrence settings. Without a registered product
        /// the method stops after guid and tag, so the occurrence settings are not read.
        /// </summary>
        public void RalriRexImportCircuitProtectiveDevice(FebDokPlant plant, CircuitProtectiveDevice cpd, IfcProtectiveDevice protectiveDevice, IfcProtectiveDeviceType protectiveDeviceType, ref double nominalCurrent)
        {
            cpd.Guid = protectiveDevice.GlobalId;
            cpd.ReferenceDesignation = protectiveDevice.Tag;

            if (protectiveDeviceType != null)
            {
                try
                {
                    // Pick the produt used from the plant overview lists
                    cpd.ProtectiveDeviceUsed = plant.OverviewLists.ListOfProtectiveDevices.First(item => item.ProtectiveDeviceAppliedInstance.StepIds.Keys.Contains((int)protectiveDeviceType.StepId)).ProtectiveDeviceAppliedInstance;
                    nominalCurrent = ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).RatedInProtection;
                }
                catch (System.InvalidOperationException)
                {
                    cpd.ProtectiveDeviceUsed = null;
                }
            }

            if (cpd.ProtectiveDeviceUsed == null)
                return;

            // User settings
            IfcPropertySet pSetOccurrence = (IfcPropertySet)RalriRexFindPropertySet(protectiveDevice, "Pset_ProtectiveDeviceOccurrence");

            if (pSetOccurrence != null)
            {
                foreach (IfcProperty propertyItem in pSetOccurrence.HasProperties)
                {
                    switch (propertyItem.GetType().Name)
                    {
                        case "IfcPropertySingleValue":
                            switch ((string)propertyItem.Name)
                            {
                                case "LongTimeFunction":
                                    cpd.LFunctionApplied = (bool)(IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "ShortTimeFunction":
                                    cpd.SFunctionApplied = (bool)(IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "ShortTimei2tFunction":
                                    cpd.SI2tFunctionApplied = (bool)(IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "InstantaneousFunction":
                                    cpd.IFunctionApplied = (bool)(IfcBoolean)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "LongTimeCurrentSetValue":
                                    // The set value in amperes is stored as a multiple of the
                                    // device's rated protection current (the property keeps no
                                    // value above 1). For example, 80 A on a 100 A device gives 0.8.
                                    cpd.ThermalSetValue = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue
                                        / ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).RatedInProtection;
                                    break;

                                case "ShortTimeCurrentSetValue":
                                    // The short-time setting in amperes is divided by the rated
                                    // current. For electronic units with an S curve adjusted to
                                    // Irn it is also divided by ThermalSetValue: 800 A on 100 A
                                    // gives 8, and with thermal setting 0.8 gives 10.
                                    // ThermalSetValue is taken as it stands when this property is
                                    // reached, so LongTimeCurrentSetValue must come earlier in the
                                    // set to be used.
                                    cpd.ShortTimeSetValue = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    cpd.ShortTimeSetValue /= ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).RatedInProtection;

                                    if (FebUtil.Entities.TrippingClass.IsElectronic(((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).TrippingClass) && ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).TrippingUnit.Scurve &&
                                        ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).TrippingUnit.SProtection.IrnAdjusted)
                                        cpd.ShortTimeSetValue /= cpd.ThermalSetValue;
                                    break;

                                case "InstantaneousCurrentSetValue":
                                    cpd.InstantaneousSetValue = (double)(IfcElectricCurrentMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    cpd.InstantaneousSetValue /= ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).RatedInProtection;

                                    if (FebUtil.Entities.TrippingClass.IsElectronic(((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).TrippingClass) && ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).TrippingUnit.Icurve &&
                                        ((ProtectiveDevice)(cpd.ProtectiveDeviceUsed)).TrippingUnit.IProtection.IrnAdjusted)
                                        cpd.InstantaneousSetValue /= cpd.ThermalSetValue;
                                    break;

                                case "LongTimeDelay":
                                    cpd.ThermalTimeDelay = (double)(IfcTimeMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;

                                case "ShortTimeTrippingTime":
                                    // The short-time tripping time is used for both the short-time
                                    // delay and the I²t delay.
                                    cpd.ShortTimeTimeDelay = (double)(IfcTimeMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    cpd.ShortTimeI2tTimeDelay = (double)(IfcTimeMeasure)((IfcPropertySingleValue)propertyItem).NominalValue;
                                    break;
                            }
                            break;

                        case "IfcPropertyEnumeratedValue":
                            if ((string)propertyItem.Name != "PoleUsage") continue;
                            // Only the first PoleUsage value is converted.
                            foreach (var item in ((IfcPropertyEnumeratedValue)propertyItem).EnumerationValues)
                            {
                                cpd.PoleUsage = ProtectiveDevicePoleUsageEnumStatic.ToProtectiveDevicePoleUsageEnum(((IfcLabel)item).ToString());
                                break;
                            }
                            break;
                    }
                }
            }
        }
        public ProtectiveDeviceApplied RalriRexImportProtectiveDeviceSelect(double nominalCurrent)
        {
            return null;
        }
        /// <summary>
        /// Comparison for List.Sort. Null devices sort before all others, and the rest sort
        /// ascending by RatedInProtection. Equal ratings compare as 0, so their relative order
        /// after the unstable List.Sort is not defined.
        /// </summary>
        public int CompareProtectiveDeviceNominal(IProtectiveDevice itemA, IProtectiveDevice itemB)
        {
            if (itemA == null)
            {
                if (itemB == null) return 0;
                return -1;
            }

            if (itemB == null)
                return 1;

            if (itemA.RatedInProtection == itemB.RatedInProtection)
                return 0;

            if (itemA.RatedInProtection > itemB.RatedInProtection)
                return 1;

            return -1;
        }
        #endregion
    }
}
