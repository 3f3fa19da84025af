/*
 * Builds an in-memory IFC entity graph from a plant model, ready to be written as a STEP file.
 * Every entity goes through AddToDictionary, which gives it the next running step id and stores it
 * in IfcEntities, so cross references can be resolved when the file is written. CreateIfcObjects
 * drives the run: it clears the dictionary and declares the project, owner history, units and a
 * fixed building and storey placement skeleton. It then exports the cable, busbar trunking and
 * protective device types, and only after that walks the distributor tree from the start
 * distribution board. The type exporters store the step id of each IfcRelDefinesByType on the
 * source object, and the occurrence exporters later find that relation in IfcEntities and add
 * their occurrence to it, so the type loops must run first. Property sets are built with the
 * RalriRexAdd* helpers, which register each property and append it to the list they are given.
 */
using SelteVel;
using RalriRex.IfcEntities;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace RalriRex.RalriRexExport
{
    /// <summary>
    /// ..........Ifc Export functions
    ///
    /// Every Ifc entity (line or segment in the Step file) must have adequate individual information,
    /// so the Ifc entity attribute SET has a unique value. The general 'referenceDesignation' is needed
    /// (in the Step file) by several Ifc entities and needs therefore a primary value. So each entity
    /// can draw relevant attribute information from the general 'referenceDesignator'.
    /// </summary>
    public partial class RalriRexExport
    {
        /// <summary>
        /// Backing store for IfcEntities, keyed by step id. Inside this class every entry is
        /// written through AddToDictionary, so each key equals the StepId of the object stored
        /// under it. The field is public, so code reading it directly sees null until the
        /// IfcEntities getter has run once.
        /// </summary>
        public Dictionary<long, RalriRexBaseObject> _IfcEntities;
        /// <summary>
        /// The last step id handed out; 0 means none has been handed out yet. AddToDictionary
        /// increments it before use, and CreateIfcObjects resets it to 0 in the same step that
        /// clears the dictionary, so the two always stay in step.
        /// </summary>
        private long _StepId;

        #region FEB declarations

        // =================== Busbar Trunking

        /// <summary>
        /// Export an Ifc busbar trunking type with its manufacturer information, cable segment properties and conductors.
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="bts">The actual busbar trunking raw information</param>
        /// <param name="designBasis"></param>
        /// <param name="conductorAreaUnit"></param>
        public void RalriRexExportBusbarTrunking(IfcOwnerHistory ownerHistory, BtsApplied bts, DesignBasisEnum designBasis, IfcUnit conductorAreaUnit)
        {
            // Every loop iteration below assigns a value before the conductor is exported, so this
            // empty starting text is never passed on.
            IfcText coreFunction = new IfcText("");                                      // Line, Neutral, Earth
            // This is the trunking type itself. The conductor types built in the loop hang under
            // it through the aggregation created further down.
            IfcCableSegmentType cableSegmentType = new IfcCableSegmentType();                //Busbar trunking
            // It is registered before its attributes are set. The dictionary holds the object
            // reference, so the assignments that follow still reach the exported entity.
            AddToDictionary(cableSegmentType);
            // The GlobalId comes from the trunking data instead of being generated, unlike the
            // relation and aggregation GlobalIds in this method.
            cableSegmentType.GlobalId = bts.BtsUsed.Guid;
            cableSegmentType.OwnerHistory = ownerHistory;
            cableSegmentType.Name = bts.BtsUsed.BusbarTrunkingId;
            // The same type designation is written again as the ModelReference of the manufacturer
            // property set below.
            cableSegmentType.ElementType = bts.TypeDesignation;
            cableSegmentType.PredefinedType = IfcCableSegmentTypeEnum.BUSBARSEGMENT;

            // Only RelatingType is set here and RelatedObjects starts empty. Occurrences are added
            // to it later by RalriRexExportCircuitCable, through the step id stored on bts.
            IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();            // The generic type
            AddToDictionary(relDefinesByType);
            relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByType.OwnerHistory = ownerHistory;
            relDefinesByType.RelatingType = cableSegmentType;
            // The step id of the type relation, not of the segment type, is stored.
            // RalriRexExportCircuitCable adds each busbar occurrence to this relation, so the same
            // trunking type can serve several circuits.
            bts.StepId = relDefinesByType.StepId;

            // Passing cableSegmentType.HasPropertySets attaches this set directly to the type, so
            // no IfcRelDefinesByProperties is needed for it.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, cableSegmentType.HasPropertySets, "Pset_ManufacturerTypeInformation");
            RalriRexAddSingleProperty(pset.HasProperties, "Manufacturer", new IfcLabel(bts.Manufacturer));
            RalriRexAddSingleProperty(pset.HasProperties, "ModelReference", new IfcLabel(bts.TypeDesignation));
            RalriRexAddSingleProperty(pset.HasProperties, "ArticleNumber", new IfcLabel(bts.BtsUsed.ArticleNumber));
            pset = RalriRexAddPropertySet(ownerHistory, cableSegmentType.HasPropertySets, "Pset_CableSegmentTypeCableSegment");
            // NumberOfCores counts only the live conductors. The protective earth conductor added
            // at the end of this method is not included in it.
            RalriRexAddSingleProperty(pset.HasProperties, "NumberOfCores", new IfcInteger(bts.NoOfLiveConductors));
            // RatedVoltage is written as a range with a fixed lower bound of 0 and the trunking's
            // maximum voltage level as the upper bound.
            RalriRexAddBoundedProperty(pset.HasProperties, "RatedVoltage", new IfcElectricVoltageMeasure(0), new IfcElectricVoltageMeasure(bts.BtsUsed.MaxVoltageLevel));
            RalriRexAddSingleProperty(pset.HasProperties, "Weight", new IfcMassMeasure(bts.BtsUsed.BusbarTrunkingWeight));

            // Each call to RalriRexExportBusbarTrunkingConductor adds one conductor type to
            // RelatedObjects, so after the loop this relation lists every conductor of the
            // trunking.
            IfcRelAggregates agg = new IfcRelAggregates();                              // Grouping list of conductors. A group of conductors can be attached to the cable.
            AddToDictionary(agg);
            agg.GlobalId = FebGuid.CreateIfcGuid(null);
            agg.OwnerHistory = ownerHistory;
            agg.RelatingObject = cableSegmentType;

            // Create a collecting segment for conductors, including association in part/whole relations and properties.
            bts.StepIdCores.Clear();
            // The conductor functions are assigned by position. With 2 conductors the result is
            // LINE, NEUTRAL. With 4 it is LINE, LINE, LINE, NEUTRAL. With 3 or 1 every conductor
            // is LINE.
            for (int i = 0; i < bts.BtsUsed.NoOfLiveConductors; i++)
            {
                if (bts.BtsUsed.NoOfLiveConductors == 2)
                {
                    switch (i)
                    {
                        case 0:
                            coreFunction = new IfcText("LINE");
                            break;
                        case 1:
                            coreFunction = new IfcText("NEUTRAL");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Only the fourth position (i == 3) is a neutral. Every other position in this
                    // branch is a line conductor.
                    if (i == 3)
                    {
                        coreFunction = new IfcText("NEUTRAL");
                    }
                    else
                    {
                        coreFunction = new IfcText("LINE");
                    }
                }
                // Each call builds one new conductor type and appends it to agg.
                RalriRexExportBusbarTrunkingConductor(
                    ownerHistory, conductorAreaUnit, bts, agg, coreFunction);
            }

            // The design basis is passed to PEConductorCsa, so whether a protective earth
            // conductor appears depends on it as well as on the trunking. With a zero or negative
            // result no PE segment is written.
            if (bts.PEConductorCsa(designBasis) > 0)
            {
                RalriRexExportBusbarTrunkingConductor(ownerHistory,
                    conductorAreaUnit, bts, agg, new IfcText("PROTECTIVEEARTH"));
            }
        }

        /// <summary>
        /// Export IFC cable conductors - as part of a busbar trunking. <see cref="MelmeVik.CableApplied.PEConductorCsa"/>
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="conductorAreaUnit"></param>
        /// <param name="btsApplied">The actual busbar trunking information</param>
        /// <param name="relAggregates">Busbar trunking conductor(s) are stored as relationships.</param>
        /// <param name="conductorFunction">Line, Neutral or Earth</param>
        public void RalriRexExportBusbarTrunkingConductor(IfcOwnerHistory ownerHistory, IfcUnit conductorAreaUnit, BtsApplied btsApplied, IfcRelAggregates relAggregates, IfcText conductorFunction)
        {
            // A new conductor type with a fresh GlobalId is made on every call. Two trunkings with
            // identical conductors therefore still get separate conductor types.
            IfcCableSegmentType cableSegmentType = new IfcCableSegmentType();                // Type
            cableSegmentType.GlobalId = FebGuid.CreateIfcGuid(null);
            cableSegmentType.OwnerHistory = ownerHistory;
            cableSegmentType.Name = btsApplied.BtsUsed.BusbarTrunkingId;
            cableSegmentType.PredefinedType = IfcCableSegmentTypeEnum.CONDUCTORSEGMENT;
            // Here the type is registered after its attributes are set. Both orders give the same
            // result, because the dictionary stores the reference.
            AddToDictionary(cableSegmentType);
            // This adds the conductor to the parent trunking's aggregation. It is the only link
            // between the conductor type and its trunking.
            relAggregates.RelatedObjects.Add(cableSegmentType);

            // The set is attached to the conductor type through HasPropertySets, the same way the
            // trunking's own sets are attached.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, cableSegmentType.HasPropertySets, "Pset_CableSegmentTypeConductorSegment");

            float conductorArea;
            conductorArea = btsApplied.BtsUsed.LineConductorCsa;
            // The explicit string conversion of IfcText compares the text content. It depends on
            // the exact upper-case values assigned by the caller.
            if ((string)conductorFunction == "NEUTRAL")
            {
                if (btsApplied.BtsUsed.NConductorCsa > 0)
                {
                    conductorArea = btsApplied.BtsUsed.NConductorCsa;
                }
            }
            else if ((string)conductorFunction == "PROTECTIVEEARTH")
            {
                // A protective earth conductor always takes PEConductorCsa. The caller only
                // reaches this case when the design-basis PE cross-section is positive.
                conductorArea = btsApplied.BtsUsed.PEConductorCsa;
            }
            // The area is written with conductorAreaUnit. CreateIfcObjects builds that unit as a
            // milli-prefixed square metre, separate from the project's default area unit.
            RalriRexAddSingleProperty(pset.HasProperties, "CrossSectionalArea", new IfcAreaMeasure(conductorArea), conductorAreaUnit);
            RalriRexAddEnumeratedProperty(pset.HasProperties, "Function", conductorFunction);

            IfcLabel conductorMaterial;
            // Only CU and AL have their own labels. Every other material value, including an unset
            // one, is written as OTHER.
            switch (btsApplied.BtsUsed.ConductorMaterial)
            {
                case ConductorMaterialEnum.CU:
                    conductorMaterial = new IfcLabel("COPPER");
                    break;

                case ConductorMaterialEnum.AL:
                    conductorMaterial = new IfcLabel("ALUMINIUM");
                    break;

                default:
                    conductorMaterial = new IfcLabel("OTHER");
                    break;
            }
            RalriRexAddEnumeratedProperty(pset.HasProperties, "ConductorMaterial", conductorMaterial);
            // Construction and Shape are fixed values, so every busbar conductor is written as a
            // solid rectangular conductor whatever the trunking data says.
            RalriRexAddEnumeratedProperty(pset.HasProperties, "Construction", new IfcLabel("SOLIDCONDUCTOR"));
            RalriRexAddEnumeratedProperty(pset.HasProperties, "Shape", new IfcLabel("RECTANGULARCONDUCTOR"));
        }
        #endregion

        /// <summary>
        /// Export Ifc circuit transformers
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="localPlacement"></param>
        /// <param name="axis2Placement3D"></param>
        /// <param name="shapeRepresentation"></param>
        /// <param name="elementsContainedInStorey"></param>
        /// <param name="ElectricalCircuitItems"></param>
        /// <param name="transformerObject">The FEB transformer information</param>
        public void RalriRexExportCircuitTransformer(
            IfcOwnerHistory ownerHistory,
            IfcLocalPlacement localPlacement,
            IfcAxis2Placement3D axis2Placement3D,
            IfcShapeRepresentation shapeRepresentation,
            IfcRelContainedInSpatialStructure elementsContainedInStorey,
            IfcRelAssignsToGroup ElectricalCircuitItems,
            CircuitTransformer transformerObject)
        {
            // The transformer occurrence takes its GlobalId from the source object. Its Tag and
            // Name are both the reference designation.
            IfcTransformer transformer = new IfcTransformer();
            AddToDictionary(transformer);
            transformer.GlobalId = transformerObject.Guid;
            transformer.OwnerHistory = ownerHistory;
            transformer.Description = transformerObject.Description;
            transformer.Tag = transformerObject.ReferenceDesignation;
            transformer.Name = transformerObject.ReferenceDesignation;
            transformer.PredefinedType = IfcTransformerTypeEnum.VOLTAGE;
            // The occurrence joins both the storey containment and the circuit group, so it shows
            // up in the spatial tree and in its circuit.
            elementsContainedInStorey.RelatedElements.Add(transformer);
            ElectricalCircuitItems.RelatedObjects.Add(transformer);

            // Each transformer gets its own type relation and type object. Unlike cables and
            // trunkings, transformer types are not shared between occurrences.
            IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();                            // The generic type with properties
            AddToDictionary(relDefinesByType);
            relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByType.OwnerHistory = ownerHistory;
            relDefinesByType.RelatedObjects.Add(transformer);

            // The type's GlobalId is generated, so it differs on every export, while the
            // occurrence keeps the source Guid.
            IfcTransformerType transformerType = new IfcTransformerType();                  // Type
            AddToDictionary(transformerType);
            transformerType.GlobalId = FebGuid.CreateIfcGuid(null);
            transformerType.OwnerHistory = ownerHistory;
            transformerType.PredefinedType = IfcTransformerTypeEnum.VOLTAGE;
            relDefinesByType.RelatingType = transformerType;
            transformerType.PredefinedType = IfcTransformerTypeEnum.VOLTAGE;

            // The common transformer properties are attached to the type through HasPropertySets,
            // not to the occurrence.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, transformerType.HasPropertySets, "Pset_TransformerTypeCommon");
            RalriRexAddSingleProperty(pset.HasProperties, "PrimaryVoltage", new IfcElectricVoltageMeasure(transformerObject.UnPrimary));
            RalriRexAddSingleProperty(pset.HasProperties, "SecondaryVoltage", new IfcElectricVoltageMeasure(transformerObject.UnSecondary));
            // Sn is multiplied by 1000 to get the watt value noted alongside. For example, Sn =
            // 630 writes 630000. The same value is used for both primary and secondary apparent
            // power.
            RalriRexAddSingleProperty(pset.HasProperties, "PrimaryApparentPower", new IfcPowerMeasure(1000 * transformerObject.Sn)); // W 
            RalriRexAddSingleProperty(pset.HasProperties, "SecondaryApparentPower", new IfcPowerMeasure(1000 * transformerObject.Sn)); // W
            // The short-circuit voltage is written as one complex value, with Er as the real part
            // and Ex as the imaginary part.
            RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuitVoltage", new IfcComplexNumber(new Complex(transformerObject.Er, transformerObject.Ex)));
            // Without a vector group only the placeholder label is written. The impedance ratios
            // and the neutral terminal flag are then left out entirely.
            if (transformerObject.VectorGroup == VectorGroupEnum.none)
            {
                RalriRexAddEnumeratedProperty(pset.HasProperties, "TransformerVectorGroup", new IfcLabel("Unset"));
            }
            else
            {
                RalriRexAddEnumeratedProperty(pset.HasProperties, "TransformerVectorGroup", new IfcLabel(transformerObject.VectorGroup.ToString()));
                // U0r and U0x are written as plain ratios, and only when a vector group is set.
                RalriRexAddSingleProperty(pset.HasProperties, "RealImpedanceRatio", new IfcRatioMeasure(transformerObject.U0r));
                RalriRexAddSingleProperty(pset.HasProperties, "ImaginaryImpedanceRatio", new IfcRatioMeasure(transformerObject.U0x));
                RalriRexAddSingleProperty(pset.HasProperties, "IsNeutralSecondaryTerminalAvailable", new IfcBoolean(transformerObject.NeutralEarthed));
            }
        }

        /// <summary>
        /// Export an Ifc electrical load, which ca represent <see cref="CircuitFixedLoad"/>,
        /// <see cref="CircuitMotorLoad"/>,  <see cref="CircuitXCeLoad"/>, <see cref="CircuitDistributedLoad"/> or 
        /// <see cref="CircuitVariableLoad"/>. Be careful to refer to the correct FEB objekt, since they
        /// represents different Ifc entities.
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="localPlacement"></param>
        /// <param name="axis2Placement3D"></param>
        /// <param name="shapeRepresentation"></param>
        /// <param name="elementsContainedInStorey"></param>
        /// <param name="electricalLoad">The <code>IfcDistributionFlowElement</code>, which needs to be populated. Therefore we pass a reference.</param>
        /// <param name="circuitLoad">The FEB load information</param>
        public void RalriRexExportCircuitLoad(
            IfcOwnerHistory ownerHistory,
            IfcLocalPlacement localPlacement,
            IfcAxis2Placement3D axis2Placement3D,
            IfcShapeRepresentation shapeRepresentation,
            IfcRelContainedInSpatialStructure elementsContainedInStorey,
            IfcDistributionFlowElement electricalLoad,
            CircuitTermination circuitLoad)
        {
            // The caller creates the concrete element and chooses its Ifc class. This method only
            // fills the shared attributes and builds the type that goes with it.
            electricalLoad.GlobalId = circuitLoad.Guid;
            electricalLoad.OwnerHistory = ownerHistory;
            electricalLoad.Tag = circuitLoad.ReferenceDesignation;
            electricalLoad.Description = circuitLoad.Description;
            // Each load gets its own local placement, placed relative to the caller's placement
            // and reusing the shared axis placement for position and orientation.
            IfcLocalPlacement newLocalPlacement = new IfcLocalPlacement();
            AddToDictionary(newLocalPlacement);
            newLocalPlacement.PlacementRelTo = localPlacement;
            newLocalPlacement.RelativePlacement = axis2Placement3D;
            electricalLoad.ObjectPlacement = newLocalPlacement;
            // Adding the load to the storey containment places it in the spatial tree.
            elementsContainedInStorey.RelatedElements.Add(electricalLoad);

            // Note the two property sets are 'almost' identical. The 0ccurrence contains actualized data (in %), the type designated rated data (rated apparent power Sb etc.).
            RalriRexExport_Pset_ElectricalOccurrenceLoad(ownerHistory, electricalLoad, circuitLoad);

            // RelatingType is set further down, once the type class has been chosen from the kind
            // of load.
            IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();                            // The generic type
            AddToDictionary(relDefinesByType);
            relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByType.OwnerHistory = ownerHistory;
            relDefinesByType.RelatedObjects.Add(electricalLoad);


            // The type class is chosen from the load class. A variable load becomes a power
            // outlet, a fixed load a luminaire, heater or appliance, a motor an induction motor,
            // and a distributed load a light fixture. Any other load becomes an appliance type.
            IfcDistributionFlowElementType electricalLoadType = null;
            if (circuitLoad is MelmeVik.CircuitVariableLoad)
            {
                electricalLoadType = new IfcOutletType();
                ((IfcOutletType)electricalLoadType).PredefinedType = IfcOutletTypeEnum.POWEROUTLET;
            }
            else if (circuitLoad is MelmeVik.CircuitFixedLoad)
            {
                // For a fixed load its FixedLoadType decides the type. Only Luminaire and Heater
                // have their own classes, and every other value falls back to an electric
                // appliance type.
                switch (((CircuitFixedLoad)circuitLoad).FixedLoadType)
                {
                    case FixedLoadTypeEnum.Luminaire:
                        electricalLoadType = new IfcLightFixtureType();
                        ((IfcLightFixtureType)electricalLoadType).PredefinedType = IfcLightFixtureTypeEnum.NOTDEFINED;
                        break;

                    case FixedLoadTypeEnum.Heater:
                        electricalLoadType = new IfcSpaceHeaterType();
                        ((IfcSpaceHeaterType)electricalLoadType).PredefinedType = IfcSpaceHeaterTypeEnum.NOTDEFINED;
                        break;

                    default:
                        electricalLoadType = new IfcElectricApplianceType();
                        ((IfcElectricApplianceType)electricalLoadType).PredefinedType = IfcElectricApplianceTypeEnum.NOTDEFINED;
                        break;
                }
            }
            else if (circuitLoad is MelmeVik.CircuitMotorLoad)
            {
                electricalLoadType = new IfcElectricMotorType();
                ((IfcElectricMotorType)electricalLoadType).PredefinedType = IfcElectricMotorTypeEnum.INDUCTION;
            }
            else if (circuitLoad is MelmeVik.CircuitDistributedLoad)
            {
                electricalLoadType = new IfcLightFixtureType();
                ((IfcLightFixtureType)electricalLoadType).PredefinedType = IfcLightFixtureTypeEnum.NOTDEFINED;
            }
            else   // XC etc cases
            {
                electricalLoadType = new IfcElectricApplianceType();
                ((IfcElectricApplianceType)electricalLoadType).PredefinedType = IfcElectricApplianceTypeEnum.NOTDEFINED;
            }
            // It is registered only after the branch, so exactly one type object is registered per
            // load, whichever class was chosen.
            AddToDictionary(electricalLoadType);
            electricalLoadType.GlobalId = FebGuid.CreateIfcGuid(null);
            electricalLoadType.OwnerHistory = ownerHistory;
            relDefinesByType.RelatingType = electricalLoadType;

            // Create the type property set and add properties.
            RalriRexExport_Pset_ElectricalDeviceTypeCommon(ownerHistory, electricalLoadType.HasPropertySets, circuitLoad);
            // Motors get the extra motor property set on top of the common device set. Other loads
            // get only the common one.
            if (circuitLoad is MelmeVik.CircuitMotorLoad)
            {
                RalriRexExport_Pset_ElectricalMotorTypeCommon(ownerHistory, electricalLoadType.HasPropertySets, (MelmeVik.CircuitMotorLoad)circuitLoad);
            }
        }

        /// <summary>
        /// Export the actual load of a circuit termination as an occurrence property set.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="flowTerminal"></param>
        /// <param name="circuitElement">The circuit termination with the load information</param>
        public void RalriRexExport_Pset_ElectricalOccurrenceLoad(
    IfcOwnerHistory ownerHistory,
    IfcDistributionFlowElement flowTerminal,
    CircuitTermination circuitElement)
        {
            // A null owner list leaves this set unattached. The IfcRelDefinesByProperties at the
            // end of the method links it to the element.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, null, "DDS_Pset_ElectricalOccurrenceLoad");
            // The actual current is the design current scaled by the utilization factor. For
            // example, 0.8 × 16 A writes 12.8 A.
            RalriRexAddSingleProperty(pset.HasProperties, "ActualCurrent", new IfcElectricCurrentMeasure(circuitElement.UtilizationFactor * circuitElement.Ib));
            RalriRexAddSingleProperty(pset.HasProperties, "ActualVoltage", new IfcElectricVoltageMeasure(circuitElement.Un));
            RalriRexAddSingleProperty(pset.HasProperties, "ActualPowerfactor", new IfcPositiveRatioMeasure(circuitElement.CosPhi));
            List<RalriRexRoot> conductorFunctionList = new List<RalriRexRoot>();
            // The connected conductor functions follow the live conductor arrangement. An
            // arrangement with L1 and N gives Phase_L1, Neutral and ProtectiveEarth.
            if (LiveConductorArrangement.IsWithL1(circuitElement.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Phase_L1"));
            }
            if (LiveConductorArrangement.IsWithL2(circuitElement.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Phase_L2"));
            }
            if (LiveConductorArrangement.IsWithL3(circuitElement.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Phase_L3"));
            }
            if (LiveConductorArrangement.IsWithN(circuitElement.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Neutral"));
            }
            // ProtectiveEarth is appended for every load, whatever its arrangement.
            conductorFunctionList.Add(new IfcText("ProtectiveEarth"));
            RalriRexAddEnumeratedProperties(pset.HasProperties, "ConnectedConductorFunction", conductorFunctionList);

            // This relation joins the standalone set above to the load element. Without it the set
            // would be written but belong to nothing.
            IfcRelDefinesByProperties relDefinesByProperties = new IfcRelDefinesByProperties();
            AddToDictionary(relDefinesByProperties);
            relDefinesByProperties.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByProperties.OwnerHistory = ownerHistory;
            relDefinesByProperties.RelatingPropertyDefinition = pset;
            relDefinesByProperties.RelatedObjects.Add(flowTerminal);
        }

        /// <summary>
        /// Export the electrical device type common definitions.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="propertySets"></param>
        /// <param name="terminator"></param>
        internal void RalriRexExport_Pset_ElectricalDeviceTypeCommon(
            IfcOwnerHistory ownerHistory,
            List<IfcPropertySetDefinition> propertySets,
            CircuitTermination terminator)
        {
            // The set is attached to the given type's property set list, so it describes the type
            // rather than one occurrence.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, propertySets, "Pset_ElectricalDeviceCommon");
            // The lower and upper bounds are both Ib, so the rated current is written as a range
            // of a single value.
            RalriRexAddBoundedProperty(pset.HasProperties, "RatedCurrent", new IfcElectricCurrentMeasure(terminator.Ib), new IfcElectricCurrentMeasure(terminator.Ib));
            // Un is cast to double before wrapping. The lower and upper bounds are equal here too.
            RalriRexAddBoundedProperty(pset.HasProperties, "RatedVoltage", new IfcElectricVoltageMeasure((double)terminator.Un), new IfcElectricVoltageMeasure((double)terminator.Un));
            RalriRexAddSingleProperty(pset.HasProperties, "Powerfactor", new IfcPositiveRatioMeasure(terminator.CosPhi));
            // NoOfLineCondutors is defined to give load flow calculation basis and is not a true description of
            // the load conductor arrangement. But this Ifc entity needs a number of poles and we use No Of Line-
            // Conductors as a best matching approximation.
            RalriRexAddSingleProperty(pset.HasProperties, "NumberOfPoles", new IfcInteger(terminator.NoOfLineConductors));
            // HasProtectiveEarth is always true, matching the ProtectiveEarth entry that every
            // load occurrence gets.
            RalriRexAddSingleProperty(pset.HasProperties, "HasProtectiveEarth", new IfcBoolean(true));
        }

        /// <summary>
        /// Export the Ifc electrical motor definitions.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="listOfPropertySets"></param>
        /// <param name="motor"></param>
        internal void RalriRexExport_Pset_ElectricalMotorTypeCommon(
            IfcOwnerHistory ownerHistory,
            List<IfcPropertySetDefinition> listOfPropertySets,
            CircuitMotorLoad motor)
        {
            // This set is only requested for motor loads, and it goes into the same type property
            // list as the common device set.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, listOfPropertySets, "Pset_ElectricMotorTypeCommon");
            RalriRexAddSingleProperty(pset.HasProperties, "ElectricMotorEfficiency", new IfcPositiveRatioMeasure(motor.Efficiency));
            RalriRexAddSingleProperty(pset.HasProperties, "StartCurrentFactor", new IfcReal(motor.StartCurrentRatio));
            RalriRexAddSingleProperty(pset.HasProperties, "MaximumPowerOutput", new IfcPowerMeasure(motor.Pn));
            RalriRexAddSingleProperty(pset.HasProperties, "StartingTime", new IfcTimeMeasure(motor.StartingTime));
            // TeTime is written only when it is positive. A zero value leaves the property out
            // instead of writing 0.
            if (motor.TeTime > 0)
            {
                RalriRexAddSingleProperty(pset.HasProperties, "TeTime", new IfcTimeMeasure(motor.TeTime));
            }
        }

        #region Helper Classes

        /// <summary>
        /// Dictionary objects contain both objects and related objects
        /// </summary>
        public Dictionary<long, RalriRexBaseObject> IfcEntities
        {
            // The getter creates the dictionary the first time it is read, so AddToDictionary can
            // use it without a null check.
            get
            {
                if (_IfcEntities == null)
                {
                    _IfcEntities = new Dictionary<long, RalriRexBaseObject>();
                }
                return _IfcEntities;
            }

            // Replacing the dictionary does not reset _StepId. New entries keep counting from the
            // previous value.
            set { _IfcEntities = value; }
        }

        /// <summary>
        /// The actual running step number increasing for each object that is added to the dictionary.
        /// </summary>
        internal long StepId
        {
            // The getter and setter pass the value through unchanged, with no check against the
            // keys already in IfcEntities.
            get
            {
                return _StepId;
            }
            set
            {
                // Setting a value lower than existing keys without clearing IfcEntities makes a
                // later AddToDictionary fail on a duplicate key.
                _StepId = value;
            }
        }

        /// <summary>
        /// The RALRIREX objects, which is exported into the IFC step file, must be kept
        ///  in alist to resolve cross references
        /// </summary>
        /// <param name="RalriRexObj">Individually MelmeVik by type</param>
        internal void AddToDictionary(RalriRexBaseObject RalriRexObj)
        {
            // The id is incremented before use, so the first registered object gets 1 and ids
            // increase by one in registration order.
            _StepId += 1;                                             // Stepid: first stepid is 1
            // The step id is also stored on the object. Other exporters copy it onto source
            // objects to find relations again later.
            RalriRexObj.StepId = _StepId;
            // Dictionary.Add throws when the key already exists. Registering the same object twice
            // still gives two entries, and the object keeps only the second id, so each object
            // must be registered exactly once.
            IfcEntities.Add(_StepId, RalriRexObj);
        }
        #endregion

        /// <summary>
        /// Create the Ifc objects of the plant for export to the IFC step file.
        /// </summary>
        /// <param name="plant"></param>
        /// <param name="protectiveDeviceDetailedDescription"></param>
        public void CreateIfcObjects(FebDokPlant plant, bool protectiveDeviceDetailedDescription)
        {
            // Both are set back to null for every article code, so a code exported without
            // detailed description passes null units.
            IfcProtectiveDeviceType breakerUnit;   
            IfcProtectiveDeviceTrippingUnitType trippingUnit;

            // These dictionaries are local to one run and keyed by the unit Guid. A breaker or
            // tripping unit shared by several protective devices is therefore exported once and
            // then reused.
            Dictionary<string, IfcProtectiveDeviceType> breakerUnitTypeDictionary = new Dictionary<string, IfcProtectiveDeviceType>();
            Dictionary<string, IfcProtectiveDeviceTrippingUnitType> trippingUnitTypeDictionary = new Dictionary<string, IfcProtectiveDeviceTrippingUnitType>();

            // These static flags on RalriRexRoot are shared state. They are reset before any
            // entity of this export is created.
            RalriRexRoot.ImportingStepFile = false;
            RalriRexRoot.ImportStepFile = null;

            // The dictionary is cleared and the step counter reset together. This way step ids
            // restart at 1 and a repeated export does not collide with keys from the previous one.
            IfcEntities.Clear();
            StepId = 0;

            #region Define mandatory project identifiers

            // FEBDOK as Ifc producing program
            IfcOrganization organization = new IfcOrganization();
            // The developer organization and application entries are fixed values that identify
            // the writing program, independent of the plant being exported.
            organization.Name = "TORLETRA";
            AddToDictionary(organization);
            IfcApplication application = new IfcApplication();
            application.ApplicationDeveloper = organization;
            // The application version is taken from the running program's version information, not
            // from the plant.
            application.Version = FebUtil.Operations.FebDokVersionInfo.FebDokVersion.ToString(3);
            application.ApplicationFullName = "FEBDOK IFC writer";
            application.ApplicationIdentifier = "FEBDOK";
            AddToDictionary(application);
            // Active Licensee (project designer) as Ifc user
            IfcPerson person = new IfcPerson();
            // The owning person and organization come from the active licensee held in
            // FebDokInstance, not from the plant.
            person.FamilyName = FebDokInstance.Licensee.Person.Name;
            AddToDictionary(person);
            IfcOrganization organization1 = new IfcOrganization();
            organization1.Name = FebDokInstance.Licensee.Organization.Name;
            AddToDictionary(organization1);
            IfcPersonAndOrganization personAndOrganization = new IfcPersonAndOrganization();
            personAndOrganization.ThePerson = person;
            personAndOrganization.TheOrganization = organization1;
            AddToDictionary(personAndOrganization);
            // This single owner history object is passed to every exporter in this class and
            // referenced by each rooted entity it creates.
            IfcOwnerHistory ownerHistory = new IfcOwnerHistory();
            ownerHistory.OwningUser = personAndOrganization;
            ownerHistory.OwningApplication = application;
            ownerHistory.ChangeAction = IfcChangeActionEnum.NOTDEFINED;
            // The creation date is the local time at which this export runs.
            ownerHistory.CreationDate = new IfcTimeStamp(DateTime.Now);
            AddToDictionary(ownerHistory);

            IfcProject project = new IfcProject();
            // The project GlobalId and name come from the plant metadata, so the project keeps the
            // plant's own identifier.
            project.GlobalId = plant.PlantMetadata.Guid;
            project.OwnerHistory = ownerHistory;
            project.Name = plant.PlantMetadata.NameAndEdition;
            AddToDictionary(project);
            #endregion

            // All objects must re reference a unit of measure. So all used units must be declared as early as possible.
            IfcUnitAssignment unitAssigment = new IfcUnitAssignment();
            // The unit assignment is registered only after all its units. Each SI unit therefore
            // has a lower step id than the assignment that refers to it.
            project.UnitsInContext = unitAssigment;
            // Fifteen units are declared here, one per unit kind the exported measures use. Each
            // RalriRexAddSIunit call registers its unit as it goes.
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.LENGTHUNIT, IfcSIUnitName.METRE));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.AREAUNIT, IfcSIUnitName.SQUARE_METRE));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.MASSUNIT, IfcSIUnitName.GRAM));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.ELECTRICCURRENTUNIT, IfcSIUnitName.AMPERE));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.ELECTRICVOLTAGEUNIT, IfcSIUnitName.VOLT));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.ELECTRICRESISTANCEUNIT, IfcSIUnitName.OHM));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.POWERUNIT, IfcSIUnitName.WATT));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.PLANEANGLEUNIT, IfcSIUnitName.RADIAN));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.SOLIDANGLEUNIT, IfcSIUnitName.STERADIAN));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.THERMODYNAMICTEMPERATUREUNIT, IfcSIUnitName.DEGREE_CELSIUS));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.PRESSUREUNIT, IfcSIUnitName.PASCAL));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.LUMINOUSFLUXUNIT, IfcSIUnitName.LUMEN));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.ILLUMINANCEUNIT, IfcSIUnitName.LUX));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.VOLUMEUNIT, IfcSIUnitName.CUBIC_METRE));
            unitAssigment.Units.Add(RalriRexAddSIunit(IfcUnitEnum.TIMEUNIT, IfcSIUnitName.SECOND));
            AddToDictionary(unitAssigment);

            // This milli-prefixed square metre unit is registered but not added to the unit
            // assignment. It reaches the file only through the cross-section properties that pass
            // it explicitly.
            IfcUnit conductorAreaUnit = (IfcNamedUnit)RalriRexAddSIunit(IfcUnitEnum.AREAUNIT, IfcSIUnitName.SQUARE_METRE, IfcSIPrefix.MILLI);

            #region Define unspecific model buildup

            // Building is a placeholder in Ifc tree structure to ensure objects will appear with defined position.

            IfcCartesianPoint zeroCartesianPoint = new IfcCartesianPoint();
            // This is the origin point, shared by the axis placement and the bounding box below.
            zeroCartesianPoint.Coordinates.Add(new IfcLengthMeasure(0));
            zeroCartesianPoint.Coordinates.Add(new IfcLengthMeasure(0));
            zeroCartesianPoint.Coordinates.Add(new IfcLengthMeasure(0));
            AddToDictionary(zeroCartesianPoint);

            // The three direction entities are registered whether or not they are referenced
            // later.
            IfcDirection xAxisDirection = new IfcDirection();
            xAxisDirection.DirectionRatios.Add(1);
            xAxisDirection.DirectionRatios.Add(0);
            xAxisDirection.DirectionRatios.Add(0);
            AddToDictionary(xAxisDirection);
            IfcDirection yAxisDirection = new IfcDirection();
            yAxisDirection.DirectionRatios.Add(0);
            yAxisDirection.DirectionRatios.Add(1);
            yAxisDirection.DirectionRatios.Add(0);
            AddToDictionary(yAxisDirection);
            IfcDirection zAxisDirection = new IfcDirection();
            zAxisDirection.DirectionRatios.Add(0);
            zAxisDirection.DirectionRatios.Add(1);
            zAxisDirection.DirectionRatios.Add(1);
            AddToDictionary(zAxisDirection);

            // This one axis placement is reused by every local placement, by the representation
            // context and by the placements the exporters create.
            IfcAxis2Placement3D axis2Placement3D = new IfcAxis2Placement3D();
            axis2Placement3D.Location = zeroCartesianPoint;
            axis2Placement3D.Axis = xAxisDirection;
            axis2Placement3D.RefDirection = zAxisDirection;
            AddToDictionary(axis2Placement3D);

            // The placements form a chain: base, then local relative to base, then comprised
            // relative to local. The building uses the middle one and the storey the innermost.
            IfcLocalPlacement baseLocalPlacement = new IfcLocalPlacement();                // Always exportet. Without this the IfcBuilding fails.
            baseLocalPlacement.RelativePlacement = axis2Placement3D;
            AddToDictionary(baseLocalPlacement);
            IfcLocalPlacement localPlacement = new IfcLocalPlacement();
            localPlacement.PlacementRelTo = baseLocalPlacement;
            localPlacement.RelativePlacement = axis2Placement3D;
            AddToDictionary(localPlacement);
            IfcLocalPlacement comprisedLocalPlacement = new IfcLocalPlacement();
            comprisedLocalPlacement.PlacementRelTo = localPlacement;
            comprisedLocalPlacement.RelativePlacement = axis2Placement3D;
            AddToDictionary(comprisedLocalPlacement);

            // The building and storey GlobalIds are generated on every run. Only the project and
            // the source-backed elements keep stable ids.
            IfcBuilding building = new IfcBuilding();
            building.GlobalId = FebGuid.CreateIfcGuid(null);
            building.OwnerHistory = ownerHistory;
            building.ObjectPlacement = localPlacement;
            building.CompositionType = IfcElementCompositionEnum.ELEMENT;
            AddToDictionary(building);

            // This aggregation puts the building under the project, the first link of the spatial
            // tree.
            IfcRelAggregates projectLocationBuildingAggregation = new IfcRelAggregates();
            projectLocationBuildingAggregation.GlobalId = FebGuid.CreateIfcGuid(null);
            projectLocationBuildingAggregation.OwnerHistory = ownerHistory;
            projectLocationBuildingAggregation.RelatingObject = project;
            projectLocationBuildingAggregation.RelatedObjects.Add(building);
            AddToDictionary(projectLocationBuildingAggregation);

            // The storey is the spatial container that the exporters add their elements to through
            // elementsContainedInStorey.
            IfcBuildingStorey buildingStorey = new IfcBuildingStorey();
            buildingStorey.GlobalId = FebGuid.CreateIfcGuid(null);
            buildingStorey.OwnerHistory = ownerHistory;
            buildingStorey.ObjectPlacement = comprisedLocalPlacement;
            buildingStorey.CompositionType = IfcElementCompositionEnum.ELEMENT;
            AddToDictionary(buildingStorey);

            // This aggregation puts the storey under the building, completing the project,
            // building and storey chain.
            IfcRelAggregates locationAssignmentAggregation = new IfcRelAggregates();
            locationAssignmentAggregation.GlobalId = FebGuid.CreateIfcGuid(null);
            locationAssignmentAggregation.OwnerHistory = ownerHistory;
            locationAssignmentAggregation.RelatingObject = building;
            locationAssignmentAggregation.RelatedObjects.Add(buildingStorey);
            AddToDictionary(locationAssignmentAggregation);

            // RelatedElements starts empty here. Loads, transformers, cables, SPDs and boards add
            // themselves to it as the distributor tree is walked.
            IfcRelContainedInSpatialStructure elementsContainedInStorey = new IfcRelContainedInSpatialStructure();
            elementsContainedInStorey.GlobalId = FebGuid.CreateIfcGuid(null);
            elementsContainedInStorey.OwnerHistory = ownerHistory;
            elementsContainedInStorey.RelatingStructure = buildingStorey;
            AddToDictionary(elementsContainedInStorey);
            // The bounding box is one unit along each axis at the origin. It forms the only item
            // of the shape representation handed to the exporters.
            IfcBoundingBox boundingBox = new IfcBoundingBox();
            boundingBox.Corner = zeroCartesianPoint;
            boundingBox.XDim = 1;
            boundingBox.YDim = 1;
            boundingBox.ZDim = 1;
            AddToDictionary(boundingBox);
            // This is a three-dimensional context whose world coordinate system is the shared axis
            // placement.
            IfcGeometricRepresentationContext geometricRepresentationContext = new IfcGeometricRepresentationContext();
            geometricRepresentationContext.ContextIdentifier = new IfcLabel("Plan");
            geometricRepresentationContext.CoordinateSpaceDimension = 3;
            geometricRepresentationContext.WorldCoordinateSystem = axis2Placement3D;
            AddToDictionary(geometricRepresentationContext);
            IfcShapeRepresentation shapeRepresentation = new IfcShapeRepresentation();
            shapeRepresentation.ContextOfItems = geometricRepresentationContext;
            shapeRepresentation.RepresentationType = new IfcLabel("BoundingBox");
            shapeRepresentation.Items.Add(boundingBox);
            AddToDictionary(shapeRepresentation);
            #endregion

            #region Cable
            // Export all cables. List of cable is simple order by cable name.
            foreach (CableAppliedCount cableAppliedCount in plant.OverviewLists.ListOfCables)
            {
                RalriRexExportCable(ownerHistory, cableAppliedCount.CableAppliedInstance, plant.StartDistributionBoard.DesignBasis, conductorAreaUnit);
            }
            #endregion

            #region Busbar trunking
            // Export all busbars. The list of busbars consists of both busbars and trunking. List is of type is simple order by busbar trunking name.
            foreach (BtsAppliedCount btsAppliedCount in plant.OverviewLists.ListOfBTSs)
            {
                // The same ordering applies here: bts.StepId must be set before any circuit cable
                // refers to the trunking.
                RalriRexExportBusbarTrunking(ownerHistory, btsAppliedCount.BtsAppliedInstance, plant.StartDistributionBoard.DesignBasis, conductorAreaUnit);
            }
            #endregion

            #region Circuit Breakers
            // By creating the overview of protective devices it is possible to only create the breaker unit entities of the protective devices
            // used in the project and do the same for the tripping unit entities
            foreach (ProtectiveDeviceAppliedCount pdaCount in plant.OverviewLists.ListOfProtectiveDevices)
            {
                // The device's own Guid goes to the first article code in use. Later codes receive
                // fresh GUIDs from the replacement after each export.
                string breakerUnitTrippingUnitGuid = ((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).Guid;
                // StepIds is keyed by article code and filled with Add in
                // RalriRexExportProtectiveDevice. Without this Clear, a repeated export would throw
                // on the duplicate key.
                pdaCount.ProtectiveDeviceAppliedInstance.StepIds.Clear();             // StepIds is a list indexed by article code. Initialise before starting.
                // The loop visits article codes 0 to 5 in order. The order decides which code gets
                // the device's own Guid.
                for (int i = 0; i < 6; i++)                                                     // Ifc supports 6 different protective devices article codes (1P, 2P, ...4P, 1PN, 3PN)
                {
                    breakerUnit = null;
                    trippingUnit = null;
                    bool hasYburnt = false;
                    // Each article code maps to one usage counter. For example, CountInUse1p = 3
                    // and CountInUse3p = 1 with all others 0 exports types only for codes 0 and 2.
                    switch (i)
                    {
                        case 0: hasYburnt = (pdaCount.CountInUse1p > 0); break;
                        case 1: hasYburnt = (pdaCount.CountInUse2p > 0); break;
                        case 2: hasYburnt = (pdaCount.CountInUse3p > 0); break;
                        case 3: hasYburnt = (pdaCount.CountInUse4p > 0); break;
                        case 4: hasYburnt = (pdaCount.CountInUse1pN > 0); break;
                        case 5: hasYburnt = (pdaCount.CountInUse3pN > 0); break;
                        default: break;
                    }
                    if (hasYburnt)                                                    // Only create Ifc objects which is in use in the project.
                    {
                        // Breaker and tripping units are only exported in the detailed mode.
                        // Otherwise both stay null for this article code.
                        if (protectiveDeviceDetailedDescription)                            // Save ifSize on solutions where severel hundred protective devivces are available
                        {
                            if (!breakerUnitTypeDictionary.ContainsKey(((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).BreakerUnit.Guid))
                            {
                                // A unit is exported with the article code of the first device and
                                // code that needs it. Later users only fetch it from the
                                // dictionary.
                                breakerUnit = RalriRexExportBreakerUnit(ownerHistory, ((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).BreakerUnit, i);
                                breakerUnitTypeDictionary.Add(((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).BreakerUnit.Guid, breakerUnit);
                            }
                            else
                            {
                                // This reuses the type already exported for this Guid, so no
                                // second entity is registered with the same GlobalId.
                                breakerUnit = breakerUnitTypeDictionary[((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).BreakerUnit.Guid];
                            }
                            if (!trippingUnitTypeDictionary.ContainsKey(((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).TrippingUnit.Guid))
                            {
                                // Tripping units are deduplicated the same way as breaker units,
                                // keyed by their own Guid.
                                trippingUnit = RalriRexExportTrippingUnit(ownerHistory, ((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).TrippingUnit, i);
                                trippingUnitTypeDictionary.Add(((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).TrippingUnit.Guid, trippingUnit);
                            }
                            else
                            {
                                trippingUnit = trippingUnitTypeDictionary[((ProtectiveDevice)pdaCount.ProtectiveDeviceAppliedInstance).TrippingUnit.Guid];
                            }
                        }
                        // detaileddata is passed as false here. The device type therefore gets
                        // article or EAN numbers, and the breaker and tripping unit aggregation
                        // inside the called method is not built.
                        RalriRexExportProtectiveDevice(ownerHistory, pdaCount.ProtectiveDeviceAppliedInstance, i, breakerUnitTrippingUnitGuid, false, breakerUnit, trippingUnit);
                        breakerUnitTrippingUnitGuid = FebGuid.CreateIfcGuid(null);                  // Immediately replace guid with one unique to the next article code.
                    }
                }
            }
            #endregion

            #region Distribution Boards and Junction Boxes

            // This board is registered before its attributes are set. RalriRexExportDistributor
            // fills in its GlobalId, name and tag from the start distribution board.
            IfcElectricDistributionBoard firstElectricalDistrbutionBoard = new IfcElectricDistributionBoard();
            AddToDictionary(firstElectricalDistrbutionBoard);

            // This aggregation is not added to the dictionary here. It is only used as the target
            // list for GroupNode children in RalriRexExportDistributor.
            IfcRelAggregates electricalDistributionBoardItems = new IfcRelAggregates();                         // Populated with type information further down the code list
            // GlobalId and owner are set even though this relation is not registered here. Only
            // the GroupNode path in RalriRexExportDistributor uses it.
            electricalDistributionBoardItems.GlobalId = FebGuid.CreateIfcGuid(null);
            electricalDistributionBoardItems.OwnerHistory = ownerHistory;
            electricalDistributionBoardItems.RelatingObject = firstElectricalDistrbutionBoard;

            // The electrical system is the group that the start board is assigned to. Its
            // ObjectType is the text of the start board's design basis.
            IfcDistributionSystem electricalSystem = new IfcDistributionSystem();
            electricalSystem.GlobalId = FebGuid.CreateIfcGuid(null);
            electricalSystem.OwnerHistory = ownerHistory;
            electricalSystem.PredefinedType = IfcDistributionSystemEnum.ELECTRICAL;
            electricalSystem.ObjectType = DesignBasis.ToText(plant.StartDistributionBoard.DesignBasis);
            AddToDictionary(electricalSystem);

            // Add some of the FEB useful information about system types
            IfcPropertySet electricalSystemProperties = RalriRexAddPropertySet(ownerHistory, null, "Pset_DistributionSystemTypeElectrical");
            // The live conductor count and the diversity are taken from the start distribution
            // board, not from the network definition.
            RalriRexAddSingleProperty(electricalSystemProperties.HasProperties, "NumberOfLiveConductors", new IfcInteger(plant.StartDistributionBoard.NoOfDesignConductors));
            RalriRexAddSingleProperty(electricalSystemProperties.HasProperties, "Diversity", new IfcPositiveRatioMeasure(plant.StartDistributionBoard.DiversityFactor));
            // A TN earthing with a neutral among the live conductors is written as TN_C. Other
            // combinations keep the board's own earthing arrangement.
            EarthingArrangementEnum earthingarrangement = plant.StartDistributionBoard.EarthingArrangement;
            if (LiveConductorArrangement.IsWithN(plant.StartDistributionBoard.LiveConductorArrangement) && EarthingArrangement.IsTN(earthingarrangement))
            {
                earthingarrangement = EarthingArrangementEnum.TN_C;
            }
            RalriRexAddEnumeratedProperty(electricalSystemProperties.HasProperties, "ElectricalSystemType", new IfcLabel(EarthingArrangement.ToText(earthingarrangement)));


            IfcRelDefinesByProperties relDefinesByProperties = new IfcRelDefinesByProperties(); // Generic
            AddToDictionary(relDefinesByProperties);
            relDefinesByProperties.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByProperties.OwnerHistory = ownerHistory;
            relDefinesByProperties.RelatingPropertyDefinition = electricalSystemProperties;
            relDefinesByProperties.RelatedObjects.Add(electricalSystem);

            // This group assignment makes the start board a member of the electrical system, with
            // RelatedObjectsType GROUP.
            IfcRelAssignsToGroup electricalDistributionBoardSystemAssignment = new IfcRelAssignsToGroup();
            AddToDictionary(electricalDistributionBoardSystemAssignment);
            electricalDistributionBoardSystemAssignment.GlobalId = FebGuid.CreateIfcGuid(null);
            electricalDistributionBoardSystemAssignment.OwnerHistory = ownerHistory;
            electricalDistributionBoardSystemAssignment.RelatingGroup = electricalSystem;
            electricalDistributionBoardSystemAssignment.RelatedObjectsType = IfcObjectTypeEnum.GROUP;
            electricalDistributionBoardSystemAssignment.RelatedObjects.Add(firstElectricalDistrbutionBoard);

            // This relation places the start board in the building. It is a separate containment
            // from elementsContainedInStorey, whose structure is the storey.
            IfcRelContainedInSpatialStructure electricalDistributionBoardInBuildingStorreyRelationship = new IfcRelContainedInSpatialStructure();
            AddToDictionary(electricalDistributionBoardInBuildingStorreyRelationship);
            electricalDistributionBoardInBuildingStorreyRelationship.GlobalId = FebGuid.CreateIfcGuid(null);
            electricalDistributionBoardInBuildingStorreyRelationship.OwnerHistory = ownerHistory;
            electricalDistributionBoardInBuildingStorreyRelationship.RelatingStructure = building;
            electricalDistributionBoardInBuildingStorreyRelationship.RelatedElements.Add(firstElectricalDistrbutionBoard);

            // The tree walk starts at the start distribution board, with no overload protective
            // device above it and the base placement as its reference.
            RalriRexExportDistributor(ownerHistory, baseLocalPlacement, axis2Placement3D, shapeRepresentation, elementsContainedInStorey, 
                electricalSystem, firstElectricalDistrbutionBoard, null, electricalDistributionBoardItems, plant, plant.StartDistributionBoard);
            #endregion
        }

        /// <summary>
        /// Export the Ifc electrical network definitions.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="electricalDistrbutionBoard"></param>
        /// <param name="plant"></param>
        internal void RalriRexExportSupplyNetwork(IfcOwnerHistory ownerHistory, IfcElectricDistributionBoard electricalDistrbutionBoard, FebDokPlant plant)
        {
            // With a null owner list, this set is attached to the board by the relation at the end
            // of the method.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, null, "Pset_ElectricFlowStorageDeviceTypeCommon");
            // The system voltage is divided by FebMath.SQR3 before it is written as the nominal
            // supply voltage.
            RalriRexAddSingleProperty(pset.HasProperties, "NominalSupplyVoltage", new IfcElectricVoltageMeasure((float)plant.NetworkDefinition.SystemVoltage / FebMath.SQR3));
            // The frequency value is cast to int before it is wrapped, so only its integer value
            // is written.
            RalriRexAddSingleProperty(pset.HasProperties, "NominalFrequency", new IfcFrequencyMeasure((int)plant.NetworkDefinition.SystemFrequency));

            // The conductor function list is built from the start board's arrangement the same way
            // as for a load, with ProtectiveEarth always last.
            List<RalriRexRoot> conductorFunctionList = new List<RalriRexRoot>();
            if (LiveConductorArrangement.IsWithL1(plant.StartDistributionBoard.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Phase_L1"));
            }
            if (LiveConductorArrangement.IsWithL2(plant.StartDistributionBoard.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Phase_L2"));
            }
            if (LiveConductorArrangement.IsWithL3(plant.StartDistributionBoard.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Phase_L3"));
            }
            if (LiveConductorArrangement.IsWithN(plant.StartDistributionBoard.LiveConductorArrangement))
            {
                conductorFunctionList.Add(new IfcText("Neutral"));
            }
            conductorFunctionList.Add(new IfcText("ProtectiveEarth"));
            RalriRexAddEnumeratedProperties(pset.HasProperties, "ConnectedConductorFunction", conductorFunctionList);            // Line1, Line2, Line3, Neutral, E(arth)

            // Only a low-voltage network holds the short-circuit values at the supply point; for the
            // other network kinds they are left out, and the import keeps its defaults.
            bool lowVoltageNetwork = plant.NetworkDefinition is LowVoltageNetwork;
            // Only one maximum set is chosen. A three-line supply gets the three-pole values,
            // otherwise a two-line supply gets the two-pole values, and a supply that is neither
            // gets none.
            if (lowVoltageNetwork && LiveConductorArrangement.Is3Line(plant.StartDistributionBoard.LiveConductorArrangement))
            {
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit3PoleMaximumState", new IfcElectricCurrentMeasure(((LowVoltageNetwork)plant.NetworkDefinition).Ik3pMax));
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit3PolePowerFactorMaximumState", new IfcReal(((LowVoltageNetwork)plant.NetworkDefinition).CosphiIk3pMax));
            }
            else if (lowVoltageNetwork && LiveConductorArrangement.Is2Line(plant.StartDistributionBoard.LiveConductorArrangement))
            {
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit2PoleMaximumState", new IfcElectricCurrentMeasure(((LowVoltageNetwork)plant.NetworkDefinition).Ik2pMax));
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit2PolePowerFactorMaximumState", new IfcReal(((LowVoltageNetwork)plant.NetworkDefinition).CosphiIk2pMax));
            }
            // The two-pole minimum values are written for every low-voltage arrangement except
            // three lines with neutral.
            if (lowVoltageNetwork && !LiveConductorArrangement.Is3LineAndN(plant.StartDistributionBoard.LiveConductorArrangement))
            {
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit2PoleMinimumState", new IfcElectricCurrentMeasure(((LowVoltageNetwork)plant.NetworkDefinition).Ik2pMin));
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit2PolePowerFactorMinimumState", new IfcReal(((LowVoltageNetwork)plant.NetworkDefinition).CosphiIk2pMin));
            }
            // The single-pole short-circuit values are written only for TN-S earthing or an
            // impedance network.
            if (lowVoltageNetwork && (EarthingArrangement.IsTN_S(plant.StartDistributionBoard.EarthingArrangement) || EarthingArrangement.IsImpNet(plant.StartDistributionBoard.EarthingArrangement)))
            {
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit1PoleMaximumState", new IfcElectricCurrentMeasure(((LowVoltageNetwork)plant.NetworkDefinition).Ik1pMax));
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit1PolePowerFactorMaximumState", new IfcReal(((LowVoltageNetwork)plant.NetworkDefinition).CosphiIk1pMax));
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit1PoleMinimumState", new IfcElectricCurrentMeasure(((LowVoltageNetwork)plant.NetworkDefinition).Ik1pMin));
                RalriRexAddSingleProperty(pset.HasProperties, "ShortCircuit1PolePowerFactorMinimumState", new IfcReal(((LowVoltageNetwork)plant.NetworkDefinition).CosphiIk1pMin));
            }
            // The earth-fault values are written for any TN earthing or an impedance network, a
            // wider condition than the single-pole short-circuit check above.
            if (lowVoltageNetwork && (EarthingArrangement.IsTN(plant.StartDistributionBoard.EarthingArrangement) || EarthingArrangement.IsImpNet(plant.StartDistributionBoard.EarthingArrangement)))
            {
                RalriRexAddSingleProperty(pset.HasProperties, "EarthFault1PoleMaximumState", new IfcElectricCurrentMeasure(((LowVoltageNetwork)plant.NetworkDefinition).Ij1pMax));
                RalriRexAddSingleProperty(pset.HasProperties, "EarthFault1PolePowerFactorMaximumState", new IfcReal(((LowVoltageNetwork)plant.NetworkDefinition).CosphiIj1pMax));
                RalriRexAddSingleProperty(pset.HasProperties, "EarthFault1PoleMinimumState", new IfcElectricCurrentMeasure(((LowVoltageNetwork)plant.NetworkDefinition).Ij1pMin));
                RalriRexAddSingleProperty(pset.HasProperties, "EarthFault1PolePowerFactorMinimumState", new IfcReal(((LowVoltageNetwork)plant.NetworkDefinition).CosphiIj1pMin));
            }

            // Link electricalDistrbutionBoard to supply network
            IfcRelDefinesByProperties relDefinesByProperties = new IfcRelDefinesByProperties();
            AddToDictionary(relDefinesByProperties);
            relDefinesByProperties.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByProperties.OwnerHistory = ownerHistory;
            relDefinesByProperties.RelatingPropertyDefinition = pset;
            relDefinesByProperties.RelatedObjects.Add(electricalDistrbutionBoard);
        }

        #region Ifc objects to parse

        /// <summary>
        /// Export Ifc electrical cables.
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="cable">The actual cable information</param>
        /// <param name="conductorAreaUnit">Common unit of measure</param>
        /// <param name="designBasis">Release code: IEC, NEK-400, or other</param>
        public void RalriRexExportCable(IfcOwnerHistory ownerHistory, CableApplied cable, DesignBasisEnum designBasis, IfcUnit conductorAreaUnit)
        {
            // This holds the identifier of each core in the multi-core branch. Each loop iteration
            // overwrites it when a cable has at most 4 cores.
            IfcIdentifier coreIdentifier = new IfcIdentifier("");            // L1,L2,L3,N,PE--;                 
            // Cables with one live conductor are single-core units. Separate core types are built
            // for L, N and PE, and their relation step ids are stored for
            // RalriRexExportCircuitCableCore.
            if (cable.CableUsed.NoOfLiveConductorsWithinOneCable == 1)       // Each core is a individual single core cable.
            {
                // In the single-core branch the type gets its GlobalId, name and properties inside
                // RalriRexExportCableCore, not here.
                IfcCableSegmentType cableSegmentType = new IfcCableSegmentType();            // To be used several times
                AddToDictionary(cableSegmentType);
                IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();            // The generic type with properties
                AddToDictionary(relDefinesByType);
                relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
                relDefinesByType.OwnerHistory = ownerHistory;
                relDefinesByType.RelatingType = cableSegmentType;
                ((CableBtsApplied)cable).StepIdCoreL = relDefinesByType.StepId;
                // The line core passes the cable's screen flag, so only a screened cable gets
                // ScreenDiameter on its line core type.
                RalriRexExportCableCore(ownerHistory, conductorAreaUnit, cable, cableSegmentType, new IfcIdentifier("L1"), cable.CableUsed.ScreenAvailable);

                // A separate neutral type is made only when the cable has more than three live
                // conductors. For example, 4 gives an N type, while 3 or fewer reuse the line
                // type.
                if (((CableBtsApplied)cable).NoOfLiveConductors > 3)
                {
                    cableSegmentType = new IfcCableSegmentType();            // To be used several times
                    AddToDictionary(cableSegmentType);
                    relDefinesByType = new IfcRelDefinesByType();            // The generic type with properties
                    AddToDictionary(relDefinesByType);
                    relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
                    relDefinesByType.OwnerHistory = ownerHistory;
                    relDefinesByType.RelatingType = cableSegmentType;
                    ((CableBtsApplied)cable).StepIdCoreN = relDefinesByType.StepId;
                    RalriRexExportCableCore(ownerHistory, conductorAreaUnit, cable, cableSegmentType, new IfcIdentifier("N"), cable.CableUsed.ScreenAvailable);
                }
                else
                {
                    ((CableBtsApplied)cable).StepIdCoreN = ((CableBtsApplied)cable).StepIdCoreL; // keep the adressing valid.
                }

                // The PE type is checked against CableUsed.PEConductorCsa, without a design basis.
                // When it is 0, StepIdCorePE is not assigned here, and
                // RalriRexExportCircuitCableCore only links a PE core whose stored id is found in
                // IfcEntities.
                if (cable.CableUsed.PEConductorCsa > 0)
                {
                    cableSegmentType = new IfcCableSegmentType();            // To be used several times
                    AddToDictionary(cableSegmentType);
                    relDefinesByType = new IfcRelDefinesByType();            // The generic type with properties
                    AddToDictionary(relDefinesByType);
                    relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
                    relDefinesByType.OwnerHistory = ownerHistory;
                    relDefinesByType.RelatingType = cableSegmentType;
                    ((CableBtsApplied)cable).StepIdCorePE = relDefinesByType.StepId;
                    RalriRexExportCableCore(ownerHistory, conductorAreaUnit, cable, cableSegmentType, new IfcIdentifier("PE"), false);
                }
            }
            else
            {
                // In the multi-core branch one cable type holds all cores through an aggregation.
                // Its GlobalId comes from the cable data.
                IfcCableSegmentType cableSegmentType = new IfcCableSegmentType();                // Type
                AddToDictionary(cableSegmentType);
                cableSegmentType.GlobalId = cable.CableUsed.Guid;
                cableSegmentType.OwnerHistory = ownerHistory;
                cableSegmentType.Name = cable.CableUsed.CableId;
                cableSegmentType.ElementType = cable.TypeDesignation;
                cableSegmentType.PredefinedType = IfcCableSegmentTypeEnum.CABLESEGMENT;

                IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();            // The generic type with properties
                AddToDictionary(relDefinesByType);
                relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
                relDefinesByType.OwnerHistory = ownerHistory;
                relDefinesByType.RelatingType = cableSegmentType;
                ((CableBtsApplied)cable).StepId = relDefinesByType.StepId;

                IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, cableSegmentType.HasPropertySets, "Pset_CableSegmentTypeCableSegment");
                int nrLiveConductors;
                // NumberOfCores includes the PE core only for an unscreened cable with a PE
                // cross-section. For example, 4 live conductors plus PE gives 5, while the same
                // screened cable gives 4.
                if (cable.CableUsed.ScreenAvailable)
                {
                    nrLiveConductors = cable.CableUsed.NoOfLiveConductorsWithinOneCable;
                }
                else
                {
                    if (cable.CableUsed.PEConductorCsa > 0)
                    {
                        nrLiveConductors = cable.CableUsed.NoOfLiveConductorsWithinOneCable + 1;
                    }
                    else
                    {
                        nrLiveConductors = cable.CableUsed.NoOfLiveConductorsWithinOneCable;
                    }
                }
                RalriRexAddSingleProperty(pset.HasProperties, "NumberOfCores", new IfcInteger(nrLiveConductors));
                // OverallDiameter is left out when the diameter is 0 or less.
                if (cable.CableUsed.CableOuterDiameter > 0)
                {
                    RalriRexAddSingleProperty(pset.HasProperties, "OverallDiameter", new IfcPositiveLengthMeasure(cable.CableUsed.CableOuterDiameter));
                }
                // The rated voltage and rated temperature are written as ranges with a fixed lower
                // bound of 0.
                RalriRexAddBoundedProperty(pset.HasProperties, "RatedVoltage", new IfcElectricVoltageMeasure(0), new IfcElectricVoltageMeasure(cable.CableUsed.MaxVoltageLevel));
                // Note: Ifc operational temperature extremes do not really meet Temperature ranges in FEB.
                RalriRexAddBoundedProperty(pset.HasProperties, "RatedTemperature", new IfcThermodynamicTemperatureMeasure(0), new IfcThermodynamicTemperatureMeasure(cable.CableUsed.MaxOperationalTemperature));
                // The screen diameter appears only on screened cables, matching the screen flag
                // passed to the core export.
                if (cable.CableUsed.ScreenAvailable)
                {
                    RalriRexAddSingleProperty(pset.HasProperties, "ScreenDiameter", new IfcPositiveLengthMeasure(cable.CableUsed.ScreenDiameter));
                }
                RalriRexAddSingleProperty(pset.HasProperties, "MaximumShortCircuitTemperature", new IfcThermodynamicTemperatureMeasure(cable.CableUsed.MaxShortCircuitTemperature));

                pset = RalriRexAddPropertySet(ownerHistory, cableSegmentType.HasPropertySets, "Pset_ManufacturerTypeInformation");
                RalriRexAddSingleProperty(pset.HasProperties, "Manufacturer", new IfcLabel(cable.Manufacturer));
                // Manufacturer and ModelReference are always written. ArticleNumber is skipped
                // when it is empty or only whitespace.
                if (!string.IsNullOrWhiteSpace(cable.CableUsed.ArticleNumber))
                {
                    RalriRexAddSingleProperty(pset.HasProperties, "ArticleNumber", new IfcIdentifier(cable.CableUsed.ArticleNumber));
                }
                RalriRexAddSingleProperty(pset.HasProperties, "ModelReference", new IfcLabel(cable.TypeDesignation));

                // Each core type created below is added to this aggregation, so the cable type
                // lists its cores in creation order.
                IfcRelAggregates agg = new IfcRelAggregates();                              // Grouping list of conductors. A group of conductors can be attached to the cable.
                AddToDictionary(agg);
                agg.GlobalId = FebGuid.CreateIfcGuid(null);
                agg.OwnerHistory = ownerHistory;
                agg.RelatingObject = cableSegmentType;

                // Create a collecting segment for conductors, including association in part/whole relations and properties.
                ((CableBtsApplied)cable).StepIdCores.Clear();
                // One new core type is registered per live conductor, and each gets its identifier
                // from its position.
                for (int i = 0; i < cable.CableUsed.NoOfLiveConductorsWithinOneCable; i++)
                {
                    IfcCableSegmentType coreSegmentType = new IfcCableSegmentType();            // Type
                    AddToDictionary(coreSegmentType);
                    agg.RelatedObjects.Add(coreSegmentType);
                    // For cables with more than 4 live conductors every core gets an empty
                    // identifier. RalriRexExportCableCore then treats such cores as LINE.
                    if (cable.CableUsed.NoOfLiveConductorsWithinOneCable > 4)
                    {
                        coreIdentifier = new IfcIdentifier("");
                    }
                    else
                    {
                        // A two-core cable is written as L1 and N.
                        if (cable.CableUsed.NoOfLiveConductorsWithinOneCable == 2)
                        {
                            switch (i)
                            {
                                case 0:
                                    coreIdentifier = new IfcIdentifier("L1");
                                    break;
                                case 1:
                                    coreIdentifier = new IfcIdentifier("N");
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Other counts up to 4 follow the positions L1, L2, L3, N. For
                            // example, 3 cores give L1, L2, L3, and 4 cores add N.
                            switch (i)
                            {
                                case 0:
                                    coreIdentifier = new IfcIdentifier("L1");
                                    break;
                                case 1:
                                    coreIdentifier = new IfcIdentifier("L2");
                                    break;
                                case 2:
                                    coreIdentifier = new IfcIdentifier("L3");
                                    break;
                                case 3:
                                    coreIdentifier = new IfcIdentifier("N");
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // false is passed for the screen flag, so individual cores of a multi-core
                    // cable never carry ScreenDiameter.
                    RalriRexExportCableCore(ownerHistory, conductorAreaUnit, cable, coreSegmentType, coreIdentifier, false);
                }

                // Without a screen the PE is exported as a full core. With a screen it is exported
                // as a separate conductor segment through RalriRexExportCableConductor.
                if (!cable.CableUsed.ScreenAvailable && cable.PEConductorCsa(designBasis) > 0)
                {
                    IfcCableSegmentType coreSegmentType = new IfcCableSegmentType();            // Type
                    AddToDictionary(coreSegmentType);
                    agg.RelatedObjects.Add(coreSegmentType);
                    RalriRexExportCableCore(ownerHistory, conductorAreaUnit, cable, coreSegmentType, new IfcIdentifier("PE"), false);
                }
                else if (cable.CableUsed.ScreenAvailable && cable.PEConductorCsa(designBasis) > 0)
                {
                    // The screened PE gets its own type in the same aggregation, but it is written
                    // as a conductor segment rather than a core.
                    IfcCableSegmentType coreSegmentType = new IfcCableSegmentType();            // Type
                    AddToDictionary(coreSegmentType);
                    agg.RelatedObjects.Add(coreSegmentType);
                    RalriRexExportCableConductor(ownerHistory, conductorAreaUnit, cable, coreSegmentType);
                }
            }
        }

        /// <summary>
        /// Export an Ifc electrical cable core. <see cref="MelmeVik.CableApplied.PEConductorCsa"/>
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="conductorAreaUnit"></param>
        /// <param name="cable">The actual cable information</param>
        /// <param name="coreSegmentType">The core segment type to populate</param>
        /// <param name="coreIdentifier">L1, L2, L3, N or PE</param>
        /// <param name="screenAvailable"></param>
        public void RalriRexExportCableCore(IfcOwnerHistory ownerHistory, IfcUnit conductorAreaUnit, CableApplied cable, IfcCableSegmentType coreSegmentType, IfcIdentifier coreIdentifier, bool screenAvailable)
        {
            // The caller has already created and registered the type. This method only fills it,
            // generating a new GlobalId each time.
            coreSegmentType.GlobalId = FebGuid.CreateIfcGuid(null);
            coreSegmentType.OwnerHistory = ownerHistory;
            coreSegmentType.Name = cable.CableUsed.CableId;
            coreSegmentType.ElementType = cable.TypeDesignation;
            coreSegmentType.PredefinedType = IfcCableSegmentTypeEnum.CORESEGMENT;

            // The core set is attached through HasPropertySets. A second conductor set follows on
            // the same type.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, coreSegmentType.HasPropertySets, "Pset_CableSegmentTypeCoreSegment");

            float conductorArea;
            ConductorMaterialEnum conductorMaterialEnum;
            IfcLabel conductorFunction;
            conductorArea = cable.CableUsed.LineConductorCsa;
            conductorMaterialEnum = cable.CableUsed.LineConductorMaterial;
            // The identifier is compared by its text. Anything other than N or PE, including L1,
            // L2, L3 and the empty identifier, is written as LINE.
            if ((string)coreIdentifier == "N")
            {
                conductorFunction = new IfcLabel("NEUTRAL");
                if (cable.CableUsed.NConductorCsa > 0)
                {
                    conductorArea = cable.CableUsed.NConductorCsa;
                    conductorMaterialEnum = cable.CableUsed.NConductorMaterial;
                }
            }
            else if ((string)coreIdentifier == "PE")
            {
                conductorFunction = new IfcLabel("PROTECTIVEEARTH");
                conductorArea = cable.CableUsed.PEConductorCsa;
                // For PE, both cross-section and material come from the PE fields, with no
                // fallback to the line values.
                conductorMaterialEnum = cable.CableUsed.PEConductorMaterial;
            }
            else
            {
                conductorFunction = new IfcLabel("LINE");
            }

            // Voltage and temperature ratings are repeated on every core from the cable-level
            // values.
            RalriRexAddBoundedProperty(pset.HasProperties, "RatedVoltage", new IfcElectricVoltageMeasure(0), new IfcElectricVoltageMeasure(cable.CableUsed.MaxVoltageLevel));
            RalriRexAddBoundedProperty(pset.HasProperties, "RatedTemperature", new IfcThermodynamicTemperatureMeasure(0), new IfcThermodynamicTemperatureMeasure(cable.CableUsed.MaxOperationalTemperature));
            RalriRexAddSingleProperty(pset.HasProperties, "MaximumShortCircuitTemperature", new IfcThermodynamicTemperatureMeasure(cable.CableUsed.MaxShortCircuitTemperature));
            if (screenAvailable)
            {
                RalriRexAddSingleProperty(pset.HasProperties, "ScreenDiameter", new IfcPositiveLengthMeasure(cable.CableUsed.ScreenDiameter));
            }
            // The identifier object passed in is written as the CoreIdentifier value.
            RalriRexAddSingleProperty(pset.HasProperties, "CoreIdentifier", coreIdentifier);

            // The cross-section, function and material are written in this second set, separate
            // from the core ratings above.
            pset = RalriRexAddPropertySet(ownerHistory, coreSegmentType.HasPropertySets, "Pset_CableSegmentTypeConductorSegment");
            RalriRexAddSingleProperty(pset.HasProperties, "CrossSectionalArea", new IfcAreaMeasure(conductorArea), conductorAreaUnit);
            RalriRexAddEnumeratedProperty(pset.HasProperties, "Function", conductorFunction);

            IfcLabel conductorMaterial;
            // Only CU and AL have their own labels. Every other material is written as OTHER.
            switch (conductorMaterialEnum)
            {
                case ConductorMaterialEnum.CU:
                    conductorMaterial = new IfcLabel("COPPER");
                    break;

                case ConductorMaterialEnum.AL:
                    conductorMaterial = new IfcLabel("ALUMINIUM");
                    break;

                default:
                    conductorMaterial = new IfcLabel("OTHER");
                    break;
            }
            RalriRexAddEnumeratedProperty(pset.HasProperties, "ConductorMaterial", conductorMaterial);
        }

        /// <summary>
        /// Export the IFC PE conductor of a screened cable. <see cref="MelmeVik.CableApplied.PEConductorCsa"/>
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="conductorAreaUnit"></param>
        /// <param name="cable">The actual cable information</param>
        /// <param name="coreSegmentType">The conductor segment type to populate</param>
        public void RalriRexExportCableConductor(IfcOwnerHistory ownerHistory, IfcUnit conductorAreaUnit, CableApplied cable, IfcCableSegmentType coreSegmentType)
        {
            // The caller registers the type and adds it to the cable's aggregation. This method
            // fills it as a conductor segment.
            coreSegmentType.GlobalId = FebGuid.CreateIfcGuid(null);
            coreSegmentType.OwnerHistory = ownerHistory;
            coreSegmentType.Name = cable.CableUsed.CableId;
            coreSegmentType.ElementType = cable.CableUsed.TypeDesignation;
            coreSegmentType.PredefinedType = IfcCableSegmentTypeEnum.CONDUCTORSEGMENT;
            // The set is created without an owner list and referenced by the relation below,
            // wrapped in an IfcPropertySetDefinitionSelect.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, null, "Pset_CableSegmentTypeConductorSegment");

            IfcRelDefinesByProperties relDefinesByProperties = new IfcRelDefinesByProperties(); // Generic
            AddToDictionary(relDefinesByProperties);
            relDefinesByProperties.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByProperties.OwnerHistory = ownerHistory;
            relDefinesByProperties.RelatingPropertyDefinition = new IfcPropertySetDefinitionSelect(pset);
            // The cross-section comes from CableUsed.PEConductorCsa, and the material label is
            // written as COPPER.
            RalriRexAddSingleProperty(pset.HasProperties, "CrossSectionalArea", new IfcAreaMeasure(cable.CableUsed.PEConductorCsa), conductorAreaUnit);
            RalriRexAddEnumeratedProperty(pset.HasProperties, "Function", new IfcLabel("PROTECTIVEEARTH"));
            RalriRexAddEnumeratedProperty(pset.HasProperties, "ConductorMaterial", new IfcLabel("COPPER"));
        }

        /// <summary>
        /// Export IFC cable conductors.
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="conductorAreaUnit"></param>
        /// <param name="cable">The actual cable information</param>
        /// <param name="connectToA">The Ifc object the Cable (core) is connected to, end A</param>
        /// <param name="ConnectToB">The Ifc object the Cable (core) is connected to, end B</param>
        /// <param name="connectA"></param>
        /// <param name="connectB"></param>
        /// <param name="name"></param>
        /// <param name="phaseReference"></param>
        /// <param name="length"></param>
        public void RalriRexExportConductor(
            IfcOwnerHistory ownerHistory, IfcUnit conductorAreaUnit, CableApplied cable,
            RalriRexBaseObject connectToA, RalriRexBaseObject ConnectToB, bool connectA, bool connectB,
            string name, IfcIdentifier phaseReference, float length)
        {
            // Each call registers a new occurrence, a new type, a type relation and a property
            // relation. Nothing is shared between calls.
            IfcAreaMeasure conductorArea;
            IfcLabel conductorFunction;
            ConductorMaterialEnum conductorMaterialEnum = ConductorMaterialEnum.Unspecified;

            IfcCableSegment cableSegment = new IfcCableSegment();
            AddToDictionary(cableSegment);
            cableSegment.GlobalId = FebGuid.CreateIfcGuid(null);
            cableSegment.OwnerHistory = ownerHistory;
            cableSegment.Name = cable.CableUsed.CableId;
            cableSegment.PredefinedType = IfcCableSegmentTypeEnum.CONDUCTORSEGMENT;
            // The caller's name becomes the Tag, and the cable id becomes the Name.
            cableSegment.Tag = name;

            // A fresh conductor type per call means identical conductors in different calls do not
            // share a type.
            IfcCableSegmentType cableSegmentType = new IfcCableSegmentType();                // Type
            AddToDictionary(cableSegmentType);
            cableSegmentType.GlobalId = FebGuid.CreateIfcGuid(null);
            cableSegmentType.OwnerHistory = ownerHistory;
            cableSegmentType.Name = cable.CableUsed.CableId;
            cableSegmentType.PredefinedType = IfcCableSegmentTypeEnum.CONDUCTORSEGMENT;


            IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();                            // The generic type with properties
            AddToDictionary(relDefinesByType);
            relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByType.OwnerHistory = ownerHistory;
            relDefinesByType.RelatingType = cableSegmentType;
            relDefinesByType.RelatedObjects.Add(cableSegment);

            // The set is standalone, and the relation that follows references it through an
            // IfcPropertySetDefinitionSelect.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, null, "Pset_CableSegmentTypeConductorSegment");

            IfcRelDefinesByProperties relDefinesByProperties = new IfcRelDefinesByProperties(); // Generic
            AddToDictionary(relDefinesByProperties);
            relDefinesByProperties.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByProperties.OwnerHistory = ownerHistory;
            relDefinesByProperties.RelatingPropertyDefinition = new IfcPropertySetDefinitionSelect(pset);

            conductorArea = cable.CableUsed.LineConductorCsa;
            conductorMaterialEnum = cable.CableUsed.LineConductorMaterial;
            conductorFunction = new IfcLabel("LINE");
            // Only the first character of phaseReference is tested, so it must not be empty. For
            // example, L2 gives LINE, N gives NEUTRAL and PE gives PROTECTIVEEARTH.
            if (((string)phaseReference)[0] == 'N')
            {
                conductorFunction = new IfcLabel("NEUTRAL");
                if (cable.CableUsed.NConductorCsa > 0)
                {
                    conductorArea = cable.CableUsed.NConductorCsa;
                    conductorMaterialEnum = cable.CableUsed.NConductorMaterial;
                }
            }
            else if (((string)phaseReference)[0] == 'P')
            {
                conductorFunction = new IfcLabel("PROTECTIVEEARTH");
                conductorArea = cable.CableUsed.PEConductorCsa;
                conductorMaterialEnum = cable.CableUsed.PEConductorMaterial;
            }
            RalriRexAddSingleProperty(pset.HasProperties, "CrossSectionalArea", new IfcAreaMeasure(conductorArea), conductorAreaUnit);
            RalriRexAddEnumeratedProperty(pset.HasProperties, "Function", conductorFunction);

            IfcLabel conductorMaterial;
            switch (conductorMaterialEnum)
            {
                case ConductorMaterialEnum.CU:
                    conductorMaterial = new IfcLabel("COPPER");
                    break;

                case ConductorMaterialEnum.AL:
                    conductorMaterial = new IfcLabel("ALUMINIUM");
                    break;

                default:
                    conductorMaterial = new IfcLabel("OTHER");
                    break;
            }
            RalriRexAddEnumeratedProperty(pset.HasProperties, "ConductorMaterial", conductorMaterial);
        }

        /// <summary>
        /// Export Ifc electrical cable.
        /// </summary>
        /// <param name="ownerHistory">Generic Ifc information</param>
        /// <param name="localPlacement"></param>
        /// <param name="axis2Placement3D"></param>
        /// <param name="shapeRepresentation"></param>
        /// <param name="elementsContainedInStorey"></param>
        /// <param name="ElectricalCircuitItems"></param>
        /// <param name="cable">The actual circuit cable</param>
        /// <param name="liveConductorArrangement">Active conductor arrangement. This is needed to provide flexibility to the FEB user in order to mark the Ifc objects.</param>
        public void RalriRexExportCircuitCable(
            IfcOwnerHistory ownerHistory,
            IfcLocalPlacement localPlacement,
            IfcAxis2Placement3D axis2Placement3D,
            IfcShapeRepresentation shapeRepresentation,
            IfcRelContainedInSpatialStructure elementsContainedInStorey,
            IfcRelAssignsToGroup ElectricalCircuitItems,
            CircuitCable cable,
            LiveConductorArrangementEnum liveConductorArrangement)
        {
            // This occurrence set is standalone. It is bundled with the quantity set below and
            // linked to the cable occurrences by one relation.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, null, "Pset_CableSegmentOccurrence");
            // The installation method text is taken from SelteVel.IzObjectStatic for the cable's
            // laying configuration.
            RalriRexAddSingleProperty(pset.HasProperties, "InstallationMethod", new IfcLabel(SelteVel.IzObjectStatic.GetReferenceInstallationMethod(cable.LayingConfiguration)));
            // Both bounds are null, so only the set point carries the ambient temperature.
            RalriRexAddBoundedProperty(pset.HasProperties, "DesignAmbientTemperature", null, null, new IfcThermodynamicTemperatureMeasure(cable.LayingConfiguration.AmbientTemperature));
            RalriRexAddSingleProperty(pset.HasProperties, "UserCorrectionFactor", new IfcReal(cable.LayingConfiguration.UserCorrectionFactor));

            // For NEK 400 designs, RalriRexExportCircuitCableNEK400 adds the extra laying data.
            if (DesignBasis.IsNEK400(cable.DesignBasis))
            {
                RalriRexExportCircuitCableNEK400(pset, cable.LayingConfiguration);
            }

            // Registered as a separate quantity entity, it carries the circuit cable length as its
            // single quantity.
            IfcElementQuantity elementQuantity = new IfcElementQuantity();
            AddToDictionary(elementQuantity);
            elementQuantity.GlobalId = FebGuid.CreateIfcGuid(null);
            elementQuantity.OwnerHistory = ownerHistory;
            elementQuantity.Name = "Qto_CableSegmentBaseQuantities";
            IfcQuantityLength ifcQuantityLength = new IfcQuantityLength();
            AddToDictionary(ifcQuantityLength);
            ifcQuantityLength.Name = "Length";
            ifcQuantityLength.LengthValue = cable.Length;
            elementQuantity.Quantities.Add(ifcQuantityLength);

            // The set of definitions is not registered itself. Only the property set and the
            // quantity it wraps carry step ids.
            IfcPropertySetDefinitionSet instanceProperty = new IfcPropertySetDefinitionSet();
            instanceProperty.ReferenceListValue = new List<IfcPropertySetDefinition>();
            instanceProperty.ReferenceListValue.Add(pset);
            instanceProperty.ReferenceListValue.Add(elementQuantity);

            IfcRelDefinesByProperties occurrenceRelationship = new IfcRelDefinesByProperties();
            AddToDictionary(occurrenceRelationship);
            occurrenceRelationship.GlobalId = FebGuid.CreateIfcGuid(null);
            occurrenceRelationship.OwnerHistory = ownerHistory;
            occurrenceRelationship.RelatingPropertyDefinition = new IfcPropertySetDefinitionSelect(instanceProperty);

            // Generic cable group
            IfcCableSegment cableGroup = new IfcCableSegment();
            AddToDictionary(cableGroup);
            cableGroup.GlobalId = cable.Guid;
            cableGroup.OwnerHistory = ownerHistory;
            cableGroup.Tag = cable.ReferenceDesignation;
            cableGroup.Description = cable.CableId;
            // The occurrence is added to the circuit group, the property relation and the storey
            // containment.
            ElectricalCircuitItems.RelatedObjects.Add(cableGroup);
            occurrenceRelationship.RelatedObjects.Add(cableGroup);
            elementsContainedInStorey.RelatedElements.Add(cableGroup);
            // Without an assigned cable or trunking the occurrence gets no type relation, and its
            // PredefinedType is not set.
            if (cable.CableBts != null)
            {
                // Trunkings are checked first. Their stored StepId is the relation from
                // RalriRexExportBusbarTrunking, and the occurrence is appended there only if that
                // id exists in IfcEntities.
                if (cable.CableBts is BtsApplied)
                {
                    cableGroup.PredefinedType = IfcCableSegmentTypeEnum.BUSBARSEGMENT;   // Busbar Trunking
                    // The FEB BTS can be used twice; search for previous import.
                    if (this.IfcEntities.ContainsKey(cable.CableBts.StepId))
                    {
                        ((IfcRelDefinesByType)this.IfcEntities[cable.CableBts.StepId]).RelatedObjects.Add(cableGroup);
                    }
                }
                else    // Cable types
                {
                    // A single-core cable circuit becomes a group occurrence with one core
                    // occurrence per conductor, aggregated under it.
                    if (cable.CableBts.SingleCoreUnit)
                    {
                        cableGroup.PredefinedType = IfcCableSegmentTypeEnum.USERDEFINED;
                        IfcRelAggregates AggregatedByRelationship = new IfcRelAggregates();     // Core group
                        AddToDictionary(AggregatedByRelationship);
                        AggregatedByRelationship.GlobalId = FebGuid.CreateIfcGuid(null);
                        AggregatedByRelationship.OwnerHistory = ownerHistory;
                        AggregatedByRelationship.RelatingObject = cableGroup;
                        // A line core is made when the cable has more than two live conductors, or
                        // when the arrangement contains that phase. For example, 2 conductors with
                        // L1 and N give one L core and one N core.
                        if (cable.CableBts.NoOfLiveConductors > 2 || LiveConductorArrangement.IsWithL1(liveConductorArrangement))
                        {
                            RalriRexExportCircuitCableCore(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation, 
                                elementsContainedInStorey, AggregatedByRelationship.RelatedObjects, occurrenceRelationship.RelatedObjects, 
                                cable, "L");
                        }
                        if (cable.CableBts.NoOfLiveConductors > 2 || LiveConductorArrangement.IsWithL2(liveConductorArrangement))
                        {
                            RalriRexExportCircuitCableCore(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation, 
                                elementsContainedInStorey, AggregatedByRelationship.RelatedObjects, occurrenceRelationship.RelatedObjects, 
                                cable, "L");
                        }
                        if (cable.CableBts.NoOfLiveConductors > 2 || LiveConductorArrangement.IsWithL3(liveConductorArrangement))
                        {
                            RalriRexExportCircuitCableCore(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation, 
                                elementsContainedInStorey, AggregatedByRelationship.RelatedObjects, occurrenceRelationship.RelatedObjects, 
                                cable, "L");
                        }
                        // The neutral core uses a threshold of more than three conductors, or an
                        // arrangement with N, so a 4-conductor cable always gets an N core.
                        if (cable.CableBts.NoOfLiveConductors > 3 || LiveConductorArrangement.IsWithN(liveConductorArrangement))
                        {
                            RalriRexExportCircuitCableCore(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation, 
                                elementsContainedInStorey, AggregatedByRelationship.RelatedObjects, occurrenceRelationship.RelatedObjects, 
                                cable, "N");
                        }
                        // The PE core uses the design-basis PE cross-section of the circuit cable,
                        // so PE presence can differ from the type-level check in
                        // RalriRexExportCable.
                        if (cable.CableBts.PEConductorCsa(cable.DesignBasis) > 0)
                        {
                            RalriRexExportCircuitCableCore(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation, 
                                elementsContainedInStorey, AggregatedByRelationship.RelatedObjects, occurrenceRelationship.RelatedObjects, 
                                cable, "PE");
                        }
                    }
                    else
                    {
                        // A multi-core cable needs no core occurrences. The occurrence is only
                        // added to the type relation stored by RalriRexExportCable.
                        cableGroup.PredefinedType = IfcCableSegmentTypeEnum.CABLESEGMENT;   // Standard Cable
                        // The FEB cable can be used twice; search for previous import.
                        if (this.IfcEntities.ContainsKey(cable.CableBts.StepId))
                        {
                            ((IfcRelDefinesByType)this.IfcEntities[cable.CableBts.StepId]).RelatedObjects.Add(cableGroup);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Place a cable core inside a cable group of a single core cable circuit and relate it to the
        /// previously exported core type.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="localPlacement"></param>
        /// <param name="axis2Placement3D"></param>
        /// <param name="shapeRepresentation"></param>
        /// <param name="elementsContainedInStorey"></param>
        /// <param name="cableGroup">Generic Cable group</param>
        /// <param name="properties"></param>
        /// <param name="cable">The actual Ifc circuit cable</param>
        /// <param name="liveNorPEconductor">Either L, N or PE</param>
        public void RalriRexExportCircuitCableCore(
            IfcOwnerHistory ownerHistory,
            IfcLocalPlacement localPlacement,
            IfcAxis2Placement3D axis2Placement3D,
            IfcShapeRepresentation shapeRepresentation,
            IfcRelContainedInSpatialStructure elementsContainedInStorey,
            List<IfcObjectDefinition> cableGroup,
            List<IfcObjectDefinition> properties,
            CircuitCable cable,
            string liveNorPEconductor)
        {

            // Every call makes a new core occurrence with a generated GlobalId. Name and Tag are
            // both the circuit reference designation.
            IfcCableSegment cableCoreGroup = new IfcCableSegment();
            AddToDictionary(cableCoreGroup);
            cableCoreGroup.GlobalId = FebGuid.CreateIfcGuid(null);
            cableCoreGroup.OwnerHistory = ownerHistory;
            cableCoreGroup.Name = cable.ReferenceDesignation;
            cableCoreGroup.Tag = cable.ReferenceDesignation;
            cableCoreGroup.Description = cable.CableId;
            cableCoreGroup.PredefinedType = IfcCableSegmentTypeEnum.CORESEGMENT;
            // The core is added to the group aggregation, the storey containment and the
            // occurrence property relation, so it shares the group's properties.
            cableGroup.Add(cableCoreGroup);
            elementsContainedInStorey.RelatedElements.Add(cableCoreGroup);
            properties.Add(cableCoreGroup);
            // All three line cores ask for L and share the L core type. When no separate N type
            // was made, StepIdCoreN equals StepIdCoreL and the neutral joins the L type too.
            long stepId;
            if (liveNorPEconductor == "L")
            {
                stepId = ((MelmeVik.CableBtsApplied)cable.CableBts).StepIdCoreL;
            }
            else if (liveNorPEconductor == "N")
            {
                stepId = ((MelmeVik.CableBtsApplied)cable.CableBts).StepIdCoreN;
            }
            else
            {
                stepId = ((MelmeVik.CableBtsApplied)cable.CableBts).StepIdCorePE;
            }
            // If the stored id is missing from IfcEntities, the core is still exported but has no
            // type.
            if (this.IfcEntities.ContainsKey(stepId))
            {
                // The FEB core(s) can be used in more CircuitCables; search for previous import.
                ((IfcRelDefinesByType)this.IfcEntities[stepId]).RelatedObjects.Add(cableCoreGroup);
            }
        }

        /// <summary>
        /// Export NEK 400 objects
        /// </summary>
        /// <param name="propertySet"></param>
        /// <param name="layingConfiguration"></param>
        public void RalriRexExportCircuitCableNEK400(IfcPropertySet propertySet, CircuitLayingConfiguration layingConfiguration)
        {
            // The import takes the parallel circuits and the stack (less one) as positions in the
            // lists of wiring codes 2 and 5 of the laying method.
            RalriRexAddSingleProperty(propertySet.HasProperties, "NumberOfParallelCircuits", new IfcInteger(layingConfiguration.WiringCode2Index));
            // The stack number is the wiring code 5 index plus one. For example, index 0 writes 1.
            RalriRexAddSingleProperty(propertySet.HasProperties, "CarrierStackNumber", new IfcInteger(layingConfiguration.WiringCode5Index() + 1));
            // Both horizontal flags are written as true unless the laying has one specific
            // vertical value.
            RalriRexAddSingleProperty(propertySet.HasProperties, "IsHorizontalBusbar", new IfcBoolean(layingConfiguration.WiringCode3 != WiringCode3Enum.BusbarVertical));
            RalriRexAddSingleProperty(propertySet.HasProperties, "IsHorizontalCable", new IfcBoolean(layingConfiguration.WiringCode4 != WiringCode4Enum.VerticalPerforated));
            // A flat mounting is reported for either the Flat or the Horisontal wiring code 3
            // value.
            RalriRexAddSingleProperty(propertySet.HasProperties, "IsMountedFlatCable", new IfcBoolean(layingConfiguration.WiringCode3 == WiringCode3Enum.Flat || layingConfiguration.WiringCode3 == WiringCode3Enum.Horisontal));

            // The checks run in order, so OnWall wins over the others. D1 or conduits give InDuct,
            // and D2 gives InSoil.
            string installationMethod = "";
            if (layingConfiguration.WiringCode4 == WiringCode4Enum.OnWall)
                installationMethod = "OnWall";
            else if (layingConfiguration.WiringCode1 == RefInstMethodsEnum.D1 || layingConfiguration.WiringCode5 == WiringCode5Enum.InConduits)
                installationMethod = "InDuct";
            else if (layingConfiguration.WiringCode1 == RefInstMethodsEnum.D2)
                installationMethod = "InSoil";
            // When none of the cases match, an empty installation method text is still written.
            RalriRexAddEnumeratedProperty(propertySet.HasProperties, "InstallationMethodFlagEnum", new IfcText(installationMethod));
            // MountingMethod is written only for ladder and horizontal perforated trays. Other
            // wiring code 4 values leave it out.
            if (layingConfiguration.WiringCode4 == WiringCode4Enum.Ladder)
                RalriRexAddEnumeratedProperty(propertySet.HasProperties, "MountingMethod", new IfcText("Ladder"));
            else if (layingConfiguration.WiringCode4 == WiringCode4Enum.HorisontalPerforated)
                RalriRexAddEnumeratedProperty(propertySet.HasProperties, "MountingMethod", new IfcText("PERFORATEDTRAY"));
        }

        #endregion

        #region Helper functions
        /// <summary>
        /// Central setup of single properties
        /// </summary>
        /// <param name="propertySet"></param>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <param name="valueUnit"></param>
        internal void RalriRexAddSingleProperty(List<IfcProperty> propertySet, string propertyName, RalriRexRoot value, IfcUnit valueUnit = null)
        {
            // Each single value is registered as its own entity, wrapped in an IfcValue, and
            // appended, so the call order sets the order of properties in the set.
            IfcPropertySingleValue propertySingleValue = new IfcPropertySingleValue();
            propertySingleValue.Name = propertyName;
            propertySingleValue.NominalValue = new IfcValue(value);
            // Without a unit argument no Unit is set on the property.
            if (valueUnit != null)
            {
                propertySingleValue.Unit = valueUnit;
            }
            AddToDictionary(propertySingleValue);
            propertySet.Add(propertySingleValue);
        }

        /// <summary>
        /// This makes an enumerated property with exactly one value, registered and appended like a
        /// single value.
        /// </summary>
        internal void RalriRexAddEnumeratedProperty(List<IfcProperty> propertySet, string propertyName, RalriRexRoot value)
        {
            IfcPropertyEnumeratedValue enumeratedValue = new IfcPropertyEnumeratedValue();
            enumeratedValue.Name = propertyName;
            enumeratedValue.EnumerationValues.Add(new IfcValue(value));
            AddToDictionary(enumeratedValue);
            propertySet.Add(enumeratedValue);
        }

        /// <summary>
        /// The values are wrapped one by one at call time, so the caller can clear and reuse its
        /// list afterwards. An empty list gives a property with no values.
        /// </summary>
        internal void RalriRexAddEnumeratedProperties(List<IfcProperty> propertySet, string propertyName, List<RalriRexRoot> valueList)
        {
            IfcPropertyEnumeratedValue enumeratedValue = new IfcPropertyEnumeratedValue();
            enumeratedValue.Name = propertyName;
            foreach (RalriRexRoot value in valueList)
            {
                enumeratedValue.EnumerationValues.Add(new IfcValue(value));
            }
            AddToDictionary(enumeratedValue);
            propertySet.Add(enumeratedValue);
        }

        /// <summary>
        /// Every call creates and registers a new IfcMaterial, named from the conductor material's
        /// IFC text. Equal materials are not shared.
        /// </summary>
        internal void RalriRexAddMaterialReferenceProperty(
            List<IfcProperty> propertySet, string propertyName, ConductorMaterialEnum value)
        {
            IfcMaterial ifcMaterial = new IfcMaterial();
            ifcMaterial.Name = new IfcLabel(ConductorMaterial.ToIfcString(value));
            AddToDictionary(ifcMaterial);
            IfcPropertyReferenceValue pV1 = new IfcPropertyReferenceValue();
            pV1.Name = propertyName;                                                 // "ConductorMaterial"
            pV1.PropertyReference = (IfcObjectReferenceSelect)(IfcMaterialDefinition)ifcMaterial;
            AddToDictionary(pV1);
            propertySet.Add(pV1);
        }

        /// <summary>
        /// The insulation material name is the enum member name as given by ToString.
        /// </summary>
        internal void RalriRexAddMaterialReferenceProperty(
            List<IfcProperty> propertySet, string propertyName, InsulationMaterialEnum value)
        {
            IfcMaterial ifcMaterial = new IfcMaterial();
            ifcMaterial.Name = value.ToString();
            AddToDictionary(ifcMaterial);
            IfcPropertyReferenceValue pV1 = new IfcPropertyReferenceValue();
            pV1.Name = propertyName;
            pV1.PropertyReference = (IfcObjectReferenceSelect)(IfcMaterialDefinition)ifcMaterial;
            AddToDictionary(pV1);
            propertySet.Add(pV1);
        }

        /// <summary>
        /// Each bound and the set point are optional, and null leaves that part unset. For example,
        /// the ambient temperature passes only a set point.
        /// </summary>
        internal void RalriRexAddBoundedProperty(List<IfcProperty> propertySet, string propertyName,
            RalriRexRoot lowerValue, RalriRexRoot upperValue, RalriRexRoot setPointValue = null)
        {
            IfcPropertyBoundedValue boundedValue = new IfcPropertyBoundedValue();
            boundedValue.Name = propertyName;
            if (lowerValue != null)
            {
                boundedValue.LowerBoundValue = new IfcValue(lowerValue);
            }
            if (upperValue != null)
            {
                boundedValue.UpperBoundValue = new IfcValue(upperValue);
            }
            if (setPointValue != null)
            {
                boundedValue.SetPointValue = new IfcValue(setPointValue);
            }
            AddToDictionary(boundedValue);
            propertySet.Add(boundedValue);
        }

        /// <summary>
        /// Write the use maintained ListProperty
        /// </summary>
        /// <param name="propertySet"></param>
        /// <param name="propertyName"></param>
        /// <param name="valueList"></param>
        internal void RalriRexAddListProperty(List<IfcProperty> propertySet, string propertyName, List<RalriRexRoot> valueList)
        {
            // Like the enumerated helper, the values are wrapped one by one, so clearing the
            // caller's list afterwards does not affect this property.
            IfcPropertyListValue listValue = new IfcPropertyListValue();
            listValue.Name = propertyName;
            foreach (RalriRexRoot value in valueList)
            {
                listValue.ListValues.Add(new IfcValue(value));
            }
            AddToDictionary(listValue);
            propertySet.Add(listValue);
        }

        /// <summary>
        /// Add a curve as a table property (x = defining values, y = defined values).
        /// </summary>
        /// <param name="propertySet"></param>
        /// <param name="propertyName"></param>
        /// <param name="xValues"></param>
        /// <param name="yValues"></param>
        /// <param name="interpolation"></param>
        internal void RalriRexAddCurveProperty(List<IfcProperty> propertySet, string propertyName, List<IfcValue> xValues, List<IfcValue> yValues,
            IfcCurveInterpolationEnum interpolation = IfcCurveInterpolationEnum.LOG_LOG)
        {
            // The x values become DefiningValues and the y values DefinedValues. The interpolation
            // defaults to LOG_LOG.
            IfcPropertyTableValue curve = new IfcPropertyTableValue();
            curve.Name = propertyName;
            curve.DefiningValues = xValues;
            curve.DefinedValues = yValues;
            curve.CurveInterpolation = interpolation;
            AddToDictionary(curve);
            propertySet.Add(curve);
        }

        /// <summary>
        /// Geberal function to add an Si unit. Range contains all possible entries.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="unit"></param>
        /// <param name="prefix"></param>
        /// <returns>A IfcSiUnit</returns>
        internal IfcSIUnit RalriRexAddSIunit(IfcUnitEnum name, IfcSIUnitName unit, IfcSIPrefix? prefix = null)
        {
            // The prefix is set only when supplied. Leaving it out gives the unprefixed unit, as
            // used for every entry of the unit assignment.
            IfcSIUnit iFcSIUnit = new IfcSIUnit();
            iFcSIUnit.UnitType = name;
            iFcSIUnit.Name = unit;
            if (prefix.HasValue)
            {
                iFcSIUnit.Prefix = prefix;
            }
            AddToDictionary(iFcSIUnit);
            return iFcSIUnit;
        }

        /// <summary>
        /// Add standarised Ifc property set.
        /// </summary>
        /// <param name="owner">Project ownerHistory</param>
        /// <param name="propertySetOpenModel">If defining as a 'set of sets': include this set of sets also.</param>
        /// <param name="propertySetName">General descriptive name</param>
        /// <returns></returns>
        internal IfcPropertySet RalriRexAddPropertySet(IfcOwnerHistory owner, List<IfcPropertySetDefinition> propertySetOpenModel, string propertySetName)
        {
            // Each set is registered with a generated GlobalId. It is attached to the given list
            // only when one is passed, otherwise the caller must link it through an
            // IfcRelDefinesByProperties.
            IfcPropertySet ifcPropertySet = new IfcPropertySet();
            AddToDictionary(ifcPropertySet);
            ifcPropertySet.GlobalId = FebGuid.CreateIfcGuid(null);
            ifcPropertySet.OwnerHistory = owner;
            ifcPropertySet.Name = propertySetName;
            if (propertySetOpenModel != null)
            {
                propertySetOpenModel.Add(ifcPropertySet);
            }
            return ifcPropertySet;
        }
        #endregion

        /// <summary>
        /// Export main and sub distribution boards. Only sub branch and junction boxes has no protective devices.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="localPlacement"></param>
        /// <param name="axis2Placement3D"></param>
        /// <param name="shapeRepresentation"></param>
        /// <param name="elementsContainedInStorey"></param>
        /// <param name="electricalSystem"></param>
        /// <param name="electricalDistributionBoard"></param>
        /// <param name="flowControllOlpd"></param>
        /// <param name="electricalDistributionBoardItems"></param>
        /// <param name="plant"></param>
        /// <param name="distributor"></param>
        public void RalriRexExportDistributor(
            IfcOwnerHistory ownerHistory,
            IfcLocalPlacement localPlacement,
            IfcAxis2Placement3D axis2Placement3D,
            IfcShapeRepresentation shapeRepresentation,
            IfcRelContainedInSpatialStructure elementsContainedInStorey,
            IfcDistributionSystem electricalSystem,
            IfcElectricDistributionBoard electricalDistributionBoard,
            IfcFlowController flowControllOlpd,
            IfcRelAggregates electricalDistributionBoardItems,
            FebDokPlant plant,
            CircuitDistributor distributor)
        {
            // A group node writes nothing onto the board object, and the board is not added to the
            // storey containment again.
            if (!(distributor is MelmeVik.GroupNode))
            {
                electricalDistributionBoard.GlobalId = ((MelmeVik.FebObject)distributor).Guid;
                electricalDistributionBoard.OwnerHistory = ownerHistory;
                electricalDistributionBoard.Description = ((MelmeVik.FebObject)distributor).Description;
                electricalDistributionBoard.Tag = ((MelmeVik.FebObject)distributor).ReferenceDesignation;
                electricalDistributionBoard.Name = ((MelmeVik.FebObject)distributor).ReferenceDesignation;
                elementsContainedInStorey.RelatedElements.Add(electricalDistributionBoard);
            }

            // A type relation is registered for every distributor, but only non-group distributors
            // give it identity and relate their board to it.
            IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();            // The generic type
            AddToDictionary(relDefinesByType);
            if (!(distributor is MelmeVik.GroupNode))
            {
                relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
                relDefinesByType.OwnerHistory = ownerHistory;
                relDefinesByType.RelatedObjects.Add(electricalDistributionBoard);
            }


            // Distribution boards and branch nodes both get a distribution board type carrying the
            // common device set, built from the distributor's load data.
            if (distributor is MelmeVik.DistributionBoard || distributor is MelmeVik.BranchNode)
            {
                IfcElectricDistributionBoardType electricalDistributionBoardType = new IfcElectricDistributionBoardType();                        // Type
                AddToDictionary(electricalDistributionBoardType);
                electricalDistributionBoardType.GlobalId = FebGuid.CreateIfcGuid(null);
                electricalDistributionBoardType.OwnerHistory = ownerHistory;
                electricalDistributionBoardType.PredefinedType = IfcElectricDistributionBoardTypeEnum.DISTRIBUTIONBOARD;
                relDefinesByType.RelatingType = electricalDistributionBoardType;
                RalriRexExport_Pset_ElectricalDeviceTypeCommon(ownerHistory, electricalDistributionBoardType.HasPropertySets, distributor);
                if ((MelmeVik.CircuitTermination)distributor == plant.StartDistributionBoard) // The supply network is attached to the start distribution board
                {
                    RalriRexExportSupplyNetwork(ownerHistory, electricalDistributionBoard, plant);
                }

                // Ifc electricdistribution board PSet
                IfcPropertySet electricalDistributionBoardOccurrenceProperty = RalriRexAddPropertySet(ownerHistory, null, "Pset_ElectricDistributionBoardOccurrence");
                RalriRexAddSingleProperty(electricalDistributionBoardOccurrenceProperty.HasProperties, "IsMain", new IfcBoolean((MelmeVik.CircuitTermination)distributor == plant.StartDistributionBoard));
                RalriRexAddSingleProperty(electricalDistributionBoardOccurrenceProperty.HasProperties, "IsSkilledOperator", new IfcBoolean(DistributionBoardOperation.IsSkilledOperated(distributor.DistributionBoardOperation)));

                IfcRelDefinesByProperties electricalDistributionBoardOccurenceDefinesByProperties = new IfcRelDefinesByProperties();
                AddToDictionary(electricalDistributionBoardOccurenceDefinesByProperties);
                electricalDistributionBoardOccurenceDefinesByProperties.GlobalId = FebGuid.CreateIfcGuid(null);
                electricalDistributionBoardOccurenceDefinesByProperties.OwnerHistory = ownerHistory;
                electricalDistributionBoardOccurenceDefinesByProperties.RelatingPropertyDefinition = electricalDistributionBoardOccurrenceProperty;
                electricalDistributionBoardOccurenceDefinesByProperties.RelatedObjects.Add(electricalDistributionBoard);
            }
            else if (distributor is MelmeVik.JunctionBox)
            {
                // The junction box usage decides the type class. Only SocketOutlet sets a
                // PredefinedType, as a power outlet.
                IfcDistributionFlowElementType distributionFlowElementType = null;
                switch (((JunctionBox)distributor).JunctionBoxUsage)
                {
                    case JunctionBoxLoadTypeEnum.JunctionBox:
                        distributionFlowElementType = new IfcJunctionBoxType();
                        break;
                    case JunctionBoxLoadTypeEnum.Switch:
                        distributionFlowElementType = new IfcSwitchingDeviceType();
                        break;
                    case JunctionBoxLoadTypeEnum.SocketOutlet:
                        distributionFlowElementType = new IfcOutletType();
                        ((IfcOutletType)distributionFlowElementType).PredefinedType = IfcOutletTypeEnum.POWEROUTLET;
                        break;
                    case JunctionBoxLoadTypeEnum.Luminaire:
                        distributionFlowElementType = new IfcLightFixtureType();
                        break;
                    case JunctionBoxLoadTypeEnum.Heater:
                        distributionFlowElementType = new IfcSpaceHeaterType();
                        break;
                }
                distributionFlowElementType.GlobalId = FebGuid.CreateIfcGuid(null);
                distributionFlowElementType.OwnerHistory = ownerHistory;
                relDefinesByType.RelatingType = distributionFlowElementType;
                // The type is registered after it is linked, which is fine because the dictionary
                // holds references.
                AddToDictionary(distributionFlowElementType);
                RalriRexExport_Pset_ElectricalDeviceTypeCommon(ownerHistory, distributionFlowElementType.HasPropertySets, distributor);
            }


            // The items relation is created for every distributor but registered only at the end,
            // once it is known to hold any related objects.
            IfcRelAggregates distributorItemsRelationship = new IfcRelAggregates();
            if (!(distributor is MelmeVik.GroupNode))
            {
                distributorItemsRelationship.GlobalId = FebGuid.CreateIfcGuid(null);
                distributorItemsRelationship.OwnerHistory = ownerHistory;
                distributorItemsRelationship.RelatingObject = electricalDistributionBoard;
                // The overload protective device above this distributor is passed in by the
                // caller. It is null for the start board.
                if (flowControllOlpd != null)
                {
                    distributorItemsRelationship.RelatedObjects.Add(flowControllOlpd);
                }
                // Only a distribution board can carry a surge protective device. It is exported
                // and listed among the board's items.
                if (distributor is DistributionBoard && (distributor as MelmeVik.DistributionBoard).ProtectedBySPD != null)
                {
                    IfcProtectiveDevice protectiveDevice = RalriRexExportCircuitSPD(ownerHistory, localPlacement, axis2Placement3D, shapeRepresentation, elementsContainedInStorey, (distributor as MelmeVik.DistributionBoard).ProtectedBySPD);
                    distributorItemsRelationship.RelatedObjects.Add(protectiveDevice);
                }
            }
            else
            {
                // A group node reuses the caller's items relation instead of creating its own.
                distributorItemsRelationship = electricalDistributionBoardItems;
            }

            // A distributor without circuits skips this block, so no circuit aggregation is
            // registered for it.
            if (distributor.DbCircuits.Count > 0)
            {
                // Any connected circuits exported first because this provides relations specific to circuits.
                IfcRelAggregates electricalDistributionElementRelationship = new IfcRelAggregates();
                AddToDictionary(electricalDistributionElementRelationship);
                electricalDistributionElementRelationship.GlobalId = FebGuid.CreateIfcGuid(null);
                electricalDistributionElementRelationship.OwnerHistory = ownerHistory;
                electricalDistributionElementRelationship.RelatingObject = electricalSystem;
                foreach (FebCircuit febCircuit in distributor.DbCircuits)
                {
                    // Circuits ending in a distributed load are skipped here, so
                    // RalriRexExportCircuit is never called for them.
                    if (!(febCircuit.CircuitTerminator is MelmeVik.CircuitDistributedLoad))
                    {
                        // The caller's electricalDistributionBoardItems is passed on, not the
                        // distributorItemsRelationship built above.
                        RalriRexExportCircuit(
                            ownerHistory,           
                            localPlacement,
                            axis2Placement3D,
                            shapeRepresentation,
                            elementsContainedInStorey,
                            electricalDistributionBoard,
                            electricalDistributionBoardItems,
                            electricalDistributionElementRelationship,
                            plant,
                            distributor,
                            febCircuit
                            );
                    }
                }
            }


            // Ifc allows distributors without circuits, e.g. dead end dumby distributors.
            if (!(distributor is MelmeVik.JunctionBox))
            {
                // The items relation is registered only for non-junction, non-group distributors
                // that hold at least one item.
                if (distributorItemsRelationship.RelatedObjects.Count > 0)      // Brand new distributor has no circuits and is therfore not exportet.
                {
                    if (!(distributor is MelmeVik.GroupNode))                       // Do not export GroupNode distributorItemsRelationship
                    {
                        AddToDictionary(distributorItemsRelationship);           // distributor children e.g. OLPD and SPD
                    }
                }
            }
        }

        /// <summary>
        /// Export the IFC protective device type of an article code. Circuit specific settings are handled in a separate function.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="pda"></param>
        /// <param name="articleCode">0 = 1P, 1 = 2P, 2 = 3P, 3 = 4P, 4 = 1PN, 5 = 3PN</param>
        /// <param name="guid"></param>
        /// <param name="detaileddata"></param>
        /// <param name="breakerUnit"></param>
        /// <param name="trippingUnit"></param>
        public void RalriRexExportProtectiveDevice(
            IfcOwnerHistory ownerHistory,
            ProtectiveDeviceApplied pda,
            int articleCode,
            string guid,
            bool detaileddata,
            IfcProtectiveDeviceType breakerUnit,
            IfcProtectiveDeviceTrippingUnitType trippingUnit)
        {
            IfcIdentifier artNo;
            IfcIdentifier eanNo;

            // The type takes the guid chosen by CreateIfcObjects. Only the first article code of a
            // device carries the device's own Guid.
            IfcProtectiveDeviceType protectiveDeviceType = new IfcProtectiveDeviceType();
            AddToDictionary(protectiveDeviceType);
            protectiveDeviceType.GlobalId = guid;
            protectiveDeviceType.OwnerHistory = ownerHistory;
            // MCB devices are USERDEFINED, with ElementType RCBO or MCB. Fuses become
            // FUSEDISCONNECTOR, and every other breaker class becomes CIRCUITBREAKER.
            if (BreakerClassEnumStatic.IsMCB(pda.BreakerClass))
            {
                protectiveDeviceType.PredefinedType = IfcProtectiveDeviceTypeEnum.USERDEFINED;
                if (TrippingClass.IsRCBO(pda.TrippingClass))
                {
                    protectiveDeviceType.ElementType = "RCBO";
                }
                else
                {
                    protectiveDeviceType.ElementType = "MCB";
                }
            }
            else if (BreakerClassEnumStatic.IsFuse(pda.BreakerClass))
            {
                protectiveDeviceType.PredefinedType = IfcProtectiveDeviceTypeEnum.FUSEDISCONNECTOR;
            }
            else
            {
                protectiveDeviceType.PredefinedType = IfcProtectiveDeviceTypeEnum.CIRCUITBREAKER;
            }

            IfcPropertySet pSetDeviceCommon = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ElectricalDeviceCommon");
            // The lower bound is the protection rating and the upper bound the breaker unit's
            // rating.
            RalriRexAddBoundedProperty(pSetDeviceCommon.HasProperties, "RatedCurrent",
                new IfcElectricCurrentMeasure(pda.RatedInProtection), new IfcElectricCurrentMeasure(pda.BreakerUnit.RatedIn));
            // The voltage range runs from the breaker unit's Un to its Umax.
            RalriRexAddBoundedProperty(pSetDeviceCommon.HasProperties, "RatedVoltage",
                new IfcElectricVoltageMeasure(pda.BreakerUnit.Un), new IfcElectricVoltageMeasure(pda.BreakerUnit.Umax));
            // Article codes 0 to 3 are written as pole counts 1 to 4, and codes 4 (1PN) and 5 (3PN)
            // as 2 and 4; for example, code 2 (3P) gives 3.
            RalriRexAddSingleProperty(pSetDeviceCommon.HasProperties, "NumberOfPoles", new IfcInteger(articleCode == 4 ? 2 : articleCode == 5 ? 4 : articleCode + 1));

            IfcPropertySet pSetManufacturer = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ManufacturerTypeInformation");
            RalriRexAddSingleProperty(pSetManufacturer.HasProperties, "Manufacturer", new IfcLabel(pda.Manufacturer));
            // Article numbers are added only when detaileddata is false. The article code picks
            // the pole variant, and any code outside 1 to 5 falls back to 1P.
            if (!detaileddata)
            {
                switch (articleCode)
                {
                    case 1: artNo = pda.ArtNo2p; eanNo = pda.EanNo2p; break;
                    case 2: artNo = pda.ArtNo3p; eanNo = pda.EanNo3p; break;
                    case 3: artNo = pda.ArtNo4p; eanNo = pda.EanNo4p; break;
                    case 4: artNo = pda.ArtNo1pN; eanNo = pda.EanNo1pN; break;
                    case 5: artNo = pda.ArtNo3pN; eanNo = pda.EanNo3pN; break;
                    default: artNo = pda.ArtNo1p; eanNo = pda.EanNo1p; break;
                }
                if (string.IsNullOrWhiteSpace(artNo))           // Fill out with ean no in case article not defined.
                {
                    artNo = eanNo;
                }
                if (!string.IsNullOrWhiteSpace(artNo))           // Add in case artile no is available.
                {
                    RalriRexAddSingleProperty(pSetManufacturer.HasProperties, "ArticleNumber", artNo);
                }
            }

            // The model reference joins the breaker type, rated current, performance class,
            // protection rating and tripping unit type, in that order.
            IfcLabel protectiveDeviceModel = new IfcLabel(pda.BreakerUnit.Type + " ");
            protectiveDeviceModel += pda.BreakerUnit.RatedIn.ToString(2) + " A, ";
            protectiveDeviceModel += pda.PerformanceClass + " ";
            protectiveDeviceModel += pda.RatedInProtection.ToString(2) + " A, ";
            protectiveDeviceModel += pda.TrippingUnit.Type;
            RalriRexAddSingleProperty(pSetManufacturer.HasProperties, "ModelReference", protectiveDeviceModel);

            // The type name is the model reference prefixed with the breaker unit's manufacturer.
            protectiveDeviceModel = (pda.BreakerUnit.Manufacturer + " " + protectiveDeviceModel);
            protectiveDeviceType.Name = protectiveDeviceModel;


            // The relation starts with no related objects. RalriRexExportCircuitProtectiveDevice
            // later adds each device occurrence of this article code.
            IfcRelDefinesByType protectiveDeviceTypeAssignment = new IfcRelDefinesByType();
            AddToDictionary(protectiveDeviceTypeAssignment);
            protectiveDeviceTypeAssignment.GlobalId = FebGuid.CreateIfcGuid(null);
            protectiveDeviceTypeAssignment.OwnerHistory = ownerHistory;
            protectiveDeviceTypeAssignment.RelatingType = protectiveDeviceType;
            // One type relation is stored per article code. RalriRexExportCircuitProtectiveDevice
            // finds it again through GetArticleNumberIndex.
            pda.StepIds.Add(articleCode, protectiveDeviceTypeAssignment.StepId);      // Note for each article code (1p, 2p, ..)

            // Export the breaker unit (and tripping unit)
            if (detaileddata && breakerUnit != null && trippingUnit != null)
            {
                // Built only in detailed mode when both units are present, this aggregation puts
                // the shared breaker and tripping unit types under this device type.
                IfcRelAggregates aggregates = new IfcRelAggregates();
                aggregates.GlobalId = FebGuid.CreateIfcGuid(null);
                aggregates.OwnerHistory = ownerHistory;
                aggregates.RelatingObject = protectiveDeviceType;
                aggregates.RelatedObjects.Add(breakerUnit);
                aggregates.RelatedObjects.Add(trippingUnit);
            }
        }

        /// <summary>
        /// This function exports the FEB protective device breaker units to the IFC-file
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="bu"></param>
        /// <param name="articleCode"></param>
        /// <returns></returns>
        public IfcProtectiveDeviceType RalriRexExportBreakerUnit(IfcOwnerHistory ownerHistory, IBreakerUnit bu, int articleCode)
        {
            // These lists are reused for each curve and name list in this method and cleared
            // before each use.
            List<IfcValue> rowValues = new List<IfcValue>();
            List<IfcValue> listOfxValues = new List<IfcValue>();
            List<RalriRexRoot> nameList = new List<RalriRexRoot>();

            // The GlobalId comes from the breaker unit, matching the Guid key used by the
            // dictionary in CreateIfcObjects.
            IfcProtectiveDeviceType protectiveDeviceType = new IfcProtectiveDeviceType();
            AddToDictionary(protectiveDeviceType);
            protectiveDeviceType.GlobalId = bu.Guid;
            protectiveDeviceType.OwnerHistory = ownerHistory;
            protectiveDeviceType.PredefinedType = IfcProtectiveDeviceTypeEnum.USERDEFINED;
            protectiveDeviceType.ElementType = "BreakerUnit";

            // For the breaker unit the model reference holds only its type and rated current, and
            // the Name adds the manufacturer.
            IfcPropertySet pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ManufacturerTypeInformation");
            RalriRexAddSingleProperty(pset.HasProperties, "Manufacturer", new IfcLabel(bu.Manufacturer));
            IfcLabel protectiveDeviceModel = new IfcLabel(bu.Type + " ");
            protectiveDeviceModel += bu.RatedIn.ToString(2) + " A, ";
            RalriRexAddSingleProperty(pset.HasProperties, "ModelReference", protectiveDeviceModel);
            protectiveDeviceModel = (bu.Manufacturer + " " + protectiveDeviceModel);
            protectiveDeviceType.Name = protectiveDeviceModel;

            pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitTypeCommon_FEBDOK");
            RalriRexAddSingleProperty(pset.HasProperties, "Standard", new IfcLabel(bu.Standard));
            RalriRexAddSingleProperty(pset.HasProperties, "UseInDiscrimination", new IfcBoolean(bu.DiscriminationUse));
            RalriRexAddSingleProperty(pset.HasProperties, "UltimateRatedCurrent", new IfcElectricCurrentMeasure(bu.RatedIn));
            RalriRexAddSingleProperty(pset.HasProperties, "RatedVoltageVoltage", new IfcElectricVoltageMeasure(bu.Un));
            RalriRexAddSingleProperty(pset.HasProperties, "MaximumVoltage", new IfcElectricVoltageMeasure(bu.Umax));
            RalriRexAddSingleProperty(pset.HasProperties, "CurrentLimitingDevice", new IfcBoolean(bu.LimitingDevice));
            // ApplicableForIT is the negation of NotForUseInIT.
            RalriRexAddSingleProperty(pset.HasProperties, "ApplicableForIT", new IfcBoolean(!bu.NotForUseInIT));
            // Each country flag adds its code, so a unit available in NO and SE writes AvailableIn
            // with those two values.
            if (bu.AvailableInDK)
            {
                nameList.Add(new IfcLabel("DK"));
            }
            if (bu.AvailableInFI)
            {
                nameList.Add(new IfcLabel("Fi"));
            }
            if (bu.AvailableInNO)
            {
                nameList.Add(new IfcLabel("NO"));
            }
            if (bu.AvailableInSE)
            {
                nameList.Add(new IfcLabel("SE"));
            }
            if (bu.AvailableInUK)
            {
                nameList.Add(new IfcLabel("UK"));
            }
            RalriRexAddEnumeratedProperties(pset.HasProperties, "AvailableIn", nameList);
            // The list is cleared after each enumerated property. This is possible because the
            // helper has already wrapped the values.
            nameList.Clear();
            if (bu.ObsoleteDK)
            {
                nameList.Add(new IfcLabel("DK"));
            }
            if (bu.ObsoleteFI)
            {
                nameList.Add(new IfcLabel("Fi"));
            }
            if (bu.ObsoleteNO)
            {
                nameList.Add(new IfcLabel("NO"));
            }
            if (bu.ObsoleteSE)
            {
                nameList.Add(new IfcLabel("SE"));
            }
            if (bu.ObsoleteUK)
            {
                nameList.Add(new IfcLabel("UK"));
            }
            RalriRexAddEnumeratedProperties(pset.HasProperties, "ObsoleteIn", nameList);
            nameList.Clear();
            if (bu.ExistAs1p)
            {
                nameList.Add(new IfcLabel("1P"));
            }
            if (bu.ExistAs2p)
            {
                nameList.Add(new IfcLabel("2P"));
            }
            if (bu.ExistAs3p)
            {
                nameList.Add(new IfcLabel("3P"));
            }
            if (bu.ExistAs4p)
            {
                nameList.Add(new IfcLabel("4P"));
            }
            if (bu.ExistAs1pN)
            {
                nameList.Add(new IfcLabel("1PN"));
            }
            if (bu.ExistAs3pN)
            {
                nameList.Add(new IfcLabel("3PN"));
            }
            RalriRexAddEnumeratedProperties(pset.HasProperties, "PolesAvailable", nameList);

            // Each entry in BUIcs gets a new set named after the breaker class. The short-circuit
            // values are multiplied by 1000, so 6 writes 6000 in the declared current unit.
            if (bu.BUIcs != null)
            {
                foreach (IBreakerUnitIc value in bu.BUIcs)
                {
                    switch (bu.BreakerClass)
                    {
                        case BreakerClassEnum.MCB:
                            pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitTypeMCB");
                            RalriRexAddSingleProperty(pset.HasProperties, "ICU60947", new IfcElectricCurrentMeasure(1000 * value.Icw));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICS60947", new IfcElectricCurrentMeasure(1000 * value.Icm));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICN60898", new IfcElectricCurrentMeasure(1000 * value.Icu));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICS60898", new IfcElectricCurrentMeasure(1000 * value.Ics));
                            break;

                        case BreakerClassEnum.MCCB:
                            pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceTypeCircuitBreaker");
                            RalriRexAddSingleProperty(pset.HasProperties, "ICW60947", new IfcElectricCurrentMeasure(1000 * value.Icw));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICM60947", new IfcElectricCurrentMeasure(1000 * value.Icm));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICU60947", new IfcElectricCurrentMeasure(1000 * value.Icu));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICS60947", new IfcElectricCurrentMeasure(1000 * value.Ics));
                            nameList.Clear();
                            nameList.Add(new IfcLabel(value.PerformanceClass));
                            RalriRexAddListProperty(pset.HasProperties, "PerformanceClasses", nameList);
                            break;

                        case BreakerClassEnum.MotorProtection:
                            pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitTypeMotorProtection");
                            RalriRexAddSingleProperty(pset.HasProperties, "ICW60947", new IfcElectricCurrentMeasure(1000 * value.Icw));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICM60947", new IfcElectricCurrentMeasure(1000 * value.Icm));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICU60947", new IfcElectricCurrentMeasure(1000 * value.Icu));
                            RalriRexAddSingleProperty(pset.HasProperties, "ICS60947", new IfcElectricCurrentMeasure(1000 * value.Ics));
                            nameList.Clear();
                            nameList.Add(new IfcLabel(value.PerformanceClass));
                            RalriRexAddListProperty(pset.HasProperties, "PerformanceClasses", nameList);
                            break;

                        // Fuses get a single breaking capacity value and a fixed fuse disconnector
                        // type label.
                        case BreakerClassEnum.Fuse:
                            pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceTypeFuseDisconnector");
                            RalriRexAddSingleProperty(pset.HasProperties, "IC60269", new IfcElectricCurrentMeasure(1000 * value.Icu));
                            nameList.Clear();
                            nameList.Add(new IfcLabel("HCR"));
                            RalriRexAddListProperty(pset.HasProperties, "FuseDisconnectorType", nameList);
                            break;
                    }
                    // VoltageLevel goes into whichever set was created last. For a breaker class
                    // the switch does not handle, no new set is made and the value joins the set
                    // created before.
                    nameList.Clear();
                    nameList.Add(new IfcLabel("U" + value.Uoperational.ToString(0)));
                    RalriRexAddEnumeratedProperties(pset.HasProperties, "VoltageLevel", nameList);

                }
            }

            // Add single values on breaker unit type level
            if (bu.BUEans != null)
            {
                foreach (IBreakerUnitEan value in bu.BUEans)
                {
                    // Each EAN record yields six sets, one per article code. Each carries the
                    // record's optional values followed by that code's pole code, article number
                    // and trade item number.
                    for (int acode = 0; acode < 6; acode++)
                    {
                        pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitArticleNumbers_FEBDOK");
                        if (!string.IsNullOrWhiteSpace(value.PerformanceClass))
                        {
                            RalriRexAddSingleProperty(pset.HasProperties, "PerformanceClass", new IfcLabel(value.PerformanceClass));
                        }
                        if (value.RatedInProtection > 0)
                        {
                            RalriRexAddSingleProperty(pset.HasProperties, "NominalCurrent", new IfcElectricCurrentMeasure(value.RatedInProtection));
                        }
                        if (value.PowerLoss > 0)
                        {
                            RalriRexAddSingleProperty(pset.HasProperties, "PowerLoss", new IfcPowerMeasure(value.PowerLoss));
                        }
                        switch (acode)
                        {
                            case 1:
                                RalriRexAddSingleProperty(pset.HasProperties, "PoleCode", new IfcLabel("2P"));
                                RalriRexAddSingleProperty(pset.HasProperties, "ArticeNumber", new IfcLabel(value.ArtNo2p));
                                RalriRexAddSingleProperty(pset.HasProperties, "GlobalTradeItemNumber", new IfcLabel(value.EanNo2p));
                                break;
                            case 2:
                                RalriRexAddSingleProperty(pset.HasProperties, "PoleCode", new IfcLabel("3P"));
                                RalriRexAddSingleProperty(pset.HasProperties, "ArticeNumber", new IfcLabel(value.ArtNo3p));
                                RalriRexAddSingleProperty(pset.HasProperties, "GlobalTradeItemNumber", new IfcLabel(value.EanNo3p));
                                break;
                            case 3:
                                RalriRexAddSingleProperty(pset.HasProperties, "PoleCode", new IfcLabel("4P"));
                                RalriRexAddSingleProperty(pset.HasProperties, "ArticeNumber", new IfcLabel(value.ArtNo4p));
                                RalriRexAddSingleProperty(pset.HasProperties, "GlobalTradeItemNumber", new IfcLabel(value.EanNo4p));
                                break;
                            case 4:
                                RalriRexAddSingleProperty(pset.HasProperties, "PoleCode", new IfcLabel("1PN"));
                                RalriRexAddSingleProperty(pset.HasProperties, "ArticeNumber", new IfcLabel(value.ArtNo1pN));
                                RalriRexAddSingleProperty(pset.HasProperties, "GlobalTradeItemNumber", new IfcLabel(value.EanNo1pN));
                                break;
                            case 5:
                                RalriRexAddSingleProperty(pset.HasProperties, "PoleCode", new IfcLabel("3PN"));
                                RalriRexAddSingleProperty(pset.HasProperties, "ArticeNumber", new IfcLabel(value.ArtNo3pN));
                                RalriRexAddSingleProperty(pset.HasProperties, "GlobalTradeItemNumber", new IfcLabel(value.EanNo3pN));
                                break;
                            default:
                                RalriRexAddSingleProperty(pset.HasProperties, "PoleCode", new IfcLabel("1P"));
                                RalriRexAddSingleProperty(pset.HasProperties, "ArticeNumber", new IfcLabel(value.ArtNo1p));
                                RalriRexAddSingleProperty(pset.HasProperties, "GlobalTradeItemNumber", new IfcLabel(value.EanNo1p));
                                break;
                        }
                    }
                }
            }


            // Export the I2t curve definitions
            if (bu.Curves_I2t != null)
            {
                // A fuse gets breaking and melting curves in one set. Other breaker classes get a
                // single curve set with voltage level and nominal current.
                foreach (IProtectiveDeviceCurve value in bu.Curves_I2t)
                {
                    if (BreakerClassEnumStatic.IsFuse(bu.BreakerClass))
                    {
                        pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitI2TFuseCurve");
                        nameList.Clear();
                        nameList.Add(new IfcLabel("U" + value.Uoperational.ToString(0)));
                        RalriRexAddEnumeratedProperties(pset.HasProperties, "VoltageLevel", nameList);
                        //    Nomenclatur is Base on Ifc -> I2t/ImaxI => X-values = I and Y-values = I2T
                        if (value.Curve.Count > 0)
                            {
                            // X values are written as currents and Y values as plain reals.
                            rowValues.Clear();
                            listOfxValues.Clear();
                            foreach (CurvePoint cpvalue in value.Curve)
                            {
                                rowValues.Add(new IfcElectricCurrentMeasure(cpvalue.X));
                                listOfxValues.Add(new IfcReal(cpvalue.Y));
                            }
                            RalriRexAddCurveProperty(pset.HasProperties, "BreakerUnitFuseBreakingingCurve", rowValues, listOfxValues, IfcCurveInterpolationEnum.LOG_LOG);
                        }
                        // The melting curve is written only when it has points. An empty curve
                        // leaves the set with the breaking curve alone.
                        if (value.MeltingCurve.Count > 0)
                        {
                            rowValues.Clear();
                            listOfxValues.Clear();

                            foreach (CurvePoint cpvalue in value.MeltingCurve)
                            {
                                rowValues.Add(new IfcElectricCurrentMeasure(cpvalue.X));
                                listOfxValues.Add(new IfcReal(cpvalue.Y));
                            }
                            RalriRexAddCurveProperty(pset.HasProperties, "BreakerUnitFuseMeltingCurve", rowValues, listOfxValues, IfcCurveInterpolationEnum.LOG_LOG);
                        }


                    }
                    else
                    {
                        pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitI2TCurve");
                        nameList.Clear();
                        nameList.Add(new IfcLabel("U" + value.Uoperational.ToString(0)));
                        RalriRexAddEnumeratedProperties(pset.HasProperties, "VoltageLevel", nameList);
                        nameList.Clear();
                        nameList.Add(new IfcElectricCurrentMeasure(value.RatedInProtection));
                        RalriRexAddEnumeratedProperties(pset.HasProperties, "NominalCurrent", nameList);

                        //Nomenclatur is Base on Ifc -> I2t/ImaxI => X-values = I and Y-values = I2T
                        if (value.Curve.Count > 0)
                        {
                            rowValues.Clear();
                            listOfxValues.Clear();
                            foreach (CurvePoint cpvalue in value.Curve)
                            {
                                rowValues.Add(new IfcElectricCurrentMeasure(cpvalue.X));
                                listOfxValues.Add(new IfcReal(cpvalue.Y));
                            }
                            RalriRexAddCurveProperty(pset.HasProperties, "BreakerUnitCurve", rowValues, listOfxValues, IfcCurveInterpolationEnum.LOG_LOG);
                        }

                    }
                }
            }

            // The IpI curve writes both axes as currents and uses the same set name as the
            // non-fuse I2t curve.
            if (bu.Curves_IpI != null)
            {
                foreach (IProtectiveDeviceCurve value in bu.Curves_IpI)
                {
                    pset = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitI2TCurve");
                    nameList.Clear();
                    nameList.Add(new IfcLabel("U" + value.Uoperational.ToString(0)));
                    RalriRexAddEnumeratedProperties(pset.HasProperties, "VoltageLevel", nameList);
                    nameList.Clear();
                    nameList.Add(new IfcElectricCurrentMeasure(value.RatedInProtection));
                    RalriRexAddEnumeratedProperties(pset.HasProperties, "NominalCurrent", nameList);

                    if (value.Curve.Count > 0)
                    {
                        rowValues.Clear();
                        listOfxValues.Clear();
                        foreach (CurvePoint cpvalue in value.Curve)
                        {
                            rowValues.Add(new IfcElectricCurrentMeasure(cpvalue.X));
                            listOfxValues.Add(new IfcElectricCurrentMeasure(cpvalue.Y));
                        }
                        RalriRexAddCurveProperty(pset.HasProperties, "BreakerUnitIPICurve", rowValues, listOfxValues, IfcCurveInterpolationEnum.LOG_LOG);
                    }
                }
            }
            return protectiveDeviceType;
        }

        /// <summary>
        /// This function exports the FEB protective device tripping unit to the IFC-file.
        /// One could say: tripping unit = relais, mounted inside a breaker unit.
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="tu"></param>
        /// <param name="articleCode"></param>
        /// <returns></returns>
        public IfcProtectiveDeviceTrippingUnitType RalriRexExportTrippingUnit(IfcOwnerHistory ownerHistory, ITrippingUnit tu, int articleCode)
        {
            List<RalriRexRoot> nameList = new List<RalriRexRoot>();
            List<IfcValue> rowValues = new List<IfcValue>();
            List<IfcValue> listOfxValues = new List<IfcValue>();

            // The GlobalId comes from the tripping unit, matching the Guid key used for reuse in
            // CreateIfcObjects.
            IfcProtectiveDeviceTrippingUnitType protectiveDeviceTrippingUnitType = new IfcProtectiveDeviceTrippingUnitType();
            AddToDictionary(protectiveDeviceTrippingUnitType);
            protectiveDeviceTrippingUnitType.GlobalId = tu.Guid;
            protectiveDeviceTrippingUnitType.OwnerHistory = ownerHistory;
            // Electronic units are ELECTRONIC. Otherwise an I5 of 0 or less gives THERMAL and a
            // positive I5 gives ELECTROMAGNETIC.
            if (TrippingClass.IsElectronic(tu.TrippingClass))
            {
                protectiveDeviceTrippingUnitType.PredefinedType = IfcProtectiveDeviceTrippingUnitTypeEnum.ELECTRONIC;
            }
            else if (tu.ThermalMagnetic.I5 <= 0)
            {
                protectiveDeviceTrippingUnitType.PredefinedType = IfcProtectiveDeviceTrippingUnitTypeEnum.THERMAL;
            }
            else
            {
                protectiveDeviceTrippingUnitType.PredefinedType = IfcProtectiveDeviceTrippingUnitTypeEnum.ELECTROMAGNETIC;
            }
            IfcLabel letter;
            // The tripping class maps to a code label, used later as the tripping unit type value.
            // Any class not listed falls back to MCB.
            switch (tu.TrippingClass)
            {
                case TrippingClassEnum.RCBO: letter = "MCB_RCD"; break;
                case TrippingClassEnum.MCBOverload: letter = "MCB_OL"; break;
                case TrippingClassEnum.ThermalMagneticStandard: letter = "TMP_STD"; break;
                case TrippingClassEnum.ThermalMagneticShortCircuit: letter = "TMP_SC"; break;
                case TrippingClassEnum.ElectronicStandard: letter = "EP_STD"; break;
                case TrippingClassEnum.ElectronicShortCircuit: letter = "EP_SC"; break;
                case TrippingClassEnum.ElectronicTimeDelayed: letter = "EP_TIMEDELAYED"; break;
                case TrippingClassEnum.ElectronicMotorProtection: letter = "EP_MP"; break;
                case TrippingClassEnum.ElectronicBimetal: letter = "EP_BM"; break;
                case TrippingClassEnum.Bimetal: letter = "TMP_BM"; break;
                case TrippingClassEnum.MotorProtection: letter = "TMP_MP"; break;
                case TrippingClassEnum.HRC: letter = "NH"; break;
                case TrippingClassEnum.Diazed: letter = "DIAZED"; break;
                case TrippingClassEnum.Neozed: letter = "NEOZED"; break;
                case TrippingClassEnum.Minized: letter = "MINIZED"; break;
                case TrippingClassEnum.Silized: letter = "SILIZED"; break;
                case TrippingClassEnum.EarthFaultRelease: letter = "EARTHFAULTRELEASE"; break;
                case TrippingClassEnum.SoftStarter: letter = "SOFTSTARTER"; break;
                default: letter = "MCB"; break;
            }

            IfcPropertySet propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ManufacturerTypeInformation");
            RalriRexAddSingleProperty(propertySet.HasProperties, "Manufacturer", new IfcLabel(tu.Manufacturer));
            RalriRexAddSingleProperty(propertySet.HasProperties, "ModelReference", new IfcLabel(tu.Type));

            propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingUnitTypeCommon");
            RalriRexAddSingleProperty(propertySet.HasProperties, "Standard", new IfcLabel(tu.Standard));
            RalriRexAddSingleProperty(propertySet.HasProperties, "UseInDiscrimination", new IfcBoolean(tu.DiscriminationUse));
            RalriRexAddSingleProperty(propertySet.HasProperties, "AtexVerified", new IfcBoolean(tu.AtexVerified));
            // Availability and obsolescence are written as country-code lists, in the same way as
            // for breaker units.
            if (tu.AvailableInDK)
            {
                nameList.Add(new IfcLabel("DK"));
            }
            if (tu.AvailableInFI)
            {
                nameList.Add(new IfcLabel("Fi"));
            }
            if (tu.AvailableInNO)
            {
                nameList.Add(new IfcLabel("NO"));
            }
            if (tu.AvailableInSE)
            {
                nameList.Add(new IfcLabel("SE"));
            }
            if (tu.AvailableInUK)
            {
                nameList.Add(new IfcLabel("UK"));
            }
            RalriRexAddEnumeratedProperties(propertySet.HasProperties, "AvailableIn", nameList);
            nameList.Clear();
            if (tu.ObsoleteDK)
            {
                nameList.Add(new IfcLabel("DK"));
            }
            if (tu.ObsoleteFI)
            {
                nameList.Add(new IfcLabel("Fi"));
            }
            if (tu.ObsoleteNO)
            {
                nameList.Add(new IfcLabel("NO"));
            }
            if (tu.ObsoleteSE)
            {
                nameList.Add(new IfcLabel("SE"));
            }
            if (tu.ObsoleteUK)
            {
                nameList.Add(new IfcLabel("UK"));
            }
            RalriRexAddEnumeratedProperties(propertySet.HasProperties, "ObsoleteIn", nameList);
            IfcLabel artNo;
            IfcLabel eanNo;
            IfcLabel pole;
            // Six sets are written, one per article code, even when a code has no article or trade
            // item number.
            for (int acode = 0; acode < 6; acode++)
            {
                propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceBreakerUnitArticleNumbers_FEBDOK");
                switch (acode)
                {
                    case 1: pole = "2P"; artNo = tu.ArtNo2p; eanNo = tu.EanNo2p; break;
                    case 2: pole = "3P"; artNo = tu.ArtNo3p; eanNo = tu.EanNo3p; break;
                    case 3: pole = "4P"; artNo = tu.ArtNo4p; eanNo = tu.EanNo4p; break;
                    case 4: pole = "1PN"; artNo = tu.ArtNo1pN; eanNo = tu.EanNo1pN; break;
                    case 5: pole = "3PN"; artNo = tu.ArtNo3pN; eanNo = tu.EanNo3pN; break;
                    default: pole = "1P"; artNo = tu.ArtNo1p; eanNo = tu.EanNo1p; break;
                }
                RalriRexAddSingleProperty(propertySet.HasProperties, "PoleCode", pole);
                RalriRexAddSingleProperty(propertySet.HasProperties, "ArticeNumber", artNo);
                RalriRexAddSingleProperty(propertySet.HasProperties, "GlobalTradeItemNumber", eanNo);
            }

            if (TrippingClass.IsElectronic(tu.TrippingClass))
            {
                // Electronic trip settings
                propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingUnitTypeElectronic");
                RalriRexAddEnumeratedProperty(propertySet.HasProperties, "ElectronicTrippingUnitType", letter);
                RalriRexAddSingleProperty(propertySet.HasProperties, "N_Protection", new IfcBoolean(tu.HasNProtection));
                RalriRexAddSingleProperty(propertySet.HasProperties, "N_Protection_50", new IfcBoolean(tu.HasNProtection50));
                RalriRexAddSingleProperty(propertySet.HasProperties, "N_Protection_100", new IfcBoolean(tu.HasNProtection100));
                RalriRexAddSingleProperty(propertySet.HasProperties, "N_Protection_Select", new IfcBoolean(tu.HasNProtectionSelect));

                if (tu.Lcurve)
                {
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingFunctionLCurve");
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsSelectable", new IfcBoolean(tu.LProtection.Selectable));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsExternalAdjusted", new IfcBoolean(tu.LProtection.ExternAdjusted));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsLongTimeAdjustedDependent", new IfcBoolean(tu.LProtection.IrnAdjusted));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsShortTimeAndInstantenousSeparate", new IfcBoolean(tu.LProtection.SIseparate));

                    // The L curve is written as two corner points for the upper band and two for
                    // the lower band, each a current with its time.
                    RalriRexAddSingleProperty(propertySet.HasProperties, "UpperCurrent1", new IfcElectricCurrentMeasure(tu.LProtection.Ip1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "UpperCurrent2", new IfcElectricCurrentMeasure(tu.LProtection.Ip2));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "UpperTime1", new IfcTimeMeasure(tu.LProtection.Tp1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "UpperTime2", new IfcTimeMeasure(tu.LProtection.Tp2));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "LowerCurrent1", new IfcElectricCurrentMeasure(tu.LProtection.Ip3));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "LowerCurrent2", new IfcElectricCurrentMeasure(tu.LProtection.Ip4));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "LowerTime1", new IfcTimeMeasure(tu.LProtection.Tp3));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "LowerTime2", new IfcTimeMeasure(tu.LProtection.Tp4));

                    if (tu.LProtection.Iadjustment)
                    {
                        // Current adjustments pass true and time adjustments pass false, which
                        // selects the set name and the measure type in
                        // RalriRexExportTrippingAdjustment.
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.LProtection.IAdjustment, true, "L_FUNCTION");
                    }
                    if (tu.LProtection.Tadjustment)
                    {
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.LProtection.TAdjustment, false, "L_FUNCTION");
                    }
                }

                if (tu.Scurve)
                {
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingFunctionSCurve");
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsSelectable", new IfcBoolean(tu.SProtection.Selectable));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "NominalCurrentAdjusted", new IfcBoolean(tu.SProtection.IrnAdjusted));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsOffWhenIFunctionOn", new IfcBoolean(tu.SProtection.SIseparate));

                    RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrent", new IfcElectricCurrentMeasure(tu.SProtection.Ip1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTime", new IfcTimeMeasure(tu.SProtection.Tp1));
                    // The current limit and its time are written only when Ip2 is positive.
                    if (tu.SProtection.Ip2 > 0)
                    {
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrentLimit", new IfcElectricCurrentMeasure(tu.SProtection.Ip2));
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTimeAtCurrentLimit", new IfcTimeMeasure(tu.SProtection.Tp2));
                    }
                    // The I2t start and end points are written only when the S function has an I2t
                    // curve.
                    if (tu.SProtection.I2Tcurve)
                    {
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrentI2tStart", new IfcElectricCurrentMeasure(tu.SProtection.Ip3));
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTimeI2tStart", new IfcTimeMeasure(tu.SProtection.Tp3));
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrentI2tEnd", new IfcElectricCurrentMeasure(tu.SProtection.Ip4));
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTimeI2tEnd", new IfcTimeMeasure(tu.SProtection.Tp4));
                    }
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentTolerance1", new IfcPositiveRatioMeasure(tu.SProtection.Tolerance1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentToleranceLimit1", new IfcTimeMeasure(tu.SProtection.ToleranceLimit1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentTolerance2", new IfcPositiveRatioMeasure(tu.SProtection.Tolerance1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsCurrentTolerancePositiveOnly", new IfcBoolean(tu.SProtection.TolerancePM));

                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeTolerance1", new IfcPositiveRatioMeasure(tu.SProtection.ToleranceTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeToleranceLimit1", new IfcElectricCurrentMeasure(tu.SProtection.ToleranceLimitTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeTolerance2", new IfcPositiveRatioMeasure(tu.SProtection.ToleranceTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsTimeTolerancePositiveOnly", new IfcBoolean(tu.SProtection.ToleranceTimePM));

                    if (tu.SProtection.Iadjustment)
                    {
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.SProtection.IAdjustment, true, "S_FUNCTION");
                    }
                    if (tu.SProtection.Tadjustment)
                    {
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.SProtection.TAdjustment, false, "S_FUNCTION");
                    }
                    if (tu.SProtection.I2Tadjustment)
                    {
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.SProtection.I2TAdjustment, false, "SI2T_FUNCTION");
                    }
                }

                if (tu.Icurve)
                {
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingFunctionICurve");
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsSelectable", new IfcBoolean(tu.IProtection.Selectable));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "NominalCurrentAdjusted", new IfcBoolean(tu.IProtection.IrnAdjusted));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "sOffWhenSFunctionOn", new IfcBoolean(tu.IProtection.SIseparate));

                    RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrent", new IfcElectricCurrentMeasure(tu.IProtection.Ip1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTime", new IfcTimeMeasure(tu.IProtection.Tp1));

                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentTolerance1", new IfcPositiveRatioMeasure(tu.SProtection.Tolerance1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentToleranceLimit1", new IfcTimeMeasure(tu.SProtection.ToleranceLimit1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentTolerance2", new IfcPositiveRatioMeasure(tu.SProtection.Tolerance1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsCurrentTolerancePositiveOnly", new IfcBoolean(tu.SProtection.TolerancePM));

                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeTolerance1", new IfcPositiveRatioMeasure(tu.SProtection.ToleranceTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeToleranceLimit1", new IfcElectricCurrentMeasure(tu.SProtection.ToleranceLimitTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeTolerance2", new IfcPositiveRatioMeasure(tu.SProtection.ToleranceTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsTimeTolerancePositiveOnly", new IfcBoolean(tu.SProtection.ToleranceTimePM));

                    if (tu.IProtection.Iadjustment)
                    {
                        RalriRexAddSingleProperty(propertySet.HasProperties, "MaxAdjustmentX_ICS", new IfcElectricCurrentMeasure(tu.LProtection.IAdjustment.TimeAdjustmentAtI));
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.LProtection.IAdjustment, true, "I_FUNCTION");
                    }
                }

                if (tu.Gcurve)
                {
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingFunctionGCurve");
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsSelectable", new IfcBoolean(tu.GProtection.Selectable));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "NominalCurrentAdjusted", new IfcBoolean(tu.GProtection.IrnAdjusted));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "ExternalAdjusted", new IfcBoolean(tu.GProtection.ExternAdjusted));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsOffWhenIFunctionOn", new IfcBoolean(tu.GProtection.SIseparate));

                    RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrent", new IfcElectricCurrentMeasure(tu.GProtection.Ip1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTime", new IfcTimeMeasure(tu.GProtection.Tp1));
                    if (tu.GProtection.I2Tcurve)
                    {
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrentI2tStart", new IfcElectricCurrentMeasure(tu.GProtection.Ip3));
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTimeI2tStart", new IfcTimeMeasure(tu.GProtection.Tp3));
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseCurrentI2tEnd", new IfcElectricCurrentMeasure(tu.GProtection.Ip4));
                        RalriRexAddSingleProperty(propertySet.HasProperties, "ReleaseTimeI2tEnd", new IfcTimeMeasure(tu.GProtection.Tp4));
                    }
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentTolerance1", new IfcPositiveRatioMeasure(tu.GProtection.Tolerance1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentToleranceLimit1", new IfcTimeMeasure(tu.GProtection.ToleranceLimit1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentTolerance2", new IfcPositiveRatioMeasure(tu.GProtection.Tolerance1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsCurrentTolerancePositiveOnly", new IfcBoolean(tu.GProtection.TolerancePM));

                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeTolerance1", new IfcPositiveRatioMeasure(tu.GProtection.ToleranceTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeToleranceLimit1", new IfcElectricCurrentMeasure(tu.GProtection.ToleranceLimitTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "TimeTolerance2", new IfcPositiveRatioMeasure(tu.GProtection.ToleranceTime1));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "IsTimeTolerancePositiveOnly", new IfcBoolean(tu.GProtection.ToleranceTimePM));

                    if (tu.GProtection.Iadjustment)
                    {
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.GProtection.IAdjustment, true, "G_FUNCTION");
                    }
                    if (tu.GProtection.Tadjustment)
                    {
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.GProtection.TAdjustment, false, "G_FUNCTION");
                    }
                    if (tu.GProtection.I2Tadjustment)
                    {
                        RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.GProtection.I2TAdjustment, false, "GI2T_FUNCTION");
                    }
                }
            }
            else
            {
                // A non-electronic unit writes one set: electromagnetic when I5 is positive,
                // otherwise thermal. The I5-dependent values are added only in the first case.
                if (tu.ThermalMagnetic.I5 > 0)
                {
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingUnitTypeElectroMagnetic");
                    RalriRexAddEnumeratedProperty(propertySet.HasProperties, "ElectroMagneticTrippingUnitType", letter);
                }
                else
                {
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingUnitTypeThermal");
                    RalriRexAddEnumeratedProperty(propertySet.HasProperties, "ThermalTrippingUnitType", letter);
                }
                // I1, I2, I4 and I5 are written as plain reals, while T2 and T5 are times.
                RalriRexAddSingleProperty(propertySet.HasProperties, "I1", new IfcReal(tu.ThermalMagnetic.I1));
                RalriRexAddSingleProperty(propertySet.HasProperties, "I2", new IfcReal(tu.ThermalMagnetic.I2));
                RalriRexAddSingleProperty(propertySet.HasProperties, "T2", new IfcTimeMeasure(tu.ThermalMagnetic.T2));
                RalriRexAddSingleProperty(propertySet.HasProperties, "DefinedTemperature", new IfcThermodynamicTemperatureMeasure(tu.ThermalMagnetic.DefinedAtTemperature));
                RalriRexAddSingleProperty(propertySet.HasProperties, "TemperatureFactor", new IfcRatioMeasure(tu.ThermalMagnetic.TemperatureCorrectionFactor));
                if (tu.ThermalMagnetic.I5 > 0)
                {
                    RalriRexAddSingleProperty(propertySet.HasProperties, "I4", new IfcReal(tu.ThermalMagnetic.I4));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "I5", new IfcReal(tu.ThermalMagnetic.I5));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "T5", new IfcTimeMeasure(tu.ThermalMagnetic.T5));
                }
                RalriRexAddSingleProperty(propertySet.HasProperties, "CurveDesignation", new IfcLabel(tu.CurveDesignation));
                // A thermal current adjustment is exported only when the unit has one.
                if (tu.ThermalMagnetic.HasThermalAdjustment)
                {
                    RalriRexExportTrippingAdjustment(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.ThermalMagnetic.ThermalAdjustment, true, "THERMAL_FUNCTION");
                }
                // One residual-current set is written for each RCD sensitivity the unit supports;
                // unsupported ones are skipped in RalriRexExportTrippingUnitRcd.
                if (TrippingClass.IsRCBO(tu.TrippingClass))
                {
                    RalriRexExportTrippingUnitRcd(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.ThermalMagnetic.RCD10, "10");
                    RalriRexExportTrippingUnitRcd(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.ThermalMagnetic.RCD30, "30");
                    RalriRexExportTrippingUnitRcd(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.ThermalMagnetic.RCD100, "100");
                    RalriRexExportTrippingUnitRcd(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.ThermalMagnetic.RCD300, "300");
                    RalriRexExportTrippingUnitRcd(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.ThermalMagnetic.RCD500, "500");
                    RalriRexExportTrippingUnitRcd(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, tu.ThermalMagnetic.RCD1000, "1000");
                }
                // Each curve is written only when it exists and has points. The null-conditional
                // check guards a missing curve object as well as a missing point list.
                if (tu.ThermalMagnetic.LowerCurve?.Curve != null && tu.ThermalMagnetic.LowerCurve.Curve.Count > 0)
                {
                    rowValues.Clear();
                    listOfxValues.Clear();
                    foreach (CurvePoint cpvalue in tu.ThermalMagnetic.LowerCurve.Curve)
                    {
                        rowValues.Add(new IfcElectricCurrentMeasure(cpvalue.X));
                        listOfxValues.Add(new IfcTimeMeasure(cpvalue.Y));
                    }
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingCurve");
                    RalriRexAddEnumeratedProperty(propertySet.HasProperties, "TrippingCurveType", new IfcLabel("LOWER"));
                    RalriRexAddCurveProperty(propertySet.HasProperties, "TrippingCurve", rowValues, listOfxValues, IfcCurveInterpolationEnum.LOG_LOG);
                }
                if (tu.ThermalMagnetic.UpperCurve?.Curve != null && tu.ThermalMagnetic.UpperCurve.Curve.Count > 0)
                {
                    rowValues.Clear();
                    listOfxValues.Clear();
                    foreach (CurvePoint cpvalue in tu.ThermalMagnetic.UpperCurve.Curve)
                    {
                        rowValues.Add(new IfcElectricCurrentMeasure(cpvalue.X));
                        listOfxValues.Add(new IfcTimeMeasure(cpvalue.Y));
                    }
                    propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceTrippingUnitType.HasPropertySets, "Pset_ProtectiveDeviceTrippingCurve");
                    RalriRexAddEnumeratedProperty(propertySet.HasProperties, "TrippingCurveType", new IfcLabel("UPPER"));
                    RalriRexAddCurveProperty(propertySet.HasProperties, "TrippingCurve", rowValues, listOfxValues, IfcCurveInterpolationEnum.LOG_LOG);
                }
            }
            return protectiveDeviceTrippingUnitType;
        }

        /// <summary>
        /// Export the FEB tripping unit current or time adjustment settings
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="listOfPropertySets"></param>
        /// <param name="adjustment"></param>
        /// <param name="currentAdjustments"></param>
        /// <param name="adjustmentType"></param>
        public void RalriRexExportTrippingAdjustment(IfcOwnerHistory ownerHistory, List<IfcPropertySetDefinition> listOfPropertySets, ILSIGRadjustment adjustment, bool currentAdjustments, string adjustmentType = null)
        {
            // The set name depends on the kind of adjustment: current adjustments and time
            // adjustments get different sets.
            IfcPropertySet propertySet;
            if (currentAdjustments)
            {
                propertySet = RalriRexAddPropertySet(ownerHistory, listOfPropertySets, "Pset_ProtectiveDeviceTrippingUnitCurrentAdjustment");
            }
            else
            {
                propertySet = RalriRexAddPropertySet(ownerHistory, listOfPropertySets, "Pset_ProtectiveDeviceTrippingUnitTimeAdjustment");
            }
            RalriRexAddSingleProperty(propertySet.HasProperties, "AdjustmentDesignation", new IfcLabel(adjustment.Designation));
            // Applicability and the current for the time delay are written only for time
            // adjustments. The I_FUNCTION current adjustment therefore does not carry its label.
            if (!currentAdjustments)
            {
                RalriRexAddSingleProperty(propertySet.HasProperties, "Applicability", new IfcLabel(adjustmentType));
                RalriRexAddSingleProperty(propertySet.HasProperties, "CurrentForTimeDelay", new IfcElectricCurrentMeasure(adjustment.TimeAdjustmentAtI));
            }
            // Specific values are written as a LIST of every setting. Otherwise a RANGE with
            // lower, upper and step values is written, in current or time units.
            if (adjustment.SpecificValues)
            {
                RalriRexAddEnumeratedProperty(propertySet.HasProperties, "AdjustmentValueType", new IfcLabel("LIST"));
                List<RalriRexRoot> adjustmentList = new List<RalriRexRoot>();
                foreach (float setting in adjustment.Adjustments)
                {
                    if (currentAdjustments)
                    {
                        adjustmentList.Add(new IfcElectricCurrentMeasure(setting));
                    }
                    else
                    {
                        adjustmentList.Add(new IfcTimeMeasure(setting));
                    }
                }
                RalriRexAddListProperty(propertySet.HasProperties, "AdjustmentValues", adjustmentList);
            }
            else
            {
                RalriRexAddEnumeratedProperty(propertySet.HasProperties, "AdjustmentValueType", new IfcLabel("RANGE"));
                if (currentAdjustments)
                {
                    RalriRexAddBoundedProperty(propertySet.HasProperties, "AdjustmentRange", new IfcElectricCurrentMeasure(adjustment.LowerValue), new IfcElectricCurrentMeasure(adjustment.UpperValue));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "AdjustmentRangeStepValue", new IfcElectricCurrentMeasure(adjustment.StepValue));
                }
                else
                {
                    RalriRexAddBoundedProperty(propertySet.HasProperties, "AdjustmentRange", new IfcTimeMeasure(adjustment.LowerValue), new IfcTimeMeasure(adjustment.UpperValue));
                    RalriRexAddSingleProperty(propertySet.HasProperties, "AdjustmentRangeStepValue", new IfcTimeMeasure(adjustment.StepValue));
                }
            }
        }

        /// <summary>
        /// Export FEB tripping unit residual current monitoring settings
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="listOfPropertySets"></param>
        /// <param name="rcdIn"></param>
        /// <param name="strInValue"></param>
        public void RalriRexExportTrippingUnitRcd(IfcOwnerHistory ownerHistory, List<IfcPropertySetDefinition> listOfPropertySets, bool rcdIn, string strInValue)
        {
            // A false flag writes nothing, so an RCBO gets one residual-current set per supported
            // sensitivity only.
            if (rcdIn)
            {
                IfcPropertySet propertySet = RalriRexAddPropertySet(ownerHistory, listOfPropertySets, "Pset_ProtectiveDeviceTrippingUnitTypeResidualCurrent");
                RalriRexAddEnumeratedProperty(propertySet.HasProperties, "TrippingUnitReleaseCurrent", new IfcLabel(strInValue));
            }
        }

        /// <summary>
        /// Export the FEB circuit protective device settings
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="ifcProtectiveDevice"></param>
        /// <param name="cpd"></param>
        /// <param name="liveConductorArrangement"></param>
        /// <param name="numberOfLiveConductors"></param>
        public void RalriRexExportCircuitProtectiveDevice(IfcOwnerHistory ownerHistory, IfcProtectiveDevice ifcProtectiveDevice, CircuitProtectiveDevice cpd,
            LiveConductorArrangementEnum liveConductorArrangement, int numberOfLiveConductors)
        {
            // A circuit without a selected device gets NOTDEFINED and no type or property
            // relation. With a device, its StepIds must already hold the article code of this
            // arrangement, or the lookups below throw.
            if (cpd.ProtectiveDeviceUsed == null)   // No prorective device selected - return
            {
                ifcProtectiveDevice.PredefinedType = IfcProtectiveDeviceTypeEnum.NOTDEFINED;
                return;
            }

            // Relate the device to the protective device type exported for its article code
            long stepId = cpd.ProtectiveDeviceUsed.StepIds[cpd.ProtectiveDeviceUsed.GetArticleNumberIndex(liveConductorArrangement, numberOfLiveConductors)];
            ((IfcRelDefinesByType)this.IfcEntities[stepId]).RelatedObjects.Add(ifcProtectiveDevice);

            // The occurrence type follows the device: fuse, then RCBO, otherwise circuit breaker.
            // This differs from the USERDEFINED that an MCB type receives.
            if (BreakerClassEnumStatic.IsFuse(cpd.ProtectiveDeviceUsed.BreakerClass))
            {
                ifcProtectiveDevice.PredefinedType = IfcProtectiveDeviceTypeEnum.FUSEDISCONNECTOR;
            }
            else if (TrippingClass.IsRCBO(cpd.ProtectiveDeviceUsed.TrippingClass))
            {
                ifcProtectiveDevice.PredefinedType = IfcProtectiveDeviceTypeEnum.RESIDUALCURRENTCIRCUITBREAKER;
            }
            else
            {
                ifcProtectiveDevice.PredefinedType = IfcProtectiveDeviceTypeEnum.CIRCUITBREAKER;
            }

            // The occurrence settings go into a standalone set, linked to the device by the
            // relation at the end.
            IfcPropertySet ifcPropertySet = RalriRexAddPropertySet(ownerHistory, null, "Pset_ProtectiveDeviceOccurrence");
            RalriRexAddEnumeratedProperty(ifcPropertySet.HasProperties, "PoleUsage", new IfcLabel(ProtectiveDevicePoleUsageEnumStatic.ToText(cpd.PoleUsage, true)));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "LongTimeFunction", new IfcBoolean(cpd.LFunctionApplied));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "ShortTimeFunction", new IfcBoolean(cpd.SFunctionApplied));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "ShortTimei2tFunction", new IfcBoolean(cpd.SI2tFunctionApplied));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "InstantaneousFunction", new IfcBoolean(cpd.IFunctionApplied));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "LongTimeCurrentSetValue", new IfcElectricCurrentMeasure(cpd.ThermalSetValueInAmp));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "ShortTimeCurrentSetValue", new IfcElectricCurrentMeasure(cpd.ShortTimeSetValueInAmp));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "InstantaneousCurrentSetValue", new IfcElectricCurrentMeasure(cpd.InstantaneousSetValueInAmp));
            RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "LongTimeDelay", new IfcTimeMeasure(cpd.ThermalTimeDelay));
            // With the S I2t function applied, its delay replaces the plain short-time delay in
            // ShortTimeTrippingTime.
            if (cpd.SI2tFunctionApplied)
            {
                RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "ShortTimeTrippingTime", new IfcTimeMeasure(cpd.ShortTimeI2tTimeDelay));
            }
            else
            {
                RalriRexAddSingleProperty(ifcPropertySet.HasProperties, "ShortTimeTrippingTime", new IfcTimeMeasure(cpd.ShortTimeTimeDelay));
            }

            // This relation links the occurrence set to the device. Without it the settings would
            // have no owner in the file.
            IfcRelDefinesByProperties occurrenceRelationship = new IfcRelDefinesByProperties();
            AddToDictionary(occurrenceRelationship);
            occurrenceRelationship.GlobalId = FebGuid.CreateIfcGuid(null);
            occurrenceRelationship.OwnerHistory = ownerHistory;
            occurrenceRelationship.RelatingPropertyDefinition = ifcPropertySet;
            occurrenceRelationship.RelatedObjects.Add(ifcProtectiveDevice);
        }

        /// <summary>
        /// Export a FEB surge protective device to the IFC file
        /// </summary>
        /// <param name="ownerHistory"></param>
        /// <param name="localPlacement"></param>
        /// <param name="axis2Placement3D"></param>
        /// <param name="shapeRepresentation"></param>
        /// <param name="elementsContainedInStorey"></param>
        /// <param name="circuitSPD"></param>
        /// <returns></returns>
        public IfcProtectiveDevice RalriRexExportCircuitSPD(
            IfcOwnerHistory ownerHistory,
            IfcLocalPlacement localPlacement,
            IfcAxis2Placement3D axis2Placement3D,
            IfcShapeRepresentation shapeRepresentation,
            IfcRelContainedInSpatialStructure elementsContainedInStorey,
            CircuitSPD circuitSPD)
        {
            // The SPD occurrence takes its GlobalId and Tag from the source SPD and gets its own
            // local placement relative to the caller's.
            IfcProtectiveDevice protectiveDevice = new IfcProtectiveDevice();
            AddToDictionary(protectiveDevice);
            protectiveDevice.GlobalId = circuitSPD.Guid;
            protectiveDevice.OwnerHistory = ownerHistory;
            protectiveDevice.Tag = circuitSPD.ReferenceDesignation;
            protectiveDevice.PredefinedType = IfcProtectiveDeviceTypeEnum.VARISTOR;
            IfcLocalPlacement newLocalPlacement = new IfcLocalPlacement();
            AddToDictionary(newLocalPlacement);
            newLocalPlacement.PlacementRelTo = localPlacement;
            newLocalPlacement.RelativePlacement = axis2Placement3D;
            protectiveDevice.ObjectPlacement = newLocalPlacement;
            elementsContainedInStorey.RelatedElements.Add(protectiveDevice);

            // Every SPD gets its own type relation and VARISTOR type, so types are not shared
            // between SPDs.
            IfcRelDefinesByType relDefinesByType = new IfcRelDefinesByType();            // The generic type
            AddToDictionary(relDefinesByType);
            relDefinesByType.GlobalId = FebGuid.CreateIfcGuid(null);
            relDefinesByType.OwnerHistory = ownerHistory;
            relDefinesByType.RelatedObjects.Add(protectiveDevice);

            IfcProtectiveDeviceType protectiveDeviceType = new IfcProtectiveDeviceType();
            AddToDictionary(protectiveDeviceType);
            protectiveDeviceType.GlobalId = FebGuid.CreateIfcGuid(null);
            protectiveDeviceType.OwnerHistory = ownerHistory;
            protectiveDeviceType.PredefinedType = IfcProtectiveDeviceTypeEnum.VARISTOR;
            relDefinesByType.RelatingType = protectiveDeviceType;

            // The SPD class text comes from the SPD type, and it is the only property written on
            // the type.
            IfcPropertySet propertySet = RalriRexAddPropertySet(ownerHistory, protectiveDeviceType.HasPropertySets, "Pset_ProtectiveDeviceTypeVaristor");
            RalriRexAddEnumeratedProperty(propertySet.HasProperties, "SPD-Class", new IfcLabel(FebGui.WinForms.SpdTypeEnumText.ToText(circuitSPD.SpdType)));
            return protectiveDevice;
        }
    }
}
