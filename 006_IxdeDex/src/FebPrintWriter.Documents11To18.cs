/*
 * Builds the XML export documents of types 11, 15, 16, 17 and 18 from the plant data held in
 * FebPlant. Every public builder returns null when FebPlant is null. Otherwise it creates a
 * document with an ISO-8859-1 declaration and a root element named after the type, and fills
 * shared header content through XmlDocumentGeneral. It then appends the type-specific elements and
 * attaches the root last. Type 11 sorts and writes the plant's material overview lists, type 16
 * walks distribution boards through two helper methods, and types 17 and 18 write one entry per
 * declaration of conformance.
 */
namespace IxdeDex
{
    using MelmeVik;
    using FebPreferences;
    using FebUtil.Entities;
    using System;
    using System.Drawing.Imaging;
    using System.Xml.Linq;
    using FebUtil.Operations;
    using SolreRen;
    using Microsoft.Win32;

    public partial class FebPrintWriter
    {
        /// <summary>
        /// Writes three material sections in a fixed order: cables, then trunking systems, then
        /// protective devices. Each section is sorted before it is written. An empty source list
        /// still produces one placeholder element, so every section appears at least once.
        /// </summary>
        public XDocument XmlDocument11(FebXmlMasterItem pInfo)
        {
            // Without a plant there is nothing to export, so callers get null instead of a
            // document and must check for it.
            if (FebPlant == null)
            {
                return null;
            }
            XDocument rootDoc = new XDocument();
            // Every builder in this class uses the same declaration: XML 1.0, ISO-8859-1 encoding,
            // standalone "yes".
            rootDoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement xmlFileHeader = new XElement("FEBDOK_DocumentXML_Type11");
            // Both flags are true here and for types 15 and 16. Types 17 and 18 pass false for the
            // second flag.
            XmlDocumentGeneral(xmlFileHeader, true, true);

            // With no cables, the else branch writes a single InstallationCable with empty strings
            // and a TotalCircuitLength of -1. That keeps the element present in the output.
            if (FebPlant.OverviewLists.ListOfCables.Count > 0)
            {
                // Sort keys are Manufacturer, then CableId, then LastModified, oldest first. A
                // string key moves on to the next key only when IsLessThan is false in both
                // directions. For example, two cables from one manufacturer with ids "A" and "B"
                // sort as "A", "B", whatever their modification times.
                FebPlant.OverviewLists.ListOfCables.Sort((a, b) =>
                {
                    if (a.CableAppliedInstance.CableUsed.Manufacturer.IsLessThan(b.CableAppliedInstance.CableUsed.Manufacturer))
                    {
                        return -1;
                    }
                    else if (b.CableAppliedInstance.CableUsed.Manufacturer.IsLessThan(a.CableAppliedInstance.CableUsed.Manufacturer))
                    {
                        return 1;
                    }
                    else if (a.CableAppliedInstance.CableUsed.CableId.IsLessThan(b.CableAppliedInstance.CableUsed.CableId))
                    {
                        return -1;
                    }
                    else if (b.CableAppliedInstance.CableUsed.CableId.IsLessThan(a.CableAppliedInstance.CableUsed.CableId))
                    {
                        return 1;
                    }
                    else if (a.CableAppliedInstance.CableUsed.LastModified < b.CableAppliedInstance.CableUsed.LastModified)
                    {
                        return -1;
                    }
                    return 1;
                });
                // Writes one element per sorted entry. The cable's article number goes to
                // Elnummer, GTIN and ManufacturerArticleNumber are always empty, and the entry's
                // TotalLength becomes TotalCircuitLength.
                foreach (CableAppliedCount cab in FebPlant.OverviewLists.ListOfCables)
                {
                    XElement xmlInstallationCable = new XElement("InstallationCable");
                    SavePrintObjectToXml(xmlInstallationCable, cab.CableAppliedInstance.CableUsed.Manufacturer, "Manufacturer");
                    SavePrintObjectToXml(xmlInstallationCable, cab.CableAppliedInstance.CableUsed.CableId, "CableTypeDescription");
                    SavePrintObjectToXml(xmlInstallationCable, "", "GTIN");
                    SavePrintObjectToXml(xmlInstallationCable, "", "ManufacturerArticleNumber");
                    SavePrintObjectToXml(xmlInstallationCable, cab.CableAppliedInstance.CableUsed.ArticleNumber, "Elnummer");
                    SavePrintObjectToXml(xmlInstallationCable, cab.TotalLength, "TotalCircuitLength");
                    xmlFileHeader.Add(xmlInstallationCable);
                }
            }
            else
            {
                XElement xmlInstallationCable = new XElement("InstallationCable");
                SavePrintObjectToXml(xmlInstallationCable, "", "Manufacturer");
                SavePrintObjectToXml(xmlInstallationCable, "", "CableTypeDescription");
                SavePrintObjectToXml(xmlInstallationCable, "", "GTIN");
                SavePrintObjectToXml(xmlInstallationCable, "", "ManufacturerArticleNumber");
                SavePrintObjectToXml(xmlInstallationCable, "", "Elnummer");
                // A length of -1 marks the placeholder as carrying no real data.
                SavePrintObjectToXml(xmlInstallationCable, -1, "TotalCircuitLength");
                xmlFileHeader.Add(xmlInstallationCable);
            }

            // Busbar trunking systems follow the cable pattern, and their placeholder also uses -1
            // for the length.
            if (FebPlant.OverviewLists.ListOfBTSs.Count > 0)
            {
                // Sort keys are Manufacturer, then BusbarTrunkingId, then LastModified, oldest
                // first, compared the same way as the cables.
                FebPlant.OverviewLists.ListOfBTSs.Sort((a, b) =>
                {
                    if (a.BtsAppliedInstance.BtsUsed.Manufacturer.IsLessThan(b.BtsAppliedInstance.BtsUsed.Manufacturer))
                    {
                        return -1;
                    }
                    else if (b.BtsAppliedInstance.BtsUsed.Manufacturer.IsLessThan(a.BtsAppliedInstance.BtsUsed.Manufacturer))
                    {
                        return 1;
                    }
                    else if (a.BtsAppliedInstance.BtsUsed.BusbarTrunkingId.IsLessThan(b.BtsAppliedInstance.BtsUsed.BusbarTrunkingId))
                    {
                        return -1;
                    }
                    else if (b.BtsAppliedInstance.BtsUsed.BusbarTrunkingId.IsLessThan(a.BtsAppliedInstance.BtsUsed.BusbarTrunkingId))
                    {
                        return 1;
                    }
                    else if (a.BtsAppliedInstance.BtsUsed.LastModified < b.BtsAppliedInstance.BtsUsed.LastModified)
                    {
                        return -1;
                    }
                    return 1;
                });
                foreach (BtsAppliedCount bta in FebPlant.OverviewLists.ListOfBTSs)
                {
                    XElement xmlInstallationTrunkingSystem = new XElement("InstallationTrunkingSystem");
                    SavePrintObjectToXml(xmlInstallationTrunkingSystem, bta.BtsAppliedInstance.BtsUsed.Manufacturer, "Manufacturer");
                    SavePrintObjectToXml(xmlInstallationTrunkingSystem, bta.BtsAppliedInstance.BtsUsed.BusbarTrunkingId, "TrunkingSystemDescription");
                    // Only trunking systems carry an IP element; cables have none.
                    SavePrintObjectToXml(xmlInstallationTrunkingSystem, bta.BtsAppliedInstance.BtsUsed.IPClass, "IP");
                    SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "GTIN");
                    SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "ManufacturerArticleNumber");
                    SavePrintObjectToXml(xmlInstallationTrunkingSystem, bta.BtsAppliedInstance.BtsUsed.ArticleNumber, "Elnummer");
                    SavePrintObjectToXml(xmlInstallationTrunkingSystem, bta.TotalLength, "TotalCircuitLength");
                    xmlFileHeader.Add(xmlInstallationTrunkingSystem);
                }
            }
            else
            {
                XElement xmlInstallationTrunkingSystem = new XElement("InstallationTrunkingSystem");
                SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "Manufacturer");
                SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "TrunkingSystemDescription");
                SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "IP");
                SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "GTIN");
                SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "ManufacturerArticleNumber");
                SavePrintObjectToXml(xmlInstallationTrunkingSystem, "", "Elnummer");
                SavePrintObjectToXml(xmlInstallationTrunkingSystem, -1, "TotalCircuitLength");
                xmlFileHeader.Add(xmlInstallationTrunkingSystem);
            }

            // Protective devices differ from the other two sections. One list entry can produce up
            // to six XML elements, one per pole combination in use.
            if (FebPlant.OverviewLists.ListOfProtectiveDevices.Count > 0)
            {
                // These are declared outside the loops and overwritten by the switch on every
                // pass. A combination that is skipped leaves nothing behind that affects the next
                // one.
                string manNo = "";
                string eanNo = "";
                string atString = "";
                int useCount = 0;

                // Sort keys, in order: Manufacturer, BreakerUnitType, BreakerUnitRatedIn,
                // PerformanceClass, RatedInProtection, the tripping unit's CurveDesignation,
                // InRCD, then LastModified, oldest first. Numeric keys use plain less-than
                // comparisons in both directions before falling through to the next key.
                FebPlant.OverviewLists.ListOfProtectiveDevices.Sort((a, b) =>
                {
                    if (a.ProtectiveDeviceAppliedInstance.Manufacturer.IsLessThan(b.ProtectiveDeviceAppliedInstance.Manufacturer))
                    {
                        return -1;
                    }
                    else if (b.ProtectiveDeviceAppliedInstance.Manufacturer.IsLessThan(a.ProtectiveDeviceAppliedInstance.Manufacturer))
                    {
                        return 1;
                    }
                    else if (a.ProtectiveDeviceAppliedInstance.BreakerUnitType.IsLessThan(b.ProtectiveDeviceAppliedInstance.BreakerUnitType))
                    {
                        return -1;
                    }
                    else if (b.ProtectiveDeviceAppliedInstance.BreakerUnitType.IsLessThan(a.ProtectiveDeviceAppliedInstance.BreakerUnitType))
                    {
                        return 1;
                    }
                    else if (a.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn < b.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn)
                    {
                        return -1;
                    }
                    else if (b.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn < a.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn)
                    {
                        return 1;
                    }
                    else if (a.ProtectiveDeviceAppliedInstance.PerformanceClass.IsLessThan(b.ProtectiveDeviceAppliedInstance.PerformanceClass))
                    {
                        return -1;
                    }
                    else if (b.ProtectiveDeviceAppliedInstance.PerformanceClass.IsLessThan(a.ProtectiveDeviceAppliedInstance.PerformanceClass))
                    {
                        return 1;
                    }
                    else if (a.ProtectiveDeviceAppliedInstance.RatedInProtection < b.ProtectiveDeviceAppliedInstance.RatedInProtection)
                    {
                        return -1;
                    }
                    else if (b.ProtectiveDeviceAppliedInstance.RatedInProtection < a.ProtectiveDeviceAppliedInstance.RatedInProtection)
                    {
                        return 1;
                    }
                    else if (a.ProtectiveDeviceAppliedInstance.TrippingUnit.CurveDesignation.IsLessThan(b.ProtectiveDeviceAppliedInstance.TrippingUnit.CurveDesignation))
                    {
                        return -1;
                    }
                    else if (b.ProtectiveDeviceAppliedInstance.TrippingUnit.CurveDesignation.IsLessThan(a.ProtectiveDeviceAppliedInstance.TrippingUnit.CurveDesignation))
                    {
                        return 1;
                    }
                    else if (a.ProtectiveDeviceAppliedInstance.InRCD < b.ProtectiveDeviceAppliedInstance.InRCD)
                    {
                        return -1;
                    }
                    else if (b.ProtectiveDeviceAppliedInstance.InRCD < a.ProtectiveDeviceAppliedInstance.InRCD)
                    {
                        return 1;
                    }
                    else if (a.ProtectiveDeviceAppliedInstance.LastModified < b.ProtectiveDeviceAppliedInstance.LastModified)
                    {
                        return -1;
                    }
                    return 1;
                });

                foreach (ProtectiveDeviceAppliedCount pdAppCount in FebPlant.OverviewLists.ListOfProtectiveDevices)
                {
                    // Each of the six passes selects one pole combination: 1p, 2p, 3p, 4p, 1pN or
                    // 3pN. It takes that combination's article number, EAN number and in-use count
                    // from the applied device.
                    for (int i = 0; i < 6; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                useCount = pdAppCount.CountInUse1p;
                                manNo = pdAppCount.ProtectiveDeviceAppliedInstance.ArtNo1p;
                                eanNo = pdAppCount.ProtectiveDeviceAppliedInstance.EanNo1p;
                                atString = "1p";
                                break;
                            case 1:
                                manNo = pdAppCount.ProtectiveDeviceAppliedInstance.ArtNo2p;
                                eanNo = pdAppCount.ProtectiveDeviceAppliedInstance.EanNo2p;
                                useCount = pdAppCount.CountInUse2p;
                                atString = "2p";
                                break;
                            case 2:
                                manNo = pdAppCount.ProtectiveDeviceAppliedInstance.ArtNo3p;
                                eanNo = pdAppCount.ProtectiveDeviceAppliedInstance.EanNo3p;
                                useCount = pdAppCount.CountInUse3p;
                                atString = "3p";
                                break;
                            case 3:
                                manNo = pdAppCount.ProtectiveDeviceAppliedInstance.ArtNo4p;
                                eanNo = pdAppCount.ProtectiveDeviceAppliedInstance.EanNo4p;
                                useCount = pdAppCount.CountInUse4p;
                                atString = "4p";
                                break;
                            case 4:
                                manNo = pdAppCount.ProtectiveDeviceAppliedInstance.ArtNo1pN;
                                eanNo = pdAppCount.ProtectiveDeviceAppliedInstance.EanNo1pN;
                                useCount = pdAppCount.CountInUse1pN;
                                atString = "1pN";
                                break;
                            case 5:
                                manNo = pdAppCount.ProtectiveDeviceAppliedInstance.ArtNo3pN;
                                eanNo = pdAppCount.ProtectiveDeviceAppliedInstance.EanNo3pN;
                                useCount = pdAppCount.CountInUse3pN;
                                atString = "3pN";
                                break;
                        }
                        // Only combinations with a positive count are written. A device with
                        // CountInUse1p = 2, CountInUse3p = 1 and all other counts 0 yields two
                        // elements: PoleCombination "1p" with TotalCount 2, and "3p" with
                        // TotalCount 1. If the list is non-empty but every count is 0, the section
                        // gets no element at all, because the placeholder is only written for an
                        // empty list.
                        if (useCount > 0)
                        {
                            XElement xmlInstallationProtectiveDevice = new XElement("InstallationProtectiveDevice");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.Manufacturer, "Manufacturer");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.BreakerUnitType, "BreakerUnitType");
                            // The device's BreakerUnitRatedIn is written under the
                            // BreakerUnitUltimateCurrent element name.
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn, "BreakerUnitUltimateCurrent");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.PerformanceClass, "BreakerUnitPerformanceClass");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.TrippingUnitType, "TrippingUnit");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.RatedInProtection, "NominalCurrent");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.InRCD, "ResidualTrippingCurrent");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.ProtectiveDeviceType, "KindOfDevice");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, pdAppCount.ProtectiveDeviceAppliedInstance.TrippingUnit.CurveDesignation, "CurveDesignation");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, atString, "PoleCombination");
                            // The EAN number chosen by the switch fills GTIN, and the per-pole
                            // article number fills ManufacturerArticleNumber. The cable and
                            // trunking sections leave both of these empty.
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, eanNo, "GTIN");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, manNo, "ManufacturerArticleNumber");
                            SavePrintObjectToXml(xmlInstallationProtectiveDevice, useCount, "TotalCount");
                            xmlFileHeader.Add(xmlInstallationProtectiveDevice);
                        }
                    }
                }
            }
            else
            {
                // The placeholder fills every field with an empty string, except TotalCount, which
                // is -1 as in the other two sections.
                XElement xmlInstallationProtectiveDevice = new XElement("InstallationProtectiveDevice");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "Manufacturer");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "BreakerUnitType");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "BreakerUnitUltimateCurrent");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "BreakerUnitPerformanceClass");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "TrippingUnit");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "NominalCurrent");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "ResidualTrippingCurrent");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "KindOfDevice");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "CurveDesignation");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "PoleCombination");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "GTIN");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, "", "ManufacturerArticleNumber");
                SavePrintObjectToXml(xmlInstallationProtectiveDevice, -1, "TotalCount");
                xmlFileHeader.Add(xmlInstallationProtectiveDevice);
            }

            // The root is attached only after it is fully built. Type 11 therefore always returns
            // a document once FebPlant is set.
            rootDoc.AddFirst(xmlFileHeader);

            return rootDoc;
        }

        /// <summary>
        /// Type 15 contains only the shared header written by XmlDocumentGeneral, with no
        /// type-specific elements.
        /// </summary>
        public XDocument XmlDocument15(FebXmlMasterItem pInfo)
        {
            if (FebPlant == null)
            {
                return null;
            }
            XDocument rootDoc = new XDocument();
            rootDoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement xmlFileHeader = new XElement("FEBDOK_DocumentXML_Type15");
            XmlDocumentGeneral(xmlFileHeader, true, true);

            rootDoc.AddFirst(xmlFileHeader);

            return rootDoc;
        }

        /// <summary>
        /// When printAll is true, the walk starts at the plant's start board and descends into
        /// every sub-board. When it is false, only the board active in PlantView is written,
        /// without recursion. Either way the result is null when no circuit in the chosen boards
        /// has a description.
        /// </summary>
        public XDocument XmlDocument16(FebXmlMasterItem pInfo, bool printAll)
        {
            if (FebPlant == null)
            {
                return null;
            }
            XDocument rootDoc = new XDocument();
            rootDoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement xmlFileHeader = new XElement("FEBDOK_DocumentXML_Type16");
            XmlDocumentGeneral(xmlFileHeader, true, true);

            // This is read on both paths but used only when printAll is false.
            CircuitDistributor activeDistributor = PlantView.ActiveDistributor;
            if (printAll)
            {
                if (!XmlDocument16Distributor(FebPlant.StartDistributionBoard, xmlFileHeader, true))
                {
                    return null;
                }
            }
            else
            {
                if (!XmlDocument16Distributor(activeDistributor, xmlFileHeader, false))
                {
                    return null;
                }
            }
            rootDoc.AddFirst(xmlFileHeader);

            return rootDoc;
        }

        /// <summary>
        /// Builds one board element and appends a Circuit child for each circuit that has a
        /// description. The board element is added to parent only if at least one circuit was
        /// written. When writeAllDb is true, it then recurses into every circuit that ends at
        /// another distributor. Sub-boards are added to the same parent, not nested inside this
        /// board, so the output is a flat depth-first pre-order list of boards. The return value is
        /// true if this board or any board below it wrote a circuit.
        /// </summary>
        public bool XmlDocument16Distributor(CircuitDistributor distributor, XElement parent, bool writeAllDb)
        {
            XElement xmlDB;
            bool someCircuits = false; 
            // The element name comes from XmlDistributionBoard, not from a literal string.
            xmlDB = new XElement(XmlDistributionBoard);
            SavePrintObjectToXml(xmlDB, DesignBasis.ToText(distributor.DesignBasis), "DesignBasis");
            SavePrintObjectToXml(xmlDB, distributor.ReferenceDesignation, "ReferenceDesignation");
            SavePrintObjectToXml(xmlDB, distributor.Description, "Description");
            SavePrintObjectToXml(xmlDB, distributor.NoOfLineConductors, "NumberOfLiveConductors");
            SavePrintObjectToXml(xmlDB, distributor.Un, "NominalVoltage");
            SavePrintObjectToXml(xmlDB, distributor.Ib, "RatedCurrent");
            SavePrintObjectToXml(xmlDB, EarthingArrangement.ToText(distributor.EarthingArrangement), "DistributionType");
            SavePrintObjectToXml(xmlDB, distributor.IncomingCircuitId, "IncomingFeederCircuitId");
            // The termination type is written as its integer enum value.
            SavePrintObjectToXml(xmlDB, (int)distributor.CircuitTerminationType, "DistributionBoardKind");
            // PlacementOfEarthElectrode is always written as 0.
            SavePrintObjectToXml(xmlDB, 0, "PlacementOfEarthElectrode");
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                // The call sits on the left of the || so it runs for every circuit. With
                // someCircuits on the left, short-circuit evaluation would skip writing all
                // circuits after the first described one.
                someCircuits = XmlDocument16Circuit(circuit, xmlDB) || someCircuits;
            }

            // A board with no described circuits is left out of the output. Its sub-boards are
            // still visited below and can still appear.
            if (someCircuits)
            {
                parent.Add(xmlDB);
            }

            if (writeAllDb)
            {
                foreach (FebCircuit circuit in distributor.DbCircuits)
                {
                    // Only circuits whose terminator is a CircuitDistributor lead to another
                    // board. Circuits ending at any other kind of termination are not followed.
                    CircuitTermination ct = circuit.CircuitTerminator;
                    if (ct is CircuitDistributor)
                    {
                        // The recursive call stays on the left of || for the same reason as above,
                        // so every sub-board is visited. For example, if this board wrote nothing
                        // but a sub-board wrote one circuit, the method still returns true.
                        someCircuits = XmlDocument16Distributor((CircuitDistributor)ct, parent, writeAllDb) || someCircuits;
                    }
                }
            }
            return someCircuits;
        }

        /// <summary>
        /// Writes a Circuit element only when the circuit's description is not null, empty or
        /// whitespace, and returns whether it did. The distributor method uses that result to
        /// decide whether its board element is kept.
        /// </summary>
        public bool XmlDocument16Circuit(FebCircuit circuit, XElement parent)
        {
            if (!String.IsNullOrWhiteSpace(circuit.Description))
            {
                XElement xmlInstallationCable = new XElement("Circuit");
                // The element is attached to the board before its fields are filled. Later
                // additions still show up because the same element object is modified.
                parent.Add(xmlInstallationCable);
                SavePrintObjectToXml(xmlInstallationCable, circuit.ReferenceDesignation, "CircuitID");
                SavePrintObjectToXml(xmlInstallationCable, DesignBasis.ToText(circuit.DesignBasis), "DesignBasis");
                // The load description comes from the circuit's terminator, the same object the
                // distributor walk tests for sub-boards. The circuit's own description is written
                // separately as CircuitComments.
                SavePrintObjectToXml(xmlInstallationCable, circuit.CircuitTerminator.Description, "CircuitLoadDescription");
                SavePrintObjectToXml(xmlInstallationCable, circuit.Description, "CircuitComments");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one installation work application form per declaration of conformance in the
        /// plant. Unlike the other types, it returns null when the plant has no declarations, even
        /// though a header element was already built.
        /// </summary>
        public XDocument XmlDocument17(FebXmlMasterItem pInfo)
        {
            bool dcFound = false;
            if (FebPlant == null)
            {
                return null;
            }
            XDocument rootDoc = new XDocument();
            rootDoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement xmlFileHeader = new XElement("FEBDOK_DocumentXML_Type17");
            // The second flag is false here, unlike types 11, 15 and 16.
            XmlDocumentGeneral(xmlFileHeader, true, false);

            foreach (IDeclarationOfConformance dcc in FebPlant.DeclarationOfConformancesInPlant)
            {
                // The explicit cast requires every entry to be a DeclarationOfConformance; any
                // other IDeclarationOfConformance implementation would throw InvalidCastException.
                DeclarationOfConformance DC = (DeclarationOfConformance)dcc;
                XmlDocument17InstallationWorkApplicationForm(DC, xmlFileHeader);
                // The flag is set inside the loop, so it becomes true only when the loop body runs
                // at least once.
                dcFound = true;
            }
            if (dcFound)
            {
                rootDoc.AddFirst(xmlFileHeader);
            }
            else
            {
                rootDoc = null;
            }

            return rootDoc;
        }

        /// <summary>
        /// Builds the form as four sections (Contractor, Customer, Installation, Inspectorate)
        /// followed by flat fields for the order, demands, comments, dates, application, reference
        /// number and work type. Each section element is added to the form before it is filled.
        /// </summary>
        void XmlDocument17InstallationWorkApplicationForm(DeclarationOfConformance DoC, XElement parent)
        {
            XElement xmlIwaf = new XElement("InstallationWorkApplicationForm");
            parent.Add(xmlIwaf);
            XElement xmlNode = new XElement("Contractor");
            xmlIwaf.Add(xmlNode);
            // Contractor, Customer and Inspectorate reuse XmlDocumentOrganizationAndPerson with
            // the licensee, the client and the utility respectively. Only the contractor also gets
            // the logo and the membership value.
            XmlDocumentOrganizationAndPerson(xmlNode, DoC.Licensee);
            SavePrintObjectToXml(xmlNode, DoC.Licensee.Organization.CompanyLogo, "LogoFile");
            SavePrintObjectToXml(xmlNode, DoC.Licensee.Organization.CompanyLogoType, "LogoFileType");
            SavePrintObjectToXml(xmlNode, DoC.DocLicenseMember, "NELFOmember");

            xmlNode = new XElement("Customer");
            xmlIwaf.Add(xmlNode);
            XmlDocumentOrganizationAndPerson(xmlNode, DoC.Client);
            SavePrintObjectToXml(xmlNode, "", "ContractorCustomerID");

            xmlNode = new XElement("Installation");
            xmlIwaf.Add(xmlNode);
            // With no installation address, the same four elements are written as empty strings,
            // so the section has the same element names either way.
            if (DoC.InstallationAddress != null)
            {
                SavePrintObjectToXml(xmlNode, DoC.InstallationAddress.Name, "Name");
                SavePrintObjectToXml(xmlNode, DoC.InstallationAddress.StreetAddress, "StreetName");
                SavePrintObjectToXml(xmlNode, DoC.InstallationAddress.ZipCode, "PostalCode");
                SavePrintObjectToXml(xmlNode, DoC.InstallationAddress.City, "PostalDistrict");
            }
            else
            {
                SavePrintObjectToXml(xmlNode, "", "Name");
                SavePrintObjectToXml(xmlNode, "", "StreetName");
                SavePrintObjectToXml(xmlNode, "", "PostalCode");
                SavePrintObjectToXml(xmlNode, "", "PostalDistrict");
            }
            // The remaining installation fields are always written with fixed empty or zero
            // values, whatever the declaration contains.
            SavePrintObjectToXml(xmlNode, "", "StreetNumber");
            SavePrintObjectToXml(xmlNode, "", "StreetSubNumber");
            SavePrintObjectToXml(xmlNode, "", "ContactPersonName");
            SavePrintObjectToXml(xmlNode, "", "ContactPersonPhoneNumber");
            SavePrintObjectToXml(xmlNode, 0, "ContactPersonEmailAddress");
            SavePrintObjectToXml(xmlNode, 0, "ContactPersonKind");
            SavePrintObjectToXml(xmlNode, "", "InstallationID");
            SavePrintObjectToXml(xmlNode, "", "MeterID");

            xmlNode = new XElement("Inspectorate");
            xmlIwaf.Add(xmlNode);
            XmlDocumentOrganizationAndPerson(xmlNode, DoC.Utility);
            SavePrintObjectToXml(xmlNode, "", "ContractorCustomerID");

            SavePrintObjectToXml(xmlIwaf, DoC.OrderNumber, "InstallationOrderNumber");
            // Power demand is rounded to one decimal and current demand to two. For example, 12.37
            // is written as 12.4 and 3.14159 as 3.14.
            SavePrintObjectToXml(xmlIwaf, Math.Round(DoC.IwafPowerDemand, 1), "InstallationPowerDemand");
            SavePrintObjectToXml(xmlIwaf, Math.Round(DoC.IwafCurrentDemand, 2), "InstallationCurrentDemand");
            SavePrintObjectToXml(xmlIwaf, DoC.IwafComments, "InstallationWorkDescription");
            SavePrintObjectToXml(xmlIwaf, DoC.SharedContractComments, "InstallationSharedEntreprise");
            SavePrintObjectToXml(xmlIwaf, DoC.SpecialConditionsComments, "InstallationSpecialConditions");
            // All four date fields go through the overload that takes an extra false argument.
            SavePrintObjectToXml(xmlIwaf, DoC.IwafExpectedStartDate, "InstallationExpectedStartDate", false);
            SavePrintObjectToXml(xmlIwaf, DoC.IwafExpectedEndDate, "InstallationExpectedEndDate", false);
            SavePrintObjectToXml(xmlIwaf, DoC.IwafSentInspectorateDate, "InstallationWorkApplicationFormSentInspectorate", false);
            SavePrintObjectToXml(xmlIwaf, DoC.IwafSentClientDate, "InstallationWorkApplicationFormSentClient", false);
            SavePrintObjectToXml(xmlIwaf, DoC.IwafUtilization, "InstallationApplication");
            SavePrintObjectToXml(xmlIwaf, DoC.IwafReferenceNumber, "InstallationInspectorateReferenceNumber");
            // Work type codes are 0 for a new installation, 1 for an extension, and 2 when neither
            // flag is set. If both flags are set, the new-installation check wins and 0 is
            // written.
            if (DoC.IwafNewInstallation)
            {
                SavePrintObjectToXml(xmlIwaf, 0, "InstallationWorkType");
            }
            else if (DoC.IwafExtension)
            {
                SavePrintObjectToXml(xmlIwaf, 1, "InstallationWorkType");
            }
            else
            {
                SavePrintObjectToXml(xmlIwaf, 2, "InstallationWorkType");
            }
        }

        /// <summary>
        /// Uses the same structure and null rules as type 17, but each declaration is written by
        /// XmlDocument18DeclarationOfConformance.
        /// </summary>
        public XDocument XmlDocument18(FebXmlMasterItem pInfo)
        {
            bool dcFound = false;
            if (FebPlant == null)
            {
                return null;
            }
            XDocument rootDoc = new XDocument();
            rootDoc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement xmlFileHeader = new XElement("FEBDOK_DocumentXML_Type18");
            XmlDocumentGeneral(xmlFileHeader, true, false);

            foreach (IDeclarationOfConformance dcc in FebPlant.DeclarationOfConformancesInPlant)
            {
                DeclarationOfConformance DC = (DeclarationOfConformance)dcc;
                XmlDocument18DeclarationOfConformance(DC, xmlFileHeader);
                dcFound = true;
            }
            // The root is attached only when at least one declaration was written. Otherwise the
            // method returns null instead of a header-only document.
            if (dcFound)
            {
                rootDoc.AddFirst(xmlFileHeader);
            }
            else
            {
                rootDoc = null;
            }

            return rootDoc;
        }
    }
}
