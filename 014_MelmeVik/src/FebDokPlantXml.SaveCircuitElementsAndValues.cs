/*
 * Writes the circuit elements of a plant model (generators, distributed loads, UPS units,
 * transformers, protective devices, cables and their laying) into LINQ to XML trees, along with
 * typed value writers and helpers for arrays, lists and declarations of conformance. Each element
 * writer builds a new child element and writes shared base data through
 * SaveCircuitTerminationToXml or SaveFebObjectToXml. It then writes its own fields through the
 * SaveObjectToXml overloads and attaches the child to the parent only at the end. The shared
 * FebDokVersionSaved value picks the layout: from 6.0.126, equipment is stored as a Guid reference
 * instead of inline parameters, and above 6.0.137, laying is stored as wiring codes instead of
 * converted laying method codes. The cable writer collects cable properties and hands them to the
 * laying writer for that conversion.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Xml;
using System.Xml.Linq;
using SelteVel;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using Version = System.Version;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Writes a generator circuit element under tagName, or nothing when circuitGenerator is
        /// null.
        /// </summary>
        private static void SaveCircuitGeneratorToXml(XElement parentNode, CircuitGenerator circuitGenerator, string tagName)
        {
            if (circuitGenerator == null)
                return;

            var handle = new XElement(tagName);
            // Base termination data comes first, so it precedes the generator-specific children in
            // the element.
            SaveCircuitTerminationToXml(handle, circuitGenerator);
            // From version 6.0.126 on, only the applied generator's Guid is stored, so Generator
            // must be set on this path. Older versions get the electrical parameters written
            // inline, because that layout has no reference to resolve.
            if (FebDokVersionSaved >= new Version("6.0.126"))
            {
                SaveObjectToXml(handle, circuitGenerator.Generator.Guid, "GeneratorApplied");
            }
            else
            {
                SaveObjectToXml(handle, circuitGenerator.Ra, "Ra");
                SaveObjectToXml(handle, circuitGenerator.Xd, "Xd");
                SaveObjectToXml(handle, circuitGenerator.XdSubTransient, "XdSubTransient");
                SaveObjectToXml(handle, circuitGenerator.XdTransient, "XdTransient");
                SaveObjectToXml(handle, circuitGenerator.X2, "X2");
                SaveObjectToXml(handle, circuitGenerator.X0, "X0");
                SaveObjectToXml(handle, circuitGenerator.TdSubTransient, "TdSubTransient");
                SaveObjectToXml(handle, circuitGenerator.TdTransient, "TdTransient");
                SaveObjectToXml(handle, circuitGenerator.VoltageRegulatorEndCurrent, "VoltageRegulatorEndCurrent");
                SaveObjectToXml(handle, circuitGenerator.VoltageRegulatorEndTime, "VoltageRegulatorEndTime");
                SaveObjectToXml(handle, circuitGenerator.VoltageRegulatorStartTime, "VoltageRegulatorStartTime");
            }
            // The element is attached only after it is complete; if a write above throws, the
            // parent is left without a partial child.
            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes a distributed load element under tagName, or nothing when the load is null. The
        /// field set does not depend on the saved version.
        /// </summary>
        private static void SaveCircuitDistributedLoadToXml(XElement parentNode, CircuitDistributedLoad circuitDistributedLoad, string tagName)
        {
            if (circuitDistributedLoad == null)
                return;

            var handle = new XElement(tagName);
            // Like the generator, a distributed load writes termination base data rather than
            // plain object base data.
            SaveCircuitTerminationToXml(handle, circuitDistributedLoad);

            SaveObjectToXml(handle, circuitDistributedLoad.BranchingLength, "BranchingLength");
            SaveObjectToXml(handle, circuitDistributedLoad.DistanceToFirstLoad, "DistanceToFirstLoad");
            SaveObjectToXml(handle, circuitDistributedLoad.IntermediateLoadDistance, "IntermediateLoadDistance");
            SaveObjectToXml(handle, circuitDistributedLoad.NoOfLoads, "NoOfLoads");
            SaveObjectToXml(handle, circuitDistributedLoad.ProtectiveDeviceAtEachLoad, "ProtectiveDeviceAtEachLoad");
            SaveObjectToXml(handle, circuitDistributedLoad.StartingCurrentRatio, "StartingCurrentRatio");
            // The per-load currents are written as indexed ComplexItem entries. When the array is
            // null, the TotalCircuitLoadCurrents element is left out entirely.
            SaveComplexArrayToXml(handle, circuitDistributedLoad.TotalCircuitLoadCurrents, "TotalCircuitLoadCurrents");

            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes a UPS element under tagName, or nothing when circuitUps is null. Saving also
        /// normalises the static switch settings on the object itself, so the in-memory model
        /// changes as a side effect of saving.
        /// </summary>
        private static void SaveCircuitUpsToXml(XElement parentNode, CircuitUps circuitUps, string tagName)
        {
            if (circuitUps == null)
                return;

            var handle = new XElement(tagName);
            SaveFebObjectToXml(handle, circuitUps);
            // Same version split as the generator: from 6.0.126 only the Guid of the applied UPS
            // is stored, otherwise the ratings and static switch limits are stored inline.
            if (FebDokVersionSaved >= new Version("6.0.126"))
            {
                SaveObjectToXml(handle, circuitUps.Ups.Guid, "UpsApplied");
            }
            else
            {
                SaveObjectToXml(handle, circuitUps.Manufacturer, "Manufacturer");
                SaveObjectToXml(handle, circuitUps.TypeDesignation, "TypeDesignation");
                SaveObjectToXml(handle, circuitUps.Sn, "Sn");
                SaveObjectToXml(handle, circuitUps.CosPhi, "CosPhi");
                SaveObjectToXml(handle, circuitUps.UnPrimary, "UnPrimary");
                SaveObjectToXml(handle, circuitUps.UnSecondary, "UnSecondary");
                SaveObjectToXml(handle, circuitUps.InPrimary, "InPrimary");
                SaveObjectToXml(handle, circuitUps.InSecondary, "InSecondary");
                SaveObjectToXml(handle, circuitUps.LongTimeI, "LongTimeI");
                SaveObjectToXml(handle, circuitUps.LongTimeTime, "LongTimeTime");
                SaveObjectToXml(handle, circuitUps.ShortTimeI, "ShortTimeI");
                SaveObjectToXml(handle, circuitUps.ShortTimeTime, "ShortTimeTime");
                SaveObjectToXml(handle, circuitUps.ThermalOverloadLimit, "ThermalOverloadLimit");
                SaveObjectToXml(handle, circuitUps.StaticSwitch, "StaticSwitch");
                SaveObjectToXml(handle, circuitUps.StaticSwitchInternalProtected, "StaticSwitchInternalProtected");
                SaveObjectToXml(handle, circuitUps.StaticSwitchMaxI2t, "StaticSwitchMaxI2t");
                SaveObjectToXml(handle, circuitUps.StaticSwitchMaxIkpeak, "StaticSwitchMaxIkpeak");
                SaveObjectToXml(handle, circuitUps.StaticSwitchMaxIkTime, "StaticSwitchMaxIkTime");
            }
            // These topology flags and links are written for every version, after the
            // version-dependent block.
            SaveObjectToXml(handle, circuitUps.NoOfLiveConductorsPrimary, "NoOfLiveConductorsPrimary");
            SaveObjectToXml(handle, circuitUps.NoOfLiveConductorsSecondary, "NoOfLiveConductorsSecondary");
            SaveObjectToXml(handle, circuitUps.PrimaryFeederTransformer, "PrimaryFeederTransformer");
            SaveObjectToXml(handle, circuitUps.OutputProtectiveDevice, "OutputProtectiveDevice");
            SaveObjectToXml(handle, circuitUps.OutputProtectiveDeviceAtEnd, "OutputProtectiveDeviceAtEnd");
            SaveObjectToXml(handle, circuitUps.OutputFeederTransformer, "OutputFeederTransformer");
            SaveObjectToXml(handle, circuitUps.ManualBypass, "ManualBypass");

            // These two checks run in this order so that a UPS without a static switch also has
            // its switch feeder cleared. Example: StaticSwitch false and
            // SeparateFeederStaticSwitch true makes the first check set SeparateFeederStaticSwitch
            // to false, and the second check then resets SwitchFeederTransformer, SwitchCircuit
            // and SwitchCircuitId.
            if (!circuitUps.StaticSwitch)
            {
                circuitUps.SeparateFeederStaticSwitch = false;
            }

            if (!circuitUps.SeparateFeederStaticSwitch)
            {
                circuitUps.SwitchFeederTransformer = false;
                circuitUps.SwitchCircuit = null;
                circuitUps.SwitchCircuitId = "";
            }

            // These values are written after the normalisation above, so the saved file reflects
            // the cleared state, not the values the object had on entry.
            SaveObjectToXml(handle, circuitUps.SeparateFeederStaticSwitch, "SeparateFeederStaticSwitch");
            SaveObjectToXml(handle, circuitUps.SwitchFeederTransformer, "SwitchFeederTransformer");
            SaveObjectToXml(handle, circuitUps.SwitchCircuitId, "SwitchCircuitId");
            // The switch circuit is nested inside the UPS element. After the normalisation it is
            // null whenever there is no separate static switch feeder.
            SaveCircuitToXml(handle, circuitUps.SwitchCircuit, "SwitchCircuit", 0, false);

            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes a transformer element under tagName, or nothing when circuitTransformer is null.
        /// </summary>
        private static void SaveCircuitTransformerToXml(XElement parentNode, CircuitTransformer circuitTransformer, string tagName)
        {
            if (circuitTransformer == null)
                return;

            var handle = new XElement(tagName);
            SaveFebObjectToXml(handle, circuitTransformer);
            // From version 6.0.126 only the applied transformer's Guid is stored, so Transformer
            // must be set on this path. Older versions get vector group, rating, voltages,
            // impedance values and inrush current inline.
            if (FebDokVersionSaved >= new Version("6.0.126"))
            {
                SaveObjectToXml(handle, circuitTransformer.Transformer.Guid, "TransformerApplied");
            }
            else
            {
                SaveObjectToXml(handle, circuitTransformer.VectorGroup, "VectorGroup");
                SaveObjectToXml(handle, circuitTransformer.Sn, "Sn");
                SaveObjectToXml(handle, circuitTransformer.UnPrimary, "UnPrimary");
                SaveObjectToXml(handle, circuitTransformer.UnSecondary, "UnSecondary");
                SaveObjectToXml(handle, circuitTransformer.Ek, "Ek");
                SaveObjectToXml(handle, circuitTransformer.Er, "Er");
                SaveObjectToXml(handle, circuitTransformer.Ex, "Ex");
                SaveObjectToXml(handle, circuitTransformer.U0r, "U0r");
                SaveObjectToXml(handle, circuitTransformer.U0x, "U0x");
                SaveObjectToXml(handle, circuitTransformer.InrushCurrent, "InrushCurrent");
            }
            // NeutralEarthed and DataDefined are written for every version.
            SaveObjectToXml(handle, circuitTransformer.NeutralEarthed, "NeutralEarthed");
            SaveObjectToXml(handle, circuitTransformer.DataDefined, "DataDefined");

            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes a protective device element under tagName, or nothing when the device is null.
        /// For each trip function (L, S, S I2t, I) it writes the applied flag, then the setting and
        /// its min/max range, then the delay and its range.
        /// </summary>
        private static void SaveCircuitProtectiveDeviceToXml(XElement parentNode, CircuitProtectiveDevice circuitProtectiveDevice, string tagName)
        {
            if (circuitProtectiveDevice == null)
                return;

            var handle = new XElement(tagName);
            SaveFebObjectToXml(handle, circuitProtectiveDevice);

            SaveObjectToXml(handle, circuitProtectiveDevice.ProtectiveDeviceFunction, "ProtectiveDeviceFunction");
            SaveObjectToXml(handle, circuitProtectiveDevice.GtinNumber, "GtinNumber");
            SaveObjectToXml(handle, circuitProtectiveDevice.ManufacturerArticleNumber, "ManufacturerArticleNumber");
            SaveObjectToXml(handle, circuitProtectiveDevice.PoleUsage, "PoleUsage");
            SaveObjectToXml(handle, circuitProtectiveDevice.OperationalVoltage, "OperationalVoltage");
            SaveObjectToXml(handle, circuitProtectiveDevice.LFunctionApplied, "LFunctionApplied");
            SaveObjectToXml(handle, circuitProtectiveDevice.ThermalSetValue, "ThermalSetValue");
            SaveObjectToXml(handle, circuitProtectiveDevice.ThermalSetValueMin, "ThermalSetValueMin");
            SaveObjectToXml(handle, circuitProtectiveDevice.ThermalSetValueMax, "ThermalSetValueMax");
            SaveObjectToXml(handle, circuitProtectiveDevice.ThermalTimeDelay, "ThermalTimeDelay");
            SaveObjectToXml(handle, circuitProtectiveDevice.ThermalTimeDelayMin, "ThermalTimeDelayMin");
            SaveObjectToXml(handle, circuitProtectiveDevice.ThermalTimeDelayMax, "ThermalTimeDelayMax");
            SaveObjectToXml(handle, circuitProtectiveDevice.SFunctionApplied, "SFunctionApplied");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeSetValue, "ShortTimeSetValue");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeSetValueMin, "ShortTimeSetValueMin");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeSetValueMax, "ShortTimeSetValueMax");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeTimeDelay, "ShortTimeTimeDelay");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeTimeDelayMin, "ShortTimeTimeDelayMin");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeTimeDelayMax, "ShortTimeTimeDelayMax");
            SaveObjectToXml(handle, circuitProtectiveDevice.SI2tFunctionApplied, "SI2tFunctionApplied");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeI2tTimeDelay, "ShortTimeI2tTimeDelay");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeI2tTimeDelayMin, "ShortTimeI2tTimeDelayMin");
            SaveObjectToXml(handle, circuitProtectiveDevice.ShortTimeI2tTimeDelayMax, "ShortTimeI2tTimeDelayMax");
            SaveObjectToXml(handle, circuitProtectiveDevice.IFunctionApplied, "IFunctionApplied");
            SaveObjectToXml(handle, circuitProtectiveDevice.InstantaneousSetValue, "InstantaneousSetValue");
            SaveObjectToXml(handle, circuitProtectiveDevice.InstantaneousSetValueMin, "InstantaneousSetValueMin");
            SaveObjectToXml(handle, circuitProtectiveDevice.InstantaneousSetValueMax, "InstantaneousSetValueMax");
            SaveObjectToXml(handle, circuitProtectiveDevice.InstantaneousTimeDelay, "InstantaneousTimeDelay");
            SaveObjectToXml(handle, circuitProtectiveDevice.InstantaneousTimeDelayMin, "InstantaneousTimeDelayMin");
            SaveObjectToXml(handle, circuitProtectiveDevice.InstantaneousTimeDelayMax, "InstantaneousTimeDelayMax");
            SaveObjectToXml(handle, circuitProtectiveDevice.CommentsToErrors, "CommentsToErrors");
            SaveObjectToXml(handle, circuitProtectiveDevice.CommentsToWarnings, "CommentsToWarnings");
            // The library reference is optional. With no device chosen, both ProtectiveDeviceUsed
            // and ProtectiveDeviceLastModified are missing from the output, so a reader must
            // accept their absence.
            if (circuitProtectiveDevice.ProtectiveDeviceUsed != null)
            {
                SaveObjectToXml(handle, circuitProtectiveDevice.ProtectiveDeviceUsed.Guid, "ProtectiveDeviceUsed");
                SaveObjectToXml(handle, circuitProtectiveDevice.ProtectiveDeviceUsed.LastModified, "ProtectiveDeviceLastModified");
            }

            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes a cable element under tagName, or nothing when circuitCable is null. Along the
        /// way it collects cable properties that the laying writer needs for the pre-6.0.137
        /// conversion. noOfDesignConductors is passed straight through to that conversion.
        /// </summary>
        private static void SaveCircuitCableToXml(XElement parentNode, CircuitCable circuitCable, string tagName, int noOfDesignConductors)
        {
            if (circuitCable == null)
                return;

            // Defaults used when there is no applied cable (no CableBts, or a busbar). Kind,
            // insulation and cross-section stay null, PE and armour count as absent, and three
            // live conductors are assumed.
            CableKindEnum? cableKind = null;
            InsulationMaterialEnum? cableInsulationMaterial = null;
            bool PEconductorExist = false;
            bool armourExist = false;
            double? lineConductorCsa = null;
            int noOfLiveConductors = 3;

            var handle = new XElement(tagName);
            SaveFebObjectToXml(handle, circuitCable);
            if (circuitCable.CableBts != null)
            {
                // Any CableBts that is not a CableApplied is cast to BtsApplied, so those are the
                // two kinds this branch handles.
                if (circuitCable.CableBts is CableApplied)
                {
                    SaveObjectToXml(handle, ((CableApplied)circuitCable.CableBts).CableUsed.Guid, "CableApplied");
                    SaveObjectToXml(handle, ((CableApplied)circuitCable.CableBts).CableUsed.LastModified, "CableAppliedLastModified");

                    cableKind = ((CableApplied)circuitCable.CableBts).CableUsed.CableKind;
                    cableInsulationMaterial = ((CableApplied)circuitCable.CableBts).CableUsed.InsulationMaterial;
                    // PE conductor and armour count as present only for a positive area. Example:
                    // PEConductorCsa 0 gives false, 2.5 gives true.
                    PEconductorExist = ((CableApplied)circuitCable.CableBts).CableUsed.PEConductorCsa > 0;
                    armourExist = ((CableApplied)circuitCable.CableBts).CableUsed.CableArmourArea > 0;
                    lineConductorCsa = ((CableApplied)circuitCable.CableBts).CableUsed.LineConductorCsa;
                    noOfLiveConductors = ((CableApplied)circuitCable.CableBts).CableUsed.NoOfLiveConductors;
                }
                else
                {
                    // For a busbar only the reference and its timestamp are written. The
                    // cable-derived locals keep their defaults for the laying conversion.
                    SaveObjectToXml(handle, ((BtsApplied)circuitCable.CableBts).BtsUsed.Guid, "BtsApplied");
                    SaveObjectToXml(handle, ((BtsApplied)circuitCable.CableBts).BtsUsed.LastModified, "BtsAppliedLastModified");
                }
            }

            // The laying element is nested inside the cable element and receives the values
            // gathered above.
            SaveLayingConfigurationToXml(handle, circuitCable.LayingConfiguration, "LayingConfiguration",
                                         cableKind, cableInsulationMaterial, PEconductorExist, armourExist, lineConductorCsa,
                                         noOfLiveConductors, noOfDesignConductors);

            SaveObjectToXml(handle, circuitCable.Length, "Length");
            SaveObjectToXml(handle, circuitCable.NoOfParallelFeeders, "NoOfParallelFeeders");

            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes the laying configuration under tagName, or nothing when it is null. The cable
        /// parameters are used only when an older laying layout has to be produced.
        /// </summary>
        private static void SaveLayingConfigurationToXml(XElement parentNode, CircuitLayingConfiguration circuitLayingConfiguration, string tagName,
            CableKindEnum? cableKind, InsulationMaterialEnum? cableInsulationMaterial,
                                                         bool PEconductorExist, bool armourExist, double? lineConductorCsa,
                                                         int noOfLiveConductors, int noOfDesignConductors)
        {
            if (circuitLayingConfiguration == null)
                return;

            var handle = new XElement(tagName);
            SaveObjectToXml(handle, circuitLayingConfiguration.DesignBasis, "DesignBasis");
            SaveObjectToXml(handle, circuitLayingConfiguration.AmbientTemperature, "AmbientTemperature");
            SaveObjectToXml(handle, circuitLayingConfiguration.UserCorrectionFactor, "UserCorrectionFactor");

            // The comparison here is strictly greater, unlike the >= used for the equipment
            // references. A save at exactly 6.0.137 therefore takes the old-code path, while
            // 6.0.138 writes WiringCode1 to WiringCode9. Versions from 6.0.126 up to 6.0.137 get
            // Guid equipment references together with old laying codes.
            if (FebDokVersionSaved > new Version("6.0.137"))
            {
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode1, "WiringCode1");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode2, "WiringCode2");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode3, "WiringCode3");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode4, "WiringCode4");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode5, "WiringCode5");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode6, "WiringCode6");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode7, "WiringCode7");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode8, "WiringCode8");
                SaveObjectToXml(handle, circuitLayingConfiguration.WiringCode9, "WiringCode9");
            }
            else
            {
                int layingMethodCode1;
                int layingMethodCode2;
                int layingMethodCode3;
                int layingMethodCode4;
                int layingMethodCode5;
                int layingMethodCode6;
                int layingMethodCode7;
                int layingMethodCode8;
                int layingMethodCode9;

                // Derives the nine legacy laying method codes from the current configuration
                // combined with the cable's kind, insulation, PE and armour presence,
                // cross-section and conductor counts.
                circuitLayingConfiguration.ConvertToOldStructure(out layingMethodCode1,
                    out layingMethodCode2,
                    out layingMethodCode3,
                    out layingMethodCode4,
                    out layingMethodCode5,
                    out layingMethodCode6,
                    out layingMethodCode7,
                    out layingMethodCode8,
                    out layingMethodCode9,
                    cableKind,
                    cableInsulationMaterial,
                    PEconductorExist,
                    armourExist,
                    lineConductorCsa,
                    noOfLiveConductors,
                    noOfDesignConductors);

                // Old-layout output uses the LayingMethodCode tag names in place of the WiringCode
                // ones.
                SaveObjectToXml(handle, layingMethodCode1, "LayingMethodCode1");
                SaveObjectToXml(handle, layingMethodCode2, "LayingMethodCode2");
                SaveObjectToXml(handle, layingMethodCode3, "LayingMethodCode3");
                SaveObjectToXml(handle, layingMethodCode4, "LayingMethodCode4");
                SaveObjectToXml(handle, layingMethodCode5, "LayingMethodCode5");
                SaveObjectToXml(handle, layingMethodCode6, "LayingMethodCode6");
                SaveObjectToXml(handle, layingMethodCode7, "LayingMethodCode7");
                SaveObjectToXml(handle, layingMethodCode8, "LayingMethodCode8");
                SaveObjectToXml(handle, layingMethodCode9, "LayingMethodCode9");
            }
            parentNode.Add(handle);
        }

        #region SaveObjectToXml
        /// <summary>
        /// The typed overloads turn values into text with XmlConvert, which ignores the current
        /// culture. Doubles therefore always use a decimal point, and true/false are lowercase.
        /// Overload resolution picks the most specific type, and anything without its own overload
        /// falls to the object version.
        /// </summary>
        public static void SaveObjectToXml(XElement parentNode, bool valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        /// <summary>
        /// A null bool? writes no element at all, so readers must treat a missing tag as no value.
        /// </summary>
        public static void SaveObjectToXml(XElement parentNode, bool? valueData, string tagname)
        {
            if (valueData.HasValue)
                parentNode.Add(new XElement(tagname, XmlConvert.ToString((bool)valueData)));
        }

        public static void SaveObjectToXml(XElement parentNode, byte valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        public static void SaveObjectToXml(XElement parentNode, DateTime valueData, string tagname)
        {
            // The format carries no fractional seconds, so sub-second precision of timestamps such
            // as LastModified is not preserved in the file.
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData, "yyyy-MM-ddTHH:mm:sszzzzzz")));
        }

        /// <summary>
        /// A null DateTime? writes no element; a value uses the same second-precision format as the
        /// non-nullable overload.
        /// </summary>
        public static void SaveObjectToXml(XElement parentNode, DateTime? valueData, string tagname)
        {
            if (valueData.HasValue)
                parentNode.Add(new XElement(tagname, XmlConvert.ToString((DateTime)valueData, "yyyy-MM-ddTHH:mm:sszzzzzz")));
        }

        /// <summary>
        /// Non-finite doubles are written in XmlConvert's own spelling, for example NaN and INF,
        /// not the culture-dependent text.
        /// </summary>
        public static void SaveObjectToXml(XElement parentNode, double valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        public static void SaveObjectToXml(XElement parentNode, float valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        /// <summary>
        /// A null float? writes no element.
        /// </summary>
        public static void SaveObjectToXml(XElement parentNode, float? valueData, string tagname)
        {
            if (valueData != null)
                parentNode.Add(new XElement(tagname, XmlConvert.ToString((float)valueData)));
        }

        public static void SaveObjectToXml(XElement parentNode, int valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        public static void SaveObjectToXml(XElement parentNode, long valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        public static void SaveObjectToXml(XElement parentNode, short valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        public static void SaveObjectToXml(XElement parentNode, uint valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, XmlConvert.ToString(valueData)));
        }

        /// <summary>
        /// Fallback for strings, enums, Guids and nullable types that have no overload of their
        /// own. The value is handed to XElement as content, so a null value produces an empty
        /// element rather than no element, unlike the nullable overloads above.
        /// </summary>
        public static void SaveObjectToXml(XElement parentNode, object strData, string tagname)
        {
            parentNode.Add(new XElement(tagname, strData));
        }
        #endregion SaveObjectToXml

        #region SaveOtherObjectsToXml

        /// <summary>
        /// Complex is a value type, so no null check is needed, and the element is always written.
        /// The imaginary part is written before the real part.
        /// </summary>
        private static void SaveComplexToXml(XElement parentNode, Complex complex, string tagName)
        {
            var handle = new XElement(tagName);
            SaveObjectToXml(handle, complex.Imaginary, "Imaginary");
            SaveObjectToXml(handle, complex.Real, "Real");
            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes each value as a ComplexItem with a zero-based Index. Example: two values give
        /// items with Index 0 and 1. An empty array still writes an empty wrapper element, while
        /// null writes nothing.
        /// </summary>
        private static void SaveComplexArrayToXml(XElement parentNode, Complex[] complex, string tagName)
        {
            if (complex == null)
                return;

            var handle = new XElement(tagName);
            var i = 0;
            foreach (var cmplx in complex)
            {
                var newXmlNode = new XElement("ComplexItem");
                SaveObjectToXml(newXmlNode, i, "Index");
                SaveObjectToXml(newXmlNode, cmplx.Imaginary, "Imaginary");
                SaveObjectToXml(newXmlNode, cmplx.Real, "Real");
                i += 1;
                handle.Add(newXmlNode);
            }
            parentNode.Add(handle);
        }

        /// <summary>
        /// Uses the same DoubleItem and dValue layout as SaveDoubleArrayToXml, so lists and arrays
        /// of doubles read back the same way. Null writes nothing, and an empty list gives an empty
        /// wrapper.
        /// </summary>
        private static void SaveDoubleListToXml(XElement parentNode, List<double> list, string tagName)
        {
            if (list == null)
                return;

            var handle = new XElement(tagName);
            var i = 0;
            foreach (var d in list)
            {
                var newXmlNode = new XElement("DoubleItem");
                SaveObjectToXml(newXmlNode, i, "Index");
                SaveObjectToXml(newXmlNode, d, "dValue");
                handle.Add(newXmlNode);
                i += 1;
            }
            parentNode.Add(handle);
        }

        /// <summary>
        /// Same layout as the double list writer, with Index counting from 0 in iteration order.
        /// </summary>
        private static void SaveDoubleArrayToXml(XElement parentNode, double[] dArray, string tagName)
        {
            if (dArray == null)
                return;

            var handle = new XElement(tagName);
            var i = 0;
            foreach (var d in dArray)
            {
                var newXmlNode = new XElement("DoubleItem");
                SaveObjectToXml(newXmlNode, i, "Index");
                SaveObjectToXml(newXmlNode, d, "dValue");
                handle.Add(newXmlNode);
                i += 1;
            }
            parentNode.Add(handle);
        }

        /// <summary>
        /// Writes float values as FloatItem entries with a zero-based Index and an fValue child.
        /// Null writes nothing.
        /// </summary>
        private static void SaveFloatListToXml(XElement parentNode, List<float> list, string tagName)
        {
            if (list == null)
                return;

            var handle = new XElement(tagName);
            var i = 0;
            foreach (var f in list)
            {
                var newXmlNode = new XElement("FloatItem");
                SaveObjectToXml(newXmlNode, i, "Index");
                SaveObjectToXml(newXmlNode, f, "fValue");
                i += 1;
                handle.Add(newXmlNode);
            }
            parentNode.Add(handle);
        }

        /// <summary>
        /// Wraps every declaration in a DeclarationOfConformanceInstance element inside one tagName
        /// element, attached once all items are written. No address list is passed, so each
        /// declaration uses the default null.
        /// </summary>
        public static void SaveDeclarationOfConformancesInPlantToXml(XElement parentNode, List<IDeclarationOfConformance> list, string tagName)
        {
            if (list == null)
                return;

            var handle = new XElement(tagName);
            foreach (var item in list)
            {
                SaveDeclarationOfConformanceToXml(handle, item, "DeclarationOfConformanceInstance");
            }
            parentNode.Add(handle);
        }

        /// <summary>
        /// Unlike the circuit writers, this attaches its element to the parent before filling it
        /// and returns the element so callers can add more children. There is no null check, so
        /// item must be set. listOfAddresses is passed unchanged to each of the four party writers.
        /// </summary>
        public static XElement SaveDeclarationOfConformanceToXml(XElement parentNode, IDeclarationOfConformance item, string tagName, List<IAddress> listOfAddresses = null)
        {
            var handle = new XElement(tagName);
            parentNode.Add(handle);

            // The four parties (licensee, client, installation, utility) are written before the
            // document fields.
            SaveOrganizationPersonToXml(handle, item.Licensee, "Licensee", listOfAddresses);
            SaveOrganizationPersonToXml(handle, item.Client, "Client", listOfAddresses);
            SaveOrganizationPersonToXml(handle, item.Installation, "Installation", listOfAddresses);
            SaveOrganizationPersonToXml(handle, item.Utility, "Utility", listOfAddresses);
            SaveObjectToXml(handle, item.DocAnnex, "DocAnnex");
            SaveObjectToXml(handle, item.DocAnnexComments, "DocAnnexComments");
            SaveObjectToXml(handle, item.DocDescription, "DocDescription");
            SaveObjectToXml(handle, item.DocExtension, "DocExtension");
            SaveObjectToXml(handle, item.DocLicense, "DocLicense");
            SaveObjectToXml(handle, item.DocLicenseMember, "DocLicenseMember");
            SaveObjectToXml(handle, item.DocModifications, "DocModifications");
            SaveObjectToXml(handle, item.DocNek400, "DocNek400");
            SaveObjectToXml(handle, item.DocNek400Edition, "DocNek400Edition");
            SaveObjectToXml(handle, item.DocNewInstallation, "DocNewInstallation");
            SaveObjectToXml(handle, item.DocOtherStandardComments, "DocOtherStandardComments");
            SaveObjectToXml(handle, item.DocOtherStandards, "DocOtherStandards");
            // Dates and flags here go through whichever SaveObjectToXml overload matches their
            // declared type. A nullable type with its own overload is left out when null; other
            // null values end up as empty elements through the object overload.
            SaveObjectToXml(handle, item.DocSentClientDate, "DocSentClientDate");
            SaveObjectToXml(handle, item.DocTechnicalSpecification, "DocTechnicalSpecification");
            SaveObjectToXml(handle, item.FebdokGuid, "FebdokGuid");
            SaveObjectToXml(handle, item.ForeignLicense, "ForeignLicense");
            SaveObjectToXml(handle, item.Guid, "Guid");
            SaveObjectToXml(handle, item.InstallationName, "InstallationName");
            SaveObjectToXml(handle, item.IwafComments, "IwafComments");
            SaveObjectToXml(handle, item.IwafCurrentDemand, "IwafCurrentDemand");
            SaveObjectToXml(handle, item.IwafExpectedEndDate, "IwafExpectedEndDate");
            SaveObjectToXml(handle, item.IwafExpectedStartDate, "IwafExpectedStartDate");
            SaveObjectToXml(handle, item.IwafExtension, "IwafExtension");
            SaveObjectToXml(handle, item.IwafModifications, "IwafModifications");
            SaveObjectToXml(handle, item.IwafNewInstallation, "IwafNewInstallation");
            SaveObjectToXml(handle, item.IwafPowerDemand, "IwafPowerDemand");
            SaveObjectToXml(handle, item.IwafReferenceNumber, "IwafReferenceNumber");
            SaveObjectToXml(handle, item.IwafSentClientDate, "IwafSentClientDate");
            SaveObjectToXml(handle, item.IwafSentInspectorateDate, "IwafSentInspectorateDate");
            SaveObjectToXml(handle, item.IwafUtilization, "IwafUtilization");
            SaveObjectToXml(handle, item.LastModified, "LastModified");
            SaveObjectToXml(handle, item.OrderNumber, "OrderNumber");
            SaveObjectToXml(handle, item.RecordDeleted, "RecordDeleted");
            SaveObjectToXml(handle, item.SharedContract, "SharedContract");
            SaveObjectToXml(handle, item.SharedContractComments, "SharedContractComments");
            SaveObjectToXml(handle, item.SpecialConditions, "SpecialConditions");
            SaveObjectToXml(handle, item.SpecialConditionsComments, "SpecialConditionsComments");

            return handle;
        }
        #endregion
    }
}
