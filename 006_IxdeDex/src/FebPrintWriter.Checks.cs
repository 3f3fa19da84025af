using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using RenroLin;

namespace IxdeDex
{
    /// <summary>
    /// Document 14 (discrimination between the protective devices of each circuit and those
    /// upstream of it) and documents 29 to 35 (the check lists of the plant, its boards and its
    /// circuits, filled in or as blank forms).
    /// </summary>
    public partial class FebPrintWriter
    {
        #region Document 14: discrimination
        /// <summary>
        /// Per board and circuit: the devices from the supply down to the circuit (A, B, ...), the
        /// discrimination of each pair, and the chain drawn as the circuit dialog shows it. Without
        /// allDistributors only the active distributor (and the nodes in it) is written, without
        /// allCircuits only the circuits selected in the plant view. Null when no circuit has two
        /// devices to compare.
        /// </summary>
        public XDocument XmlDocument14(FebXmlMasterItem pInfo, bool allDistributors, bool allCircuits)
        {
            XDocument xmlDocument = new XDocument();
            xmlDocument.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement root = new XElement("FEBDOK_DocumentXML_Type14");
            XmlDocumentGeneral(root, true, true);

            CircuitDistributor activeDistributor = PlantView.ActiveDistributor;
            bool written = XmlDocument14Distributor(allDistributors ? FebPlant.StartDistributionBoard : activeDistributor, root, allDistributors, allCircuits);
            // The walk switches the calculation's active distributor per board; the view keeps its own.
            if (PlantView.FebCalcObject.m_ActiveDistributor != activeDistributor)
            {
                PlantView.FebCalcObject.SetActiveDistributor(activeDistributor);
            }
            if (!written)
                return null;
            xmlDocument.Add(root);
            return xmlDocument;
        }

        private bool XmlDocument14Distributor(CircuitDistributor distributor, XElement parentNode, bool allDistributors, bool allCircuits)
        {
            bool written = false;
            if (distributor != PlantView.FebCalcObject.m_ActiveDistributor)
            {
                PlantView.FebCalcObject.SetActiveDistributor(distributor);
            }
            XElement distributorNode = new XElement(XmlDistributionBoard);
            SavePrintObjectToXml(distributorNode, TextOrDot(distributor.ReferenceDesignation), "ReferenceDesignation");
            SavePrintObjectToXml(distributorNode, (int)distributor.CircuitTerminationType, "DistributionBoardKind");
            SavePrintObjectToXml(distributorNode, distributor.Un, "NominalVoltage");
            SavePrintObjectToXml(distributorNode, EarthingArrangement.ToText(distributor.EarthingArrangement), "DistributionType");
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                if (allCircuits || PlantView.ListOfActiveCircuits.Contains(circuit))
                {
                    written = XmlDocument14Circuit(circuit, distributorNode) || written;
                }
            }
            if (written)
            {
                parentNode.Add(distributorNode);
            }
            // Nodes inside a board are always followed, further boards only when all are printed.
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                CircuitDistributor fed = circuit.CircuitTerminator as CircuitDistributor;
                if (fed != null && (!(fed is DistributionBoard) || allDistributors))
                {
                    written = XmlDocument14Distributor(fed, parentNode, allDistributors, allCircuits) || written;
                }
            }
            return written;
        }

        private bool XmlDocument14Circuit(FebCircuit circuit, XElement parentNode)
        {
            Dictionary<string, Discrimination_PD_VM> devices = new Dictionary<string, Discrimination_PD_VM>();
            List<Discrimination_Result_VM> results = new List<Discrimination_Result_VM>();
            PlantView.FebCalcObject.FindDiscriminationDevices(circuit, devices, results, true);
            if (devices.Count < 2)
                return false;
            PlantView.FebCalcObject.FindDiscriminationLimit(results);

            XElement circuitNode = new XElement("Circuit");
            SavePrintObjectToXml(circuitNode, TextOrDot(circuit.ReferenceDesignation), "CircuitID");
            SavePrintObjectToXml(circuitNode, DesignBasis.ToText(circuit.DesignBasis), "DesignBasis");

            int colourCode = 0;
            foreach (Discrimination_PD_VM device in devices.Values)
            {
                XElement deviceNode = new XElement("CircuitProtectiveDevice");
                SavePrintObjectToXml(deviceNode, device.Designation, "ProtectiveDeviceIdentifier");
                // The report colours the rows as the curves of the circuit dialog, four colours in turn.
                SavePrintObjectToXml(deviceNode, colourCode++ % 4, "ProtectiveDeviceColourCode");
                SavePrintObjectToXml(deviceNode, TextOrDot(device.PD?.Manufacturer), "ProtectiveDeviceManufacturer");
                SavePrintObjectToXml(deviceNode, TextOrDot(device.PD?.BreakerUnitType), "ProtectiveDeviceTypeDesignation");
                SavePrintObjectToXml(deviceNode, device.PD == null ? -1 : Math.Round(device.PD.RatedInProtection, 1), "ProtectiveDeviceNominalCurrent");
                circuitNode.Add(deviceNode);
            }
            foreach (Discrimination_Result_VM result in results)
            {
                XElement resultNode = new XElement("DiscriminationResult");
                SavePrintObjectToXml(resultNode, result.UpstreamDeviceDesignation + " - " + result.DownstreamDeviceDesignation, "ProtectiveDeviceCombination");
                // The value is the discrimination limit in A; a pair without discrimination has none.
                if (result.DiscriminationValue > 0)
                    SavePrintObjectToXml(resultNode, Math.Round(result.DiscriminationValue, 0), "DiscriminatonValue");
                else
                    SavePrintObjectToXml(resultNode, TextOrDot(result.DiscriminationResult), "DiscriminatonValue");
                SavePrintObjectToXml(resultNode, result.DiscriminationResultCode, "DiscriminationCriteria");
                SavePrintObjectToXml(resultNode, TextOrDot(result.LimitingDeviceDesignation), "DiscriminationProtectiveDevice");
                circuitNode.Add(resultNode);
            }

            XElement drawingElements = new XElement("DrawingElements");
            XmlDocument14Drawing(drawingElements, circuit, devices.Values.ToList());
            circuitNode.Add(drawingElements);
            parentNode.Add(circuitNode);
            return true;
        }

        /// <summary>
        /// The devices from left to right between the feeding board's bar and the circuit's load,
        /// each with its letter above it, and a bar with the fault currents (kA) where a device
        /// sits in another distributor.
        /// </summary>
        private void XmlDocument14Drawing(XElement drawingElements, FebCircuit circuit, List<Discrimination_PD_VM> devices)
        {
            const float yMid = 12F;
            float xPos = 5F;
            CreateTwoPointDrawingElement(drawingElements, XmlRectangle, xPos, yMid - 8F, xPos + 0.8F, yMid + 8F, 0.1F, XmlColourBlack, XmlLineStyleSolid, XmlColourBlack, XmlFillStyleSolid);
            XmlDocument14FaultCurrents(drawingElements, devices[0].FeedingDistributor, xPos + 1.3F, yMid);
            xPos += 0.8F;
            foreach (Discrimination_PD_VM device in devices)
            {
                CreateTwoPointDrawingElement(drawingElements, XmlLine, xPos, yMid, xPos + 2F, yMid, 0.1F);
                xPos += 2F;
                string lineStyle = device.PD == null ? XmlLineStyleDot : XmlLineStyleSolid;
                CreatePointDrawingElement(drawingElements, ProtectiveDeviceDrawingKind(device.CPD), xPos, yMid, 270, 0.1F, XmlColourBlack, lineStyle);
                CreateTextDrawingElement(drawingElements, XmlText, xPos + 6F, yMid - 9F, 0, device.Designation, XmlColourBlack, XmlTextAlignmentCenter, XmlTextVerticalAlignmentBottom, 3);
                xPos += 12F;
                CreateTwoPointDrawingElement(drawingElements, XmlLine, xPos, yMid, xPos + 2F, yMid, 0.1F);
                xPos += 2F;
                if (device.Distributor != null && device.Distributor != circuit.CircuitTerminator)
                {
                    CreateTwoPointDrawingElement(drawingElements, XmlRectangle, xPos - 0.4F, yMid - 8F, xPos + 0.4F, yMid + 8F, 0.1F, XmlColourBlack, XmlLineStyleSolid, XmlColourBlack, XmlFillStyleSolid);
                    XmlDocument14FaultCurrents(drawingElements, device.Distributor, xPos + 0.9F, yMid);
                }
            }
            CreateTwoPointDrawingElement(drawingElements, XmlLine, xPos, yMid, xPos + 5F, yMid, 0.1F);
            CreateTextDrawingElement(drawingElements, XmlText, xPos + 6F, yMid, 0, TextOrDot((circuit.ReferenceDesignation + " " + circuit.CircuitTerminator?.Description).Trim()),
                XmlColourBlack, XmlTextAlignmentLeft, XmlTextVerticalAlignmentMiddle, 2);
        }

        private void XmlDocument14FaultCurrents(XElement drawingElements, CircuitDistributor distributor, float xPos, float yMid)
        {
            // The high voltage board has no low voltage fault currents to show.
            if (distributor == null || distributor == FebPlant.HighVoltageDistributionBoard)
                return;
            CreateTextDrawingElement(drawingElements, XmlText, xPos, yMid + 6F, 0, distributor.IkMax.ToString(3), XmlColourBlack, XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom, 2);
            CreateTextDrawingElement(drawingElements, XmlText, xPos, yMid + 8.5F, 0, distributor.IkMin.ToString(3), XmlColourBlack, XmlTextAlignmentLeft, XmlTextVerticalAlignmentBottom, 2);
        }

        /// <summary>
        /// The drawing symbol of a protective device by its tripping class, as document 2 draws it;
        /// a device not yet chosen is a fuse.
        /// </summary>
        private static string ProtectiveDeviceDrawingKind(CircuitProtectiveDevice circuitProtectiveDevice)
        {
            if (circuitProtectiveDevice?.ProtectiveDeviceUsed == null)
                return XmlFuse;
            switch (circuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass)
            {
                case TrippingClassEnum.HRC:
                case TrippingClassEnum.Diazed:
                case TrippingClassEnum.Neozed:
                case TrippingClassEnum.Minized:
                case TrippingClassEnum.Silized:
                    return XmlFuse;
                case TrippingClassEnum.ThermalMagneticStandard:
                case TrippingClassEnum.MCB:
                    return XmlMcb;
                case TrippingClassEnum.RCBO:
                    return XmlMcbRcd;
                case TrippingClassEnum.Bimetal:
                case TrippingClassEnum.ElectronicBimetal:
                    return XmlBimetal;
                default:
                    return XmlCircuitBreaker;
            }
        }
        #endregion

        #region Documents 29 to 35: check lists
        /// <summary>
        /// The check lists of the plant (29, 32, 35), of the boards (30, 33) or of the circuits (31,
        /// 34): without allDistributors those of the active distributor (and the nodes in it),
        /// without allCircuits those of the circuits selected in the plant view. 32 to 34 are the
        /// blank forms of the same lists, 35 their instructions; the report tells them apart by
        /// number. Null when there is no check list to print.
        /// </summary>
        public XDocument XmlDocument29(FebXmlMasterItem pInfo, int documentNumber, bool allDistributors, bool allCircuits)
        {
            XDocument xmlDocument = new XDocument();
            xmlDocument.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement root = new XElement("FEBDOK_DocumentXML_Type" + documentNumber.ToString());
            XmlDocumentGeneral(root, true, true);

            bool written = false;
            switch (documentNumber)
            {
                case 30:
                case 33:
                    foreach (CircuitDistributor distributor in XmlDocument29Distributors(allDistributors ? FebPlant.StartDistributionBoard : PlantView.ActiveDistributor, allDistributors))
                    {
                        written = XmlDocument29CheckLists(root, distributor.CheckReportsInDistributor, distributor.ReferenceDesignation) || written;
                    }
                    break;
                case 31:
                case 34:
                    foreach (CircuitDistributor distributor in XmlDocument29Distributors(allDistributors ? FebPlant.StartDistributionBoard : PlantView.ActiveDistributor, allDistributors))
                    {
                        foreach (FebCircuit circuit in distributor.DbCircuits)
                        {
                            if (allCircuits || PlantView.ListOfActiveCircuits.Contains(circuit))
                            {
                                written = XmlDocument29CheckLists(root, circuit.CheckReportsInCircuit, distributor.ReferenceDesignation + " " + circuit.ReferenceDesignation) || written;
                            }
                        }
                    }
                    break;
                default:
                    written = XmlDocument29CheckLists(root, FebPlant.CheckReportsInPlant, FebPlant.PlantMetadata.NameAndEdition);
                    break;
            }
            if (!written)
                return null;
            xmlDocument.Add(root);
            return xmlDocument;
        }

        /// <summary>
        /// The distributor and, below it, the nodes it holds and (when all are printed) the
        /// further boards, in the order of the plant.
        /// </summary>
        private static IEnumerable<CircuitDistributor> XmlDocument29Distributors(CircuitDistributor distributor, bool allDistributors)
        {
            yield return distributor;
            foreach (FebCircuit circuit in distributor.DbCircuits)
            {
                CircuitDistributor fed = circuit.CircuitTerminator as CircuitDistributor;
                if (fed != null && (!(fed is DistributionBoard) || allDistributors))
                {
                    foreach (CircuitDistributor below in XmlDocument29Distributors(fed, allDistributors))
                    {
                        yield return below;
                    }
                }
            }
        }

        /// <summary>
        /// One CheckList per check report: its type, version and layout texts, who did it and
        /// when, and per group the checks with the answer (done, not done, not relevant), comment
        /// and measured value. Items the user hid are marked Print = false.
        /// </summary>
        private bool XmlDocument29CheckLists(XElement parentNode, List<CheckReportInstance> checkReports, string instanceId)
        {
            bool written = false;
            foreach (CheckReportInstance checkReportInstance in checkReports)
            {
                ICheckReport checkReport = checkReportInstance.CheckReport;
                if (checkReport == null)
                    continue;
                XElement checkList = new XElement("CheckList",
                    new XAttribute("Type", checkReport.Type ?? ""),
                    new XAttribute("Version", checkReport.Version ?? ""),
                    new XAttribute("CopyRight", checkReport.Copyright ?? ""));
                SavePrintObjectToXml(checkList, TextOrDot(checkReport.Name), "CheckListId");
                SavePrintObjectToXml(checkList, TextOrDot(checkReport.Name), "CheckListName");
                SavePrintObjectToXml(checkList, TextOrDot(instanceId), "CheckListInstanceId");
                SavePrintObjectToXml(checkList, checkReportInstance.CheckReportDate, "ExecutedDate", false);
                SavePrintObjectToXml(checkList, TextOrDot(checkReportInstance.CheckReportSignature), "ExecutedBy");
                XElement layout = new XElement("CheckListReportLayout");
                SavePrintObjectToXml(layout, TextOrDot(checkReport.Title), "CheckListTitle");
                SavePrintObjectToXml(layout, TextOrDot(checkReport.SubTitle), "CheckListSubTitle");
                SavePrintObjectToXml(layout, TextOrDot(checkReport.SubTitle2), "CheckListSubTitle2");
                SavePrintObjectToXml(layout, TextOrDot(checkReport.Footer), "CheckListFooter");
                SavePrintObjectToXml(layout, TextOrDot(checkReport.Footer2), "CheckListFooter2");
                checkList.Add(layout);

                foreach (CheckReportGroupInstance group in checkReportInstance.CheckReportGroups)
                {
                    ICheckReportItem groupItem = group.CheckReportItem;
                    XElement checkGroup = new XElement("CheckGroup");
                    SavePrintObjectToXml(checkGroup, TextOrDot(groupItem?.Description), "CheckGroupName");
                    XElement groupLayout = new XElement("CheckGroupReportLayout");
                    SavePrintObjectToXml(groupLayout, TextOrDot(groupItem?.CheckReportGroupHeaderText1), "CheckGroupHeaderText1");
                    SavePrintObjectToXml(groupLayout, TextOrDot(groupItem?.CheckReportGroupHeaderText2), "CheckGroupHeaderText2");
                    SavePrintObjectToXml(groupLayout, TextOrDot(groupItem?.CheckReportGroupHeaderText3), "CheckGroupHeaderText3");
                    SavePrintObjectToXml(groupLayout, TextOrDot(groupItem?.CheckReportGroupHeaderText4), "CheckGroupHeaderText4");
                    SavePrintObjectToXml(groupLayout, TextOrDot(groupItem?.CheckReportGroupHeaderText5), "CheckGroupHeaderText5");
                    SavePrintObjectToXml(groupLayout, TextOrDot(groupItem?.CheckReportGroupHeaderText6), "CheckGroupHeaderText6");
                    checkGroup.Add(groupLayout);

                    foreach (CheckReportItemInstance item in group.CheckReportItems)
                    {
                        // CheckReportItemDone: 0 done, 1 not done, 2 not relevant, -1 not answered,
                        // -2 hidden (as the check report dialog keeps it).
                        XElement check = new XElement("Check");
                        SavePrintObjectToXml(check, TextOrDot(item.CheckReportItem?.Description), "CheckDescription");
                        SavePrintObjectToXml(check, TextOrDot(item.CheckReportItem?.Instruction), "CheckInstruction");
                        SavePrintObjectToXml(check, item.CheckReportItemDone == 0 ? "true" : item.CheckReportItemDone == 1 ? "false" : ".", "Response");
                        SavePrintObjectToXml(check, item.CheckReportItemDone == 2 ? "true" : "false", "NotRelevant");
                        SavePrintObjectToXml(check, item.CheckReportItemDone == -2 ? "false" : "true", "Print");
                        SavePrintObjectToXml(check, TextOrDot(item.CheckReportItemComment), "CheckComment");
                        XElement measureValue = new XElement("MeasureValue", item.CheckReportItemMeasuredValue.ToString(System.Globalization.CultureInfo.CurrentCulture));
                        measureValue.Add(new XAttribute("Unit", item.CheckReportItemMeasuredValueUnit ?? ""));
                        check.Add(new XElement("MeasuredValues", new XElement("Measure", measureValue)));
                        checkGroup.Add(check);
                    }
                    checkList.Add(checkGroup);
                }
                parentNode.Add(checkList);
                written = true;
            }
            return written;
        }
        #endregion
    }
}
