/*
 * Reads a plant's circuit elements from XML. Each loader looks for its child element by tag name
 * and, if the element is absent, returns the object it was given without changes. Loaders fill the
 * shared base fields first, through LoadFebObjectFromXml, LoadCircuitComponentFromXml,
 * LoadCircuitDistributorFromXml or LoadCircuitTerminationFromXml, and then read their own values
 * with LoadObjectFromXml. Busbar systems, cables, transformers and UPS units named in the file are
 * resolved through FebPlant.OverviewLists. Transformers and UPS units stored inline are rebuilt as
 * user entities, given generated keys and registered in those same lists. Cable loading passes the
 * resolved cable's properties to the laying-configuration loader, which picks the current
 * wiring-code format or a conversion of older laying-method codes, depending on the plant's
 * FebDokVersionLimit.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Numerics;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SelteVel;
using Version = System.Version;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Loads a busbar trunking in a fixed order: the distributor base fields, the scalar
        /// values, the busbar system looked up by name, and finally the tap-off distances, which
        /// are padded to match the circuit count.
        /// </summary>
        private static CircuitBusbarTrunking LoadCircuitBusbarTrunkingFromXml(XElement parentNode, CircuitBusbarTrunking circuitBusbarTrunking, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitBusbarTrunking;

            // The distributor part is read first, so the DbCircuits count that the padding below
            // depends on is already known.
            LoadCircuitDistributorFromXml(xmlNode, circuitBusbarTrunking, false);

            circuitBusbarTrunking.EndPointFeeding = LoadObjectFromXml(xmlNode, circuitBusbarTrunking.EndPointFeeding, "EndPointFeeding");
            // Length has to be read before AddBtsApplied below, because that call receives it.
            circuitBusbarTrunking.Length = LoadObjectFromXml(xmlNode, circuitBusbarTrunking.Length, "Length");
            circuitBusbarTrunking.LengthToLeft = LoadObjectFromXml(xmlNode, circuitBusbarTrunking.LengthToLeft, "LengthToLeft");
            circuitBusbarTrunking.NoOfTapOffs = LoadObjectFromXml(xmlNode, circuitBusbarTrunking.NoOfTapOffs, "NoOfTapOffs");

            // A blank or missing BtsUsed value skips the lookup, so BtsUsed keeps the value it had
            // before this call.
            var instrBusbar = "";
            instrBusbar = LoadObjectFromXml(xmlNode, instrBusbar, "BtsUsed");

            if (!string.IsNullOrWhiteSpace(instrBusbar))
            {
                // Nullable, so a missing BtsUsedLastModified element reaches AddBtsApplied as null
                // and not as a default date.
                DateTime? instrBusbarLastModified = null;
                instrBusbarLastModified = LoadObjectFromXml(xmlNode, instrBusbarLastModified, "BtsUsedLastModified");

                circuitBusbarTrunking.BtsUsed = FebPlant.OverviewLists.AddBtsApplied(instrBusbar, instrBusbarLastModified,
                    circuitBusbarTrunking.Length);
            }

            circuitBusbarTrunking.TapOffDistance = LoadDoubleListFromXml(xmlNode, "TapOffDistance");
            // Pads TapOffDistance by repeating its last entry until there is one distance per
            // tap-off circuit in DbCircuits, e.g. 2 saved distances [1.5, 3.0] with 4 circuits
            // become [1.5, 3.0, 3.0, 3.0]. If the list loads empty, the tap-offs are spread over
            // the length as for a new trunking.
            if (circuitBusbarTrunking.TapOffDistance.Count == 0)
                circuitBusbarTrunking.NoOfTapOffs = circuitBusbarTrunking.DbCircuits.Count;
            while (circuitBusbarTrunking.TapOffDistance.Count < circuitBusbarTrunking.DbCircuits.Count)
            {
                circuitBusbarTrunking.TapOffDistance.Add(circuitBusbarTrunking.TapOffDistance[circuitBusbarTrunking.TapOffDistance.Count - 1]);
            }
            // Runs only after TapOffDistance has been padded to the circuit count.
            circuitBusbarTrunking.EnsureCorrectSequence();
            
            return circuitBusbarTrunking;
        }


        /// <summary>
        /// Reads the termination base fields, then the spacing, count and current data of a load
        /// spread along a branch.
        /// </summary>
        private static CircuitDistributedLoad LoadCircuitDistributedLoadFromXml(XElement parentNode, CircuitDistributedLoad circuitDistributedLoad, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitDistributedLoad;

            LoadCircuitTerminationFromXml(xmlNode, circuitDistributedLoad);

            circuitDistributedLoad.BranchingLength = LoadObjectFromXml(xmlNode, circuitDistributedLoad.BranchingLength, "BranchingLength");
            circuitDistributedLoad.DistanceToFirstLoad = LoadObjectFromXml(xmlNode, circuitDistributedLoad.DistanceToFirstLoad, "DistanceToFirstLoad");
            circuitDistributedLoad.IntermediateLoadDistance = LoadObjectFromXml(xmlNode, circuitDistributedLoad.IntermediateLoadDistance, "IntermediateLoadDistance");
            circuitDistributedLoad.NoOfLoads = LoadObjectFromXml(xmlNode, circuitDistributedLoad.NoOfLoads, "NoOfLoads");
            circuitDistributedLoad.ProtectiveDeviceAtEachLoad = LoadObjectFromXml(xmlNode, circuitDistributedLoad.ProtectiveDeviceAtEachLoad, "ProtectiveDeviceAtEachLoad");
            circuitDistributedLoad.StartingCurrentRatio = LoadObjectFromXml(xmlNode, circuitDistributedLoad.StartingCurrentRatio, "StartingCurrentRatio");
            // The total currents are read as an array of System.Numerics complex values, not
            // through LoadObjectFromXml.
            circuitDistributedLoad.TotalCircuitLoadCurrents = LoadComplexArrayFromXml(xmlNode, "TotalCircuitLoadCurrents");

            return circuitDistributedLoad;
        }


        /// <summary>
        /// Every simple switching and metering loader follows the same pattern: find the child
        /// element, fill only the shared component fields, and return the same object.
        /// </summary>
        private static CircuitLoadSwitchDisconnector LoadCircuitLoadSwitchDisconnectorFromXml(XElement parentNode, CircuitLoadSwitchDisconnector circuitLoadSwitchDisconnector, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitLoadSwitchDisconnector;

            LoadCircuitComponentFromXml(xmlNode, circuitLoadSwitchDisconnector);

            return circuitLoadSwitchDisconnector;
        }

        /// <summary>
        /// A contactor carries no fields beyond the shared component data.
        /// </summary>
        private static CircuitContactor LoadCircuitContactorFromXml(XElement parentNode, CircuitContactor circuitContactor, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitContactor;

            LoadCircuitComponentFromXml(xmlNode, circuitContactor);

            return circuitContactor;
        }

        /// <summary>
        /// Same pattern as the other component loaders; a missing element leaves the disconnector
        /// as it was passed in.
        /// </summary>
        private static CircuitDisconnector LoadCircuitDisconnectorFromXml(XElement parentNode, CircuitDisconnector circuitDisconnector, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitDisconnector;

            LoadCircuitComponentFromXml(xmlNode, circuitDisconnector);

            return circuitDisconnector;
        }

        private static CircuitLoadSwitch LoadCircuitLoadSwitchFromXml(XElement parentNode, CircuitLoadSwitch circuitLoadSwitch, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitLoadSwitch;

            LoadCircuitComponentFromXml(xmlNode, circuitLoadSwitch);

            return circuitLoadSwitch;
        }

        /// <summary>
        /// A meter stores nothing beyond the base fields.
        /// </summary>
        private static CircuitMeter LoadCircuitMeterFromXml(XElement parentNode, CircuitMeter circuitMeter, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitMeter;

            LoadCircuitComponentFromXml(xmlNode, circuitMeter);

            return circuitMeter;
        }

        /// <summary>
        /// A bell transformer is read like the plain components, with no extra values.
        /// </summary>
        private static CircuitBellTransformer LoadCircuitBellTransformerFromXml(XElement parentNode, CircuitBellTransformer circuitBellTransformer, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitBellTransformer;

            LoadCircuitComponentFromXml(xmlNode, circuitBellTransformer);

            return circuitBellTransformer;
        }

        /// <summary>
        /// Adds the residual release current and the RCD type to the shared component fields.
        /// </summary>
        private static CircuitRCD LoadCircuitRCDFromXml(XElement parentNode, CircuitRCD circuitRCD, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitRCD;

            LoadCircuitComponentFromXml(xmlNode, circuitRCD);
            circuitRCD.RatedResidualReleaseCurrent = LoadObjectFromXml(xmlNode, circuitRCD.RatedResidualReleaseCurrent, "RatedResidualReleaseCurrent");
            // The result of LoadObjectFromXml is cast back to RcdTypeEnum before it is assigned.
            circuitRCD.RcdType = (RcdTypeEnum)LoadObjectFromXml(xmlNode, circuitRCD.RcdType, "RcdType");

            return circuitRCD;
        }

        /// <summary>
        /// Adds the residual warning current to the shared component fields.
        /// </summary>
        private static CircuitRCM LoadCircuitRCMFromXml(XElement parentNode, CircuitRCM circuitRCM, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitRCM;

            LoadCircuitComponentFromXml(xmlNode, circuitRCM);

            circuitRCM.RatedResidualWarningCurrent = LoadObjectFromXml(xmlNode, circuitRCM.RatedResidualWarningCurrent, "RatedResidualWarningCurrent");

            return circuitRCM;
        }

        private static CircuitSPD LoadCircuitSPDFromXml(XElement parentNode, CircuitSPD circuitSPD, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitSPD;

            // This is the only loader in this group that creates its object when null is passed.
            // It does so only once the element has been found, so a null input with a missing
            // element still returns null.
            if (circuitSPD == null) circuitSPD = new CircuitSPD();

            LoadCircuitComponentFromXml(xmlNode, circuitSPD);
            circuitSPD.SpdType = (SpdTypeEnum)LoadObjectFromXml(xmlNode, circuitSPD.SpdType, "SpdType");

            return circuitSPD;
        }

        /// <summary>
        /// Components share only the base object fields, so this simply forwards to
        /// LoadFebObjectFromXml.
        /// </summary>
        private static void LoadCircuitComponentFromXml(XElement xmlNode, CircuitComponent circComp)
        {
            LoadFebObjectFromXml(xmlNode, circComp);
        }

        /// <summary>
        /// Resolves the transformer in one of two ways: by the catalogue name stored in
        /// TransformerApplied, or, when that name is blank, by rebuilding a user transformer from
        /// the inline values and registering it under generated keys.
        /// </summary>
        private static CircuitTransformer LoadCircuitTransformerFromXml(XElement parentNode, CircuitTransformer circuitTransformer, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitTransformer;

            LoadFebObjectFromXml(xmlNode, circuitTransformer);

            string userTransformerUsed = null;
            userTransformerUsed = LoadObjectFromXml(xmlNode, userTransformerUsed, "TransformerApplied");

            if (!string.IsNullOrWhiteSpace(userTransformerUsed))
            {
                circuitTransformer.Transformer = FebPlant.OverviewLists.AddTransformerApplied(userTransformerUsed, 1); // Needed to handle user transformers not included in FEB datafiles
            }
            else
            {
                // A new UserTransformer is attached before the inline electrical values below are
                // read into the circuit transformer.
                circuitTransformer.Transformer = new FebUtil.Entities.UserTransformer();
                     
                circuitTransformer.VectorGroup = (VectorGroupEnum)LoadObjectFromXml(xmlNode, circuitTransformer.VectorGroup, "VectorGroup");
                circuitTransformer.Sn = LoadObjectFromXml(xmlNode, circuitTransformer.Sn, "Sn");
                circuitTransformer.UnPrimary = LoadObjectFromXml(xmlNode, circuitTransformer.UnPrimary, "UnPrimary");
                circuitTransformer.UnSecondary = LoadObjectFromXml(xmlNode, circuitTransformer.UnSecondary, "UnSecondary");
                circuitTransformer.Ek = LoadObjectFromXml(xmlNode, circuitTransformer.Ek, "Ek");
                circuitTransformer.Er = LoadObjectFromXml(xmlNode, circuitTransformer.Er, "Er");
                circuitTransformer.Ex = LoadObjectFromXml(xmlNode, circuitTransformer.Ex, "Ex");
                circuitTransformer.U0r = LoadObjectFromXml(xmlNode, circuitTransformer.U0r, "U0r");
                circuitTransformer.U0x = LoadObjectFromXml(xmlNode, circuitTransformer.U0x, "U0x");
                circuitTransformer.InrushCurrent = LoadObjectFromXml(xmlNode, circuitTransformer.InrushCurrent, "InrushCurrent");

                ((IEntityWithGuid)circuitTransformer.Transformer).Guid = "FebDok_Guid_" + (FebPlant.OverviewLists.ListOfTransformers.Count + 1);
				((IEntityWithLastModified)circuitTransformer.Transformer).LastModified = DateTime.Now;
                // User transformers get the licensee's license number as their manufacturer. Both
                // the Guid and the type designation use the same ListOfTransformers.Count + 1:
                // with 3 listed transformers they become "FebDok_Guid_4" and "Tra_4".
                circuitTransformer.Transformer.TransformerManufacturer = FebPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber;
                circuitTransformer.Transformer.TransformerTypeDesignation = "Tra_" + (FebPlant.OverviewLists.ListOfTransformers.Count + 1);

                // The return value is ignored here because Transformer is already set; the call
                // only registers the new entity with a count of 1.
                FebPlant.OverviewLists.AddTransformerApplied(circuitTransformer.Transformer, 1); // Needed to handle user transformers not included in FEB datafiles
            }

            // NeutralEarthed and DataDefined are read on both paths, whether the transformer came
            // from the catalogue or was rebuilt inline.
            circuitTransformer.NeutralEarthed = LoadObjectFromXml(xmlNode, circuitTransformer.NeutralEarthed, "NeutralEarthed");
            circuitTransformer.DataDefined = LoadObjectFromXml(xmlNode, circuitTransformer.DataDefined, "DataDefined");

            return circuitTransformer;
        }

        /// <summary>
        /// Loads a UPS the same way as a transformer: a blank UpsApplied name leads to rebuilding a
        /// UserUps from inline values with generated keys. After either path, it reads the topology
        /// flags and resolves their dependencies.
        /// </summary>
        private static CircuitUps LoadCircuitUpsFromXml(XElement parentNode, CircuitUps circuitUps, string tagName)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitUps;

            LoadFebObjectFromXml(xmlNode, circuitUps);

            string instrUpsUsed = null;
            instrUpsUsed = LoadObjectFromXml(xmlNode, instrUpsUsed, "UpsApplied");

            if (!string.IsNullOrWhiteSpace(instrUpsUsed))
            {
                circuitUps.Ups = FebPlant.OverviewLists.AddUpsApplied(instrUpsUsed, 1); // Needed to handle user UPS not included in FEB datafiles
            }
            else
            {
                circuitUps.Ups = new FebUtil.Entities.UserUps();

                // Manufacturer and TypeDesignation are read before the blank checks further down,
                // so values stored in the file take priority over the generated ones.
                circuitUps.Manufacturer = LoadObjectFromXml(xmlNode, circuitUps.Manufacturer, "Manufacturer");
                circuitUps.TypeDesignation = LoadObjectFromXml(xmlNode, circuitUps.TypeDesignation, "TypeDesignation");

                circuitUps.Sn = LoadObjectFromXml(xmlNode, circuitUps.Sn, "Sn");
                circuitUps.CosPhi = LoadObjectFromXml(xmlNode, circuitUps.CosPhi, "CosPhi");
                circuitUps.UnPrimary = LoadObjectFromXml(xmlNode, circuitUps.UnPrimary, "UnPrimary");
                circuitUps.UnSecondary = LoadObjectFromXml(xmlNode, circuitUps.UnSecondary, "UnSecondary");
                circuitUps.NoOfLiveConductorsPrimary = LoadObjectFromXml(xmlNode, circuitUps.NoOfLiveConductorsPrimary, "NoOfLiveConductorsPrimary");
                circuitUps.NoOfLiveConductorsSecondary = LoadObjectFromXml(xmlNode, circuitUps.NoOfLiveConductorsSecondary, "NoOfLiveConductorsSecondary");
                circuitUps.InPrimary = LoadObjectFromXml(xmlNode, circuitUps.InPrimary, "InPrimary");
                circuitUps.InSecondary = LoadObjectFromXml(xmlNode, circuitUps.InSecondary, "InSecondary");
                var dummy = LoadObjectFromXml(xmlNode, circuitUps.ThermalOverloadLimit, "ThermalOverloadLimit"); // This is currently obsolete
                // The short-time, long-time and overload limits are written straight onto the Ups
                // entity as float. Each is read using the matching circuitUps property as the
                // value passed in.
                circuitUps.Ups.ShortTimeCurrentMax = (float)LoadObjectFromXml(xmlNode, circuitUps.ShortTimeI, "ShortTimeI");
                circuitUps.ShortTimeTime = LoadObjectFromXml(xmlNode, circuitUps.ShortTimeTime, "ShortTimeTime");
                circuitUps.Ups.LongTimeCurrentMax = (float)LoadObjectFromXml(xmlNode, circuitUps.LongTimeI, "LongTimeI");
                circuitUps.LongTimeTime = LoadObjectFromXml(xmlNode, circuitUps.LongTimeTime, "LongTimeTime");
                circuitUps.Ups.OverloadCurrentMax = (float)LoadObjectFromXml(xmlNode, circuitUps.ThermalOverloadLimit, "ThermalOverloadLimit");
                circuitUps.StaticSwitch = LoadObjectFromXml(xmlNode, circuitUps.StaticSwitch, "StaticSwitch");
                circuitUps.StaticSwitchInternalProtected = LoadObjectFromXml(xmlNode, circuitUps.StaticSwitchInternalProtected, "StaticSwitchInternalProtected");
                circuitUps.StaticSwitchMaxI2t = LoadObjectFromXml(xmlNode, circuitUps.StaticSwitchMaxI2t, "StaticSwitchMaxI2t");
                circuitUps.StaticSwitchMaxIkpeak = LoadObjectFromXml(xmlNode, circuitUps.StaticSwitchMaxIkpeak, "StaticSwitchMaxIkpeak");
                circuitUps.StaticSwitchMaxIkTime = LoadObjectFromXml(xmlNode, circuitUps.StaticSwitchMaxIkTime, "StaticSwitchMaxIkTime");
                circuitUps.InternalTransformers = LoadObjectFromXml(xmlNode, circuitUps.InternalTransformers, "InternalTransformers");

                ((IEntityWithGuid)circuitUps.Ups).Guid = "FebDok_Guid_" + (FebPlant.OverviewLists.ListOfUPSs.Count + 1);
				((IEntityWithLastModified)circuitUps.Ups).LastModified = DateTime.Now;

                // A blank manufacturer is replaced by the licensee's license number.
                if (string.IsNullOrWhiteSpace(circuitUps.Manufacturer))
                {
                    circuitUps.Manufacturer = FebPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber;
                }
                if (string.IsNullOrWhiteSpace(circuitUps.TypeDesignation))
                {
                    // Generated from the UPS list count, so with 2 listed UPS units the
                    // designation becomes "UPS_3", matching the "FebDok_Guid_3" key set above.
                    circuitUps.TypeDesignation = "UPS_" + (FebPlant.OverviewLists.ListOfUPSs.Count + 1);
                }
                else
                {
                    //Ensure that the FE-plant had no ambiguous key for the user defined UPS (TypeDesignation & Manufacturer)
                    FebPlant.OverviewLists.EnsureUnambiguousTypeDesignationInPlant(circuitUps.Ups);
                }

                // Registers the rebuilt UPS with a count of 1. The extra true argument is only
                // passed on this path.
                FebPlant.OverviewLists.AddUpsApplied(circuitUps.Ups, 1, true); // Needed to handle user UPS not included in FEB datafiles
            }

            // The live-conductor counts are read again here, so they are set from the file on both
            // paths, including when the UPS came from the catalogue.
            circuitUps.NoOfLiveConductorsPrimary = LoadObjectFromXml(xmlNode, circuitUps.NoOfLiveConductorsPrimary, "NoOfLiveConductorsPrimary");
            circuitUps.NoOfLiveConductorsSecondary = LoadObjectFromXml(xmlNode, circuitUps.NoOfLiveConductorsSecondary, "NoOfLiveConductorsSecondary");
            circuitUps.PrimaryFeederTransformer = LoadObjectFromXml(xmlNode, circuitUps.PrimaryFeederTransformer, "PrimaryFeederTransformer");
            circuitUps.OutputProtectiveDevice = LoadObjectFromXml(xmlNode, circuitUps.OutputProtectiveDevice, "OutputProtectiveDevice");
            circuitUps.OutputProtectiveDeviceAtEnd = LoadObjectFromXml(xmlNode, circuitUps.OutputProtectiveDeviceAtEnd, "OutputProtectiveDeviceAtEnd");
            circuitUps.OutputFeederTransformer = LoadObjectFromXml(xmlNode, circuitUps.OutputFeederTransformer, "OutputFeederTransformer");
            circuitUps.ManualBypass = LoadObjectFromXml(xmlNode, circuitUps.ManualBypass, "ManualBypass");
            circuitUps.SeparateFeederStaticSwitch = LoadObjectFromXml(xmlNode, circuitUps.SeparateFeederStaticSwitch, "SeparateFeederStaticSwitch");
            circuitUps.SwitchFeederTransformer = LoadObjectFromXml(xmlNode, circuitUps.SwitchFeederTransformer, "SwitchFeederTransformer");
            circuitUps.SwitchCircuitId = LoadObjectFromXml(xmlNode, circuitUps.SwitchCircuitId, "SwitchCircuitId");
            // Clears dependent flags in order: without a static switch there can be no separate
            // feeder, and without a separate feeder the switch transformer, switch circuit and its
            // id are reset.
            if (!circuitUps.StaticSwitch) circuitUps.SeparateFeederStaticSwitch = false;
            if (!circuitUps.SeparateFeederStaticSwitch)
            {
                circuitUps.SwitchFeederTransformer = false;
                circuitUps.SwitchCircuit = null;
                circuitUps.SwitchCircuitId = "";
            }
            if (circuitUps.SeparateFeederStaticSwitch)
            {
                var xmlNodeSwitchCircuit = xmlNode.Element("SwitchCircuit");
                // If a separate feeder is set but no SwitchCircuit element exists, the method
                // returns early and SwitchCircuit is left unchanged.
                if (xmlNodeSwitchCircuit == null) return circuitUps;
                // The switch circuit is loaded from its own element, with null passed as the
                // object.
                circuitUps.SwitchCircuit = LoadCircuitFromXml(xmlNodeSwitchCircuit, null, false);
            }
            return circuitUps;
        }

        /// <summary>
        /// Loads a cable run, resolves the cable or busbar system it uses, and passes that item's
        /// properties to the laying configuration. noOfDesignConductors is used only for that final
        /// step.
        /// </summary>
        private static CircuitCable LoadCircuitCableFromXml(XElement parentNode, CircuitCable circuitCable, string tagName, int noOfDesignConductors)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitCable;

            LoadFebObjectFromXml(xmlNode, circuitCable);

            circuitCable.Length = LoadObjectFromXml(xmlNode, circuitCable.Length, "Length");

            // Length and NoOfParallelFeeders must both be loaded before AddCableApplied, because
            // the call uses them.
            circuitCable.NoOfParallelFeeders = LoadObjectFromXml(xmlNode, circuitCable.NoOfParallelFeeders, "NoOfParallelFeeders");
            string userCableUsed = null;
            CableKindEnum? cableKind = null;
            InsulationMaterialEnum? cableInsulationMaterial = null;
            // These defaults reach the laying loader when no cable is resolved: no cable kind or
            // insulation, no PE conductor, no armour, a cross-section of 0 and 3 live conductors.
            bool hasPEconductor = false;
            bool hasArmour = false;
            double lineConductorCsa = 0;
            int numberOfLiveConductors = 3;

            userCableUsed = LoadObjectFromXml(xmlNode, userCableUsed, "CableApplied");

            if (!string.IsNullOrWhiteSpace(userCableUsed))
            {
                // Note: CableApplied can contain AC, DC, User defined cables
                DateTime? userCableUsedLastModified = null;
                userCableUsedLastModified = LoadObjectFromXml(xmlNode, userCableUsedLastModified, "CableAppliedLastModified");
                // The quantity passed is the total run length, for example 2 parallel feeders
                // times 50 gives 100.
                circuitCable.CableBts = FebPlant.OverviewLists.AddCableApplied(userCableUsed, userCableUsedLastModified,
                    circuitCable.NoOfParallelFeeders * circuitCable.Length, circuitCable.NoOfParallelFeeders);
                // If the lookup returns null, the defaults above stay in place. Otherwise CableBts
                // is treated as a CableApplied and its cable data is copied out.
                if (circuitCable.CableBts != null)
                {
                    cableKind = ((CableApplied)(circuitCable.CableBts)).CableUsed.CableKind;
                    cableInsulationMaterial = ((CableApplied)(circuitCable.CableBts)).CableUsed.InsulationMaterial;
                    // A PE conductor or armour counts as present only when its area is above zero.
                    hasPEconductor = ((CableApplied)(circuitCable.CableBts)).CableUsed.PEConductorCsa > 0.0f;
                    hasArmour = ((CableApplied)(circuitCable.CableBts)).CableUsed.CableArmourArea > 0.0f;
                    lineConductorCsa = ((CableApplied)(circuitCable.CableBts)).CableUsed.LineConductorCsa;
                    numberOfLiveConductors = ((CableApplied)(circuitCable.CableBts)).CableUsed.NoOfLiveConductors;
                }
            }
            else
            {
                // The busbar fallback is tried only when CableApplied is blank. In that case the
                // cable descriptors keep their defaults.
                userCableUsed = LoadObjectFromXml(xmlNode, userCableUsed, "BtsApplied"); // Busbar trunking used
                if (!string.IsNullOrWhiteSpace(userCableUsed))
                {
                    DateTime? userCableUsedLastModified = null;
                    userCableUsedLastModified = LoadObjectFromXml(xmlNode, userCableUsedLastModified, "BtsAppliedLastModified");

                    // Unlike the cable path, the busbar quantity is the plain Length, not
                    // multiplied by the parallel feeders.
                    circuitCable.CableBts = FebPlant.OverviewLists.AddBtsApplied(userCableUsed, userCableUsedLastModified, circuitCable.Length);
                }
            }

            // The laying configuration is loaded last because it needs the cable properties worked
            // out above.
            circuitCable.LayingConfiguration = LoadLayingConfigurationFromXml(xmlNode, circuitCable.LayingConfiguration, "LayingConfiguration", cableKind, cableInsulationMaterial,
                hasPEconductor, hasArmour, lineConductorCsa, numberOfLiveConductors, noOfDesignConductors);
            
            return circuitCable;
        }

        /// <summary>
        /// Reads ambient temperature, correction factor and design basis, then reads the wiring
        /// codes directly or converts them from older laying-method codes, depending on the plant's
        /// version limit.
        /// </summary>
        private static CircuitLayingConfiguration LoadLayingConfigurationFromXml(XElement parentNode, CircuitLayingConfiguration circuitLayingConfiguration, string tagName,
            CableKindEnum? cableKind, InsulationMaterialEnum? cableInsulationMaterial, bool PEconductorExist, bool armourExist, double lineConductorCsa, int noOfLiveConductors, int noOfDesignConductors)
        {
            var xmlNode = parentNode.Element(tagName);
            if (xmlNode == null) return circuitLayingConfiguration;

            circuitLayingConfiguration.AmbientTemperature = LoadObjectFromXml(xmlNode, circuitLayingConfiguration.AmbientTemperature, "AmbientTemperature");
            // Negative correction factors are clamped, so a stored -0.5 becomes 0.0.
            circuitLayingConfiguration.UserCorrectionFactor = Math.Max(0.0, LoadObjectFromXml(xmlNode, circuitLayingConfiguration.UserCorrectionFactor, "UserCorrectionFactor"));
            circuitLayingConfiguration.DesignBasis = (DesignBasisEnum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.DesignBasis, "DesignBasis");

            // The comparison is strictly greater, so a plant whose limit is exactly 6.0.137 takes
            // the conversion path. System.Version compares component by component, so 6.0.138 and
            // 6.1 both take the direct path.
            if (FebPlant.PlantMetadata.FebDokVersionLimit > new Version("6.0.137"))
            {
                // Enums
                circuitLayingConfiguration.WiringCode1 = (RefInstMethodsEnum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode1, "WiringCode1");
                circuitLayingConfiguration.WiringCode2 = (ParallelCircuitsEnum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode2, "WiringCode2");
                circuitLayingConfiguration.WiringCode3 = (WiringCode3Enum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode3, "WiringCode3");
                circuitLayingConfiguration.WiringCode4 = (WiringCode4Enum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode4, "WiringCode4");
                circuitLayingConfiguration.WiringCode5 = (WiringCode5Enum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode5, "WiringCode5");
                circuitLayingConfiguration.WiringCode6 = (WiringCode6Enum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode6, "WiringCode6");
                circuitLayingConfiguration.WiringCode7 = (WiringCode7Enum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode7, "WiringCode7");
                circuitLayingConfiguration.WiringCode8 = (WiringCode8Enum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode8, "WiringCode8");
                circuitLayingConfiguration.WiringCode9 = (WiringCode9Enum)LoadObjectFromXml(xmlNode, circuitLayingConfiguration.WiringCode9, "WiringCode9");
                // Legality is checked only for the DK_IEC60364_52A design basis. Under other bases
                // the loaded codes are kept as read.
                if (circuitLayingConfiguration.DesignBasis == DesignBasisEnum.DK_IEC60364_52A && !WiringCodes.IsReferenceInstallationLegal(circuitLayingConfiguration.WiringCode1, circuitLayingConfiguration.DesignBasis))
                {
                    // Invalid code, change to Air install
                    circuitLayingConfiguration.WiringCode1 = RefInstMethodsEnum.DK_52A1;
                    circuitLayingConfiguration.WiringCode2 = ParallelCircuitsEnum.NoParallelCircuits;
                    circuitLayingConfiguration.WiringCode3 = WiringCode3Enum.NotRelevant;
                    circuitLayingConfiguration.WiringCode4 = WiringCode4Enum.NotRelevant;
                    // The literal 0 converts to each enum's zero value, which resets codes 5 to 9
                    // without naming a member.
                    circuitLayingConfiguration.WiringCode5 = 0;
                    circuitLayingConfiguration.WiringCode6 = 0;
                    circuitLayingConfiguration.WiringCode7 = 0;
                    circuitLayingConfiguration.WiringCode8 = 0;
                    circuitLayingConfiguration.WiringCode9 = 0;
                }
            }
            else
            {
                // Each old code is read with 0 passed in, where other calls pass the property's
                // current value. Negative values are raised to 0 before conversion.
                var layingMethodCode1 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode1"));
                var layingMethodCode2 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode2"));
                var layingMethodCode3 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode3"));
                var layingMethodCode4 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode4"));
                var layingMethodCode5 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode5"));
                var layingMethodCode6 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode6"));
                var layingMethodCode7 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode7"));
                var layingMethodCode8 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode8"));
                var layingMethodCode9 = Math.Max(0, LoadObjectFromXml(xmlNode, 0, "LayingMethodCode9"));
                // The conversion also receives the cable's kind, insulation, PE and armour
                // presence, cross-section and live-conductor count, along with the design
                // conductor count, which is why the cable has to be resolved before this method
                // runs.
                circuitLayingConfiguration.ConvertToNewStructure(layingMethodCode1, layingMethodCode2, layingMethodCode3, layingMethodCode4, layingMethodCode5,
                    layingMethodCode6, layingMethodCode7, layingMethodCode8, layingMethodCode9, cableKind, cableInsulationMaterial, PEconductorExist, armourExist,
                    lineConductorCsa, noOfLiveConductors, noOfDesignConductors);
            }

            if (circuitLayingConfiguration.WiringCode1 == RefInstMethodsEnum.C && circuitLayingConfiguration.WiringCode3 == WiringCode3Enum.NotRelevant)
            {
                circuitLayingConfiguration.WiringCode3 = WiringCode3Enum.NotRelevant; // Invalid WC3 - change to single-core
            } 

            return circuitLayingConfiguration;
        }
    }
}
