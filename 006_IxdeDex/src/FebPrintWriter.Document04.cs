/*
 * Turns the loaded plant into an XML document of installation metadata, design settings, the start
 * distribution board, the network and generator, and one or more transformer circuits. When there
 * is no plant it returns null. Otherwise sections are appended to one root element in a fixed
 * order, and the root is attached to the document last. For high-voltage networks, each circuit on
 * the high-voltage board is first run through the shared calculation object, whose result tables
 * are then read to write the cable, protective device and fault-current rows. Any other network
 * gets a single placeholder transformer circuit filled with -1 and empty values.
 */
namespace IxdeDex
{
    using System;
    using System.Xml.Linq;
    using RenroLin;
    using FebDefinition;
    using FebGui;
    using MelmeVik;
    using LorroMex;
    using CountryEnum = FebUtil.Entities.CountryEnum;
    using EarthingArrangementEnum = FebUtil.Entities.EarthingArrangementEnum;
    using UpsCalculationMethodEnum = FebUtil.Entities.UpsCalculationMethodEnum;
    using Cfactors = MelmeVik.Cfactors;
    using TrippingClass = FebUtil.Entities.TrippingClass;

    public partial class FebPrintWriter
    {
        /// <summary>
        /// Builds the type 4 document from FebPlant and PlantView.FebCalcObject. The high-voltage
        /// branch calls SetActiveDistributor and CheckCircuit, so building the document changes the
        /// calculation object's state.
        /// </summary>
        public XDocument XmlDocument04(
            FebXmlMasterItem pInfo,
            CountryEnum language)
        {
            XElement element;

            XElement childElement;

            // With no plant there is nothing to write, so the caller gets null rather than an
            // empty document.
            if (FebPlant == null)
            {
                return null;
            }

            XDocument document = new XDocument();
            // The declaration states ISO-8859-1, and it is applied when the document is saved
            // together with its declaration.
            document.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement root = new XElement("FEBDOK_DocumentXML_Type4");
            
            // The general section is written first, so it comes before the metadata in the root's
            // child order.
            XmlDocumentGeneral(
                root,
                true,
                true);

            element = new XElement("InstallationMetaDataFEBDOK");
            root.Add(element);
            SavePrintObjectToXml(element, FebPlant.PlantMetadata.OrderNumber, "OrderNumber");
            SavePrintObjectToXml(element, FebPlant.PlantMetadata.CreatedDateTime, "DateEstablished", false);
            SavePrintObjectToXml(element, FebPlant.PlantMetadata.LastModifiedDateTime, "DateLastModified", false);
            SavePrintObjectToXml(element, FebPlant.PlantMetadata.Name, "InstallationFileName");

            // Both sent dates are written only for a Norwegian design basis when the date is set;
            // every other case writes the -1 marker instead.
            if ((FebPlant.IsNorwegianDesignbasis)
                && (FebPlant.PlantMetadata.IsafSentDateTime != null))
            {
                SavePrintObjectToXml(element, FebPlant.PlantMetadata.IsafSentDateTime, "InstallationSupplyApplicationFormSent", false);
            }
            else
            {
                SavePrintObjectToXml(element, -1, "InstallationSupplyApplicationFormSent");
            }

            if ((FebPlant.IsNorwegianDesignbasis)
                && (FebPlant.PlantMetadata.DocSentDateTime != null))
            {
                SavePrintObjectToXml(element, FebPlant.PlantMetadata.DocSentDateTime, "DeclarationOfConformanceSent", false);
            }
            else
            {
                SavePrintObjectToXml(element, -1, "DeclarationOfConformanceSent");
            }

            element = new XElement("InstallationDefinitionFEBDOK");
            root.Add(element);

            // Network kind is coded as 0 for low voltage, 1 for high voltage and 2 for generator
            // supply, with -1 when none of these types matches.
            if (FebPlant.NetworkDefinition is LowVoltageNetwork)
            {
                SavePrintObjectToXml(element, 0, "CalculationStart");
            }
            else if (FebPlant.NetworkDefinition is HighVoltageNetwork)
            {
                SavePrintObjectToXml(element, 1, "CalculationStart");
            }
            else if (FebPlant.NetworkDefinition is GeneratorSupplyNetwork)
            {
                SavePrintObjectToXml(element, 2, "CalculationStart");
            }
            else
            {
                SavePrintObjectToXml(element, -1, "CalculationStart");
            }

            // An IT earthing arrangement on the start board writes -1 in place of the network's
            // system frequency.
            if (FebPlant.StartDistributionBoard.EarthingArrangement == EarthingArrangementEnum.IT)
            {
                SavePrintObjectToXml(element, -1, "Frequency");
            }
            else
            {
                SavePrintObjectToXml(element, FebPlant.NetworkDefinition.SystemFrequency, "Frequency");
            }

            SavePrintObjectToXml(element, FebPlant.PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor, "VoltageDropDistributionBoardReference");
            SavePrintObjectToXml(element, FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor, "VoltageDropLimitDistributionBoard");
            SavePrintObjectToXml(element, FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal, "VoltageDropLimitLoad");

            // The boolean is written as 1 for true and 0 for false.
            if (FebPlant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents)
            {
                SavePrintObjectToXml(element, 1, "VoltageDropDistributionBoardBasis");
            }
            else
            {
                SavePrintObjectToXml(element, 0, "VoltageDropDistributionBoardBasis");
            }
            
            // Only OldMethod gives 1; every other UPS calculation method gives 0.
            if (FebPlant.PlantDesignCriteriaData.UpsCalculationMethod == UpsCalculationMethodEnum.OldMethod)
            {
                SavePrintObjectToXml(element, 1, "UpsCalculationMethod");
            }
            else
            {
                SavePrintObjectToXml(element, 0, "UpsCalculationMethod");
            }

            // The checks run in order and the first match sets the code: 0, 1, 2 or 3 for the four
            // recognised usages, and 4 for anything else.
            if (Cfactors.IsEN60909_1988(FebPlant.PlantDesignCriteriaData.CfactorsUsage))
            {
                SavePrintObjectToXml(element, 0, "CfactorsUsed");
            }
            else if (Cfactors.IsEN60909_2001(FebPlant.PlantDesignCriteriaData.CfactorsUsage))
            {
                SavePrintObjectToXml(element, 1, "CfactorsUsed");
            }
            else if (Cfactors.IsEN60909_2001_Corr(FebPlant.PlantDesignCriteriaData.CfactorsUsage))
            {
                SavePrintObjectToXml(element, 2, "CfactorsUsed");
            }
            else if (Cfactors.IsEN60909_2016_6P(FebPlant.PlantDesignCriteriaData.CfactorsUsage))
            {
                SavePrintObjectToXml(element, 3, "CfactorsUsed");
            }
            else
            {
                SavePrintObjectToXml(element, 4, "CfactorsUsed");
            }

            SavePrintObjectToXml(element, FebPlant.PlantMetadata.PlantComments, "Comments");

            string scc1cableSectionsAccess = "";
            
            // The start distribution board is written with the Doc04 kind and an empty
            // cable-section string.
            XmlDocument05Distributor(
            FebPlant.StartDistributionBoard,
            root,
            DocumentKindEnum.Doc04,
            false,
            true,
            scc1cableSectionsAccess,
            null);

            // The network and generator writers both receive the same network definition; each
            // decides what, if anything, to add to the root.
            XmlDocument04Network(FebPlant.NetworkDefinition, root);

            XmlDocument04Generator(FebPlant.NetworkDefinition, root);

            // Only high-voltage networks have real transformer circuits; every other network gets
            // one placeholder circuit below.
            if (!(FebPlant.NetworkDefinition is MelmeVik.HighVoltageNetwork))
            {
                element = new XElement("TransformerCircuit");
                root.Add(element);

                // A null transformer makes the transformer writer produce its section without a
                // transformer behind it.
                XmlDocument04Transformer(null, element);

                // Placeholder cable: -1 for every number and "" for every text field.
                XmlDocument06CircuitCableSaveToXml(element, -1, -1, -1, "", "", -1, -1, -1, -1, "", -1, -1, -1, -1, -1, -1, -1);

                childElement = new XElement("CircuitProtectiveDevice");
                element.Add(childElement);

                // The placeholder device is written with NameCodeEnum.UnSpecified, and the other
                // fields keep their -1 and "" defaults.
                XmlDocument06CircuitProtectiveDeviceSaveToXml(childElement, NameCodeEnum.UnSpecified, -1, "", "", "", "", -1, "", -1, -1, -1);
                // The second device section is also left empty: each text argument is null and
                // each number is -1.
                XmlDocument28CircuitProtectiveDeviceSaveToXml(
                            childElement,
                            -1,                  // no value, defalt = -1
                            -1,                  // no value, defalt = -1
                            null,     // no value, defalt = ""
                            null,  // no value, defalt = ""
                            -1, // no value, defalt = -1
                            null,            // no value, defalt = ""
                            null,         // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,     // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            null,            // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,   // no value, defalt = ""
                            -1,  // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,    // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,        // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,          // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,          // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1  // no value, defalt = -1
                            );

                // Empty cable-length and fault-current sections close the placeholder circuit, so
                // it has the same children as a real one.
                XmlDocument06MaxCableLengthsInstantaneousEmpty(childElement);
                XmlDocument06FaultCurrentsEmpty(element);
            }
            else
            {
                // The high-voltage board must be the active distributor before CheckCircuit runs,
                // so the calculation's results refer to its circuits.
                PlantView.FebCalcObject.SetActiveDistributor(FebPlant.HighVoltageDistributionBoard);

                // Each circuit of the high-voltage board gets its own TransformerCircuit element;
                // an empty circuit list leaves the document with none.
                foreach (FebCircuit circuit in FebPlant.HighVoltageDistributionBoard.DbCircuits)
                {
                    element = new XElement("TransformerCircuit");
                    root.Add(element);

                    // CheckCircuit fills the m_Upstream circuit fields, m_BrgProtectiveDevices and
                    // m_BrgCables, and everything read below depends on it having run for this
                    // circuit.
                    PlantView.FebCalcObject.CheckCircuit(circuit);

                    // When an upstream overload circuit exists, the calculated upstream overload
                    // device data is copied onto that circuit's own overload device.
                    if (PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit != null)
                    {
                        ((FebObject)(PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.OverloadCircuitProtectiveDevice)).CopyData((FebObject)(PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit));
                    }

                    if (PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                    {
                        // The function is captured before CopyData, because it can only be
                        // restored afterwards if it was saved first.
                        var protectiveDeviceFunction = PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
                        ((FebObject)(PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ShortCircuitCircuitProtectiveDevice)).CopyData((FebObject)(PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit));
                        // because of the copy of the pd on the high voltage network, the ProtectiveDeviceFunction of the  ShortCircuitCircuitProtectiveDevice is overwritten
                        PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = protectiveDeviceFunction;
                    }

                    // The transformer section is written from the circuit's own transformer,
                    // before the cable and device sections.
                    XmlDocument04Transformer(circuit.TransformerInCircuit, element);

                    // subPartNumber is passed by ref through the cable and device writers, so the
                    // numbering continues across the circuit's sub-parts; iz carries the secondary
                    // cable's Iz for the checks below.
                    int subPartNumber = 0;
                    double iz = 0;

                    if (circuit.SecondaryCable != null)
                    {
                        // The Iz for the secondary cable is taken from the calculation's cable
                        // table, which CheckCircuit filled for this circuit.
                        XmlDocument06CircuitCable(CircuitCableEnum.Secondary, element, circuit.CircuitTerminator, ref subPartNumber, 0);
                        iz = PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].Iz;
                    }
                    else
                    {
                        // Without a secondary cable a placeholder is written and iz is 0. Because
                        // rows are only written for a positive trippingIk, the iz comparisons
                        // below then never force the -2 marker.
                        XmlDocument06CircuitCableSaveToXml(element, -1, -1, -1, "", "", -1, -1, -1, -1, "", -1, -1, -1, -1, -1, -1, -1);
                        iz = 0;
                    }

                    CircuitProtectiveDevice protectiveDevice;
                    var protectiveDeviceKind = CircuitProtectiveDeviceEnum.Overload;

                    // The overload device is preferred. If it is missing, the short-circuit device
                    // is used, and the kind is switched so that every lookup in
                    // m_BrgProtectiveDevices uses the matching key.
                    protectiveDevice = circuit.OverloadCircuitProtectiveDevice;

                    if (protectiveDevice == null)
                    {
                        protectiveDevice = circuit.ShortCircuitCircuitProtectiveDevice;
                        protectiveDeviceKind = CircuitProtectiveDeviceEnum.ShortCircuit;
                    }

                    // When both devices are null, or the chosen device has no
                    // ProtectiveDeviceUsed, the placeholder device branch at the end is written
                    // instead.
                    if (protectiveDevice?.ProtectiveDeviceUsed != null)
                    {
                        XmlDocument06CircuitProtectiveDevice(circuit, protectiveDeviceKind, element, ref subPartNumber, NameCodeEnum.Transformer);
                        // The fault-current part is numbered one higher than the value the device
                        // writer left in subPartNumber.
                        subPartNumber++;

                        // The fault-current element is filled first and attached only if at least
                        // one row is written.
                        childElement = new XElement("CircuitFaultCurrents");
                        SavePrintObjectToXml(childElement, subPartNumber, "CircuitSubPartNumber");
                        SavePrintObjectToXml(childElement, (int)NameCodeEnum.Transformer, "NameCodeProtectiveDevice");
                        SavePrintObjectToXml(childElement, 2, "NameCodeHeading1");
                        SavePrintObjectToXml(childElement, -1, "NameCodeHeading2");

                        bool faultCurrentsAdded = false;
                        // Twelve fault cases are checked, k from 0 to 11. Cases 9 to 11 use the PE
                        // conductor in the i2t limit and also get the touch-voltage check.
                        for (int k = 0; k < 12; k++)
                        {
                            // Any value a case does not reach stays at -1.
                            double trippingIk = -1;
                            double trippingTime = -1;
                            double i2t = -1;
                            double ik0LimitHC;
                            double cosphiik;
                            // pjeldseikkegodkjent stays 0, is set to 1 by a failed time or
                            // touch-voltage check, and becomes 2 when equipotential bonding
                            // applies.
                            int pjeldseikkegodkjent = 0;

                            // A case gets a row only when fault currents exist for the secondary
                            // cable under the chosen device kind.
                            if (PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceKind].PdCableCheck[CircuitCableEnum.Secondary].IsFaultCurrentsExisting)
                            {
                                BrgProtectiveDeviceAndCable pdCable = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceKind].PdCableCheck[CircuitCableEnum.Secondary];

                                // trippingIk is multiplied by 1000 before every comparison with
                                // ThermalSetValueMaxInAmp, iz and InRCD below.
                                trippingIk = pdCable.TrippingIk(k);

                                // Only a positive tripping current produces a row, so cosphiik and
                                // ik0LimitHC are always assigned before they are written.
                                if (trippingIk > 0)
                                {
                                    trippingTime = pdCable.TrippingTime[k];
                                    cosphiik = FebMath.PowerFactor(pdCable.Ik[k, 0]);
                                    // The time-dependent fault current is divided by 1000 so it is
                                    // on the same scale as trippingIk.
                                    ik0LimitHC = pdCable.TimeDependentFaultCurrent(k, FebPlant.NetworkDefinition.SystemFrequency, pdCable.FaultType[k], false, false) / 1000;

                                    // Uncheck selektiv overbelastningsvern hvis stortvippestrøm er mindre enn minstesikringens maksimale tverrsnitt
                                    if (((trippingIk * 1000) < protectiveDevice.ThermalSetValueMaxInAmp))
                                    {
                                        // Example: trippingIk 0.5 gives 500, which is below a
                                        // ThermalSetValueMaxInAmp of 630, so the time becomes -2
                                        // and the i2t checks are skipped, leaving i2t at -1.
                                        trippingTime = -2;
                                    }
                                    else if (trippingTime > 0)
                                    {
                                        // Bimetal tripping classes get no i2t value and no
                                        // comparison against it.
                                        if (!TrippingClass.IsBimetal(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
                                        {
                                            if (k < 9)
                                            {
                                                // i2t is K2S2 divided by trippingIk squared times
                                                // 1e6. Example: a K2S2 of 1.3e6 with trippingIk 2
                                                // gives 1.3e6 / 4e6 = 0.325.
                                                i2t = ((PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].K2S2LiveConductor)) / (trippingIk * trippingIk * 1e6);
                                            }
                                            else
                                            {
                                                // For cases 9 to 11 the smaller of the PE and live
                                                // conductor K2S2 values limits i2t.
                                                i2t = ((Math.Min((PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].K2S2PEConductor),
                                                    (PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].K2S2LiveConductor)))) / (trippingIk * trippingIk * 1e6);
                                            }

                                            // A zero quotient, for example when K2S2 is 0, is
                                            // turned into the -1 marker.
                                            if (i2t == 0)
                                            {
                                                i2t = -1;
                                            }

                                            // A tripping current at or below iz marks i2t with -2.
                                            if ((trippingIk * 1000) <= iz)
                                            {
                                                i2t = -2;
                                            }
                                        }
                                        //Defaultvalue -2 = text EKSEMPT er en ikke bokstavtekst i vedlegg 3 skriver intet
                                        //the rest of the indexes use default value -1

                                        if (!TrippingClass.IsBimetal(protectiveDevice.ProtectiveDeviceUsed.TrippingClass) && (trippingIk * 1000 > iz))
                                        {
                                            // This comparison runs only when the tripping current
                                            // exceeds iz, so i2t has not been set to -2 here.
                                            double i2tP;
                                            // Above 0.1 the tripping time itself is compared. At
                                            // or below 0.1 the device's I2t from the calculation,
                                            // divided by trippingIk squared times 1e6, is used
                                            // instead.
                                            if (trippingTime > 0.1)
                                            {
                                                i2tP = trippingTime;
                                            }
                                            else
                                            {
                                                i2tP = (PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceKind].I2t(trippingIk, true)) / (trippingIk * trippingIk * 1e6);
                                            }
                                            // The -1 and -2 markers are never compared, because
                                            // i2t must be positive. Example: with i2t 0.325 and a
                                            // tripping time of 0.4, 0.4 exceeds 0.325, so the flag
                                            // is set to 1.
                                            if (i2tP > (i2t) && i2t > 0)
                                            {
                                                pjeldseikkegodkjent = 1;
                                            }
                                        }
                                    }
                                    // The touch-voltage check uses the tripping time as it stands
                                    // at this point, including the -2 marker set above.
                                    if (k >= 9)
                                    {
                                        // The time limit depends on whether the device's tripping
                                        // class is a fuse.
                                        var touchVoltageTimeLimit = PlantView.FebCalcObject.CalculateTouchVoltageTrippingTimeLimit(TrippingClass.IsFuse(protectiveDevice.ProtectiveDeviceUsed.TrippingClass));
                                        if (trippingTime > touchVoltageTimeLimit)
                                        {
                                            // When the tripping time exceeds the limit, the flag
                                            // is set to 1 if InRCD divided by 1000 is below
                                            // trippingIk times 1000.
                                            if (((protectiveDevice.ProtectiveDeviceUsed.InRCD) / 1000) < (trippingIk * 1000))
                                            {
                                                pjeldseikkegodkjent = 1;
                                            }
                                            // A flag of 1 becomes 2 when the start board has
                                            // equipotential bonding. This also applies to a 1 set
                                            // earlier by the i2t comparison, as long as the time
                                            // limit was exceeded.
                                            if (pjeldseikkegodkjent == 1)
                                            {
                                                if (FebPlant.StartDistributionBoard.EquipotentialBonding)
                                                {
                                                    pjeldseikkegodkjent = 2;
                                                }
                                            }
                                        }
                                    }

                                    // Currents, i2t and time are rounded to three decimals and the
                                    // power factor to two; the six remaining fields are written as
                                    // -1.
                                    XmlDocument06FaultCurrentsSaveToXml(childElement, k, Math.Round(trippingIk, 3), Math.Round(cosphiik, 2), Math.Round(ik0LimitHC, 3), Math.Round(i2t, 3), Math.Round(trippingTime, 3), pjeldseikkegodkjent, -1, -1, -1, -1, -1, -1);
                                    faultCurrentsAdded = true;
                                }
                            }
                        }

                        // If no case produced a row, an empty fault-current section is written
                        // instead of the unfilled element.
                        if (faultCurrentsAdded == true)
                        {
                            element.Add(childElement);
                        }
                        else
                        {
                            XmlDocument06FaultCurrentsEmpty(element);
                        }
                    }
                    else
                    {
                        // The placeholder device matches the non-high-voltage branch, so a circuit
                        // without a usable device still has every expected child.
                        childElement = new XElement("CircuitProtectiveDevice");
                        element.Add(childElement);

                        XmlDocument06CircuitProtectiveDeviceSaveToXml(childElement, NameCodeEnum.UnSpecified, -1, "", "", "", "", -1, "", -1, -1, -1);
                        XmlDocument28CircuitProtectiveDeviceSaveToXml(
                            childElement,
                            -1,                  // no value, defalt = -1
                            -1,                  // no value, defalt = -1
                            null,     // no value, defalt = ""
                            null,  // no value, defalt = ""
                            -1, // no value, defalt = -1
                            null,            // no value, defalt = ""
                            null,         // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,     // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            -1,  // no value, defalt = -1
                            null,            // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,   // no value, defalt = ""
                            -1,  // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,    // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,        // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,          // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            null,          // no value, defalt = ""
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1, // no value, defalt = -1
                            -1  // no value, defalt = -1
                            );
                        XmlDocument06MaxCableLengthsInstantaneousEmpty(childElement);
                        XmlDocument06FaultCurrentsEmpty(element);
                    }
                }
            }

            // The root is added only after all sections are built, and it becomes the document's
            // single top-level element.
            document.AddFirst(root);

            return document;
        }
    }
}
