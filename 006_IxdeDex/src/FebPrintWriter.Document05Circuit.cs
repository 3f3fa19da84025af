/*
 * Writes one circuit into a print XML tree as a "Circuit" element holding numbered
 * "CircuitSubPart" rows. Each row describes a terminator, UPS or transformer, a cable,
 * residual-current and surge data, fault currents and a protective device for one table line.
 * XmlDocument05Circuit drives the process: it checks the circuit on the shared
 * PlantView.FebCalcObject, whose fields and fault-current methods it then reads, and gets a
 * per-row function assignment from CablesProtectiveDevicesTransformersInCircuit. The helper
 * writers emit the fields of each group through SavePrintObjectToXml. Their "" and -1 defaults
 * turn the same element set into blank cells. Distributor terminators with circuits are handed on
 * to XmlDocument05Distributor with a deeper level mark.
 */
using System;
using System.Xml.Linq;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.Entities;
using FebUtil.Operations;
using RenroLin;
using SelteVel;

namespace IxdeDex
{
    public partial class FebPrintWriter
    {
        // circuit
        public void XmlDocument05Circuit(
            FebCircuit circuit
            , XElement parentNode
            , DocumentKindEnum documentKind
            , String dbLevel)
        {
            //Circuit indicator
            CircuitCableEnum[] cableFunctionForRow = new CircuitCableEnum[FebMath.MAXCABLE];
            // Each array maps a table row index (0 to FebMath.MAXCABLE - 1) to the cable,
            // transformer or protective-device function shown in that row. The arrays are filled
            // by CablesProtectiveDevicesTransformersInCircuit, and a row is written only when at
            // least one of its three entries is not None.
            CircuitTransformerEnum[] transformerFunctionForRow = new CircuitTransformerEnum[FebMath.MAXCABLE];
            CircuitProtectiveDeviceEnum[] protectiveDeviceFunctionForRow = new CircuitProtectiveDeviceEnum[FebMath.MAXCABLE];

            // Becomes false only for a spare circuit whose first connected element is not a
            // protective device. In that case the circuit check is skipped, and so are the
            // residual-device derivation and the primary fault currents for row 0.
            bool objectOfShortCircuitCheck = true;
            // Runs the check for every non-spare circuit, and for a spare circuit only when a
            // protective device is its first connected element.
            if (!(circuit.CircuitTerminator is CircuitSpareCircuit) || circuit.FirstConnectedElement is CircuitProtectiveDevice)
            {
                // The upstream device circuits and the m_BrgProtectiveDevices entries read just
                // below are consulted only after this check has run for the current circuit.
                PlantView.FebCalcObject.CheckCircuit(circuit, null);
                if (PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit != null)
                {
                    // Copies the overload device chosen in the check onto the upstream overload
                    // circuit, so that circuit reflects the device data used here.
                    PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.OverloadCircuitProtectiveDevice
                        .CopyData(PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].ProtectiveDeviceInCircuit);
                }
                if (PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
                {
                    // The upstream circuit's own ProtectiveDeviceFunction is saved before CopyData
                    // and written back afterwards. Only the device data is taken over; the
                    // function value stays as it was.
                    CircuitProtectiveDeviceFunctionEnum protectiveDeviceFunctionUseStorage = PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;
                    PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ShortCircuitCircuitProtectiveDevice
                        .CopyData(PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].ProtectiveDeviceInCircuit);
                    PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction = protectiveDeviceFunctionUseStorage;
                }
            }
            else
            {
                objectOfShortCircuitCheck = false;
            }

            // The element is attached to parentNode at once. Children added to it later still land
            // in the output tree because the same XElement instance is used.
            XElement xEdoc05Circuit = new XElement("Circuit");
            parentNode.Add(xEdoc05Circuit);
            // Header fields of the main circuit; a sub-circuit started in the loop below gets the
            // same four fields from the UPS switch circuit.
            SavePrintObjectToXml(xEdoc05Circuit, circuit.ReferenceDesignation, "CircuitID");
            SavePrintObjectToXml(xEdoc05Circuit, dbLevel, "CircuitLevel");
            SavePrintObjectToXml(xEdoc05Circuit, circuit.Description, "CircuitDescription");
            SavePrintObjectToXml(xEdoc05Circuit, DesignBasis.ToText(circuit.DesignBasis), "DesignBasis");

            // Fill the table rows for the circuit
            CablesProtectiveDevicesTransformersInCircuit(circuit
                , cableFunctionForRow
                , protectiveDeviceFunctionForRow
                , transformerFunctionForRow
                , documentKind);

            // Used only to label the nominal current as "[nx]" in
            // XmlDocument05CircuitProtectiveDevice. With a device in each conductor it equals the
            // primary cable's parallel feeder count; otherwise one device is assumed.
            int noOfParallelProtectiveDevices;
            if (circuit.ProtectiveDeviceInEachConductor)
            {
                noOfParallelProtectiveDevices = PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].CableInCircuit.NoOfParallelFeeders;
            }
            else
            {
                noOfParallelProtectiveDevices = 1;
            }

            // loads
            int noOfLoads = 0;
            // Set once, at the first populated row with an index above 3. Rows 0 to 3 belong to
            // the main circuit and later rows to the sub-circuit part.
            bool initializingSubCircuit = false;
            CircuitTermination circuitTerminator = circuit.CircuitTerminator;
            // Walks every possible table row; rows whose three function entries are all None
            // produce no output and do not advance the load count.
            for (int indexLine = 0; indexLine < FebMath.MAXCABLE; indexLine++)
            {
                if (cableFunctionForRow[indexLine] != CircuitCableEnum.None
                    || protectiveDeviceFunctionForRow[indexLine] != CircuitProtectiveDeviceEnum.None
                    || transformerFunctionForRow[indexLine] != CircuitTransformerEnum.None)
                {
                    // Example: if rows 0, 1, 4 and 5 are populated, rows 0 and 1 become sub-parts
                    // 1 and 2. At row 4, empty parts 3 and 4 are appended for non-Doc05 documents,
                    // and a new Circuit element is started if a UPS switch circuit exists. The
                    // count is then reset, so rows 4 and 5 are numbered 1 and 2.
                    if (indexLine > 3 && !initializingSubCircuit)
                    {
                        initializingSubCircuit = true;
                        // Add empty sub-parts to the first circuit for documents other than Doc05
                        if (documentKind != DocumentKindEnum.Doc05)
                        {
                            // Pads the main circuit with up to two blank rows numbered after its
                            // last load; with no rows yet nothing is added, and with one row a
                            // single blank row numbered 2 follows.
                            int noOfEmptySubParts = Math.Min(2, noOfLoads);
                            for (int indexPart = 0; indexPart < noOfEmptySubParts; indexPart++)
                            {
                                XmlDocument05CircuitEmptyPart(xEdoc05Circuit, noOfLoads + indexPart);
                            }
                        }
                        // Without a switch circuit, the sub-circuit rows are still written, but
                        // into the same Circuit element, with numbering restarted at 1.
                        if (circuit.UpsInCircuit.SwitchCircuit != null)
                        {
                            // Add sub-circuit element to the XML
                            xEdoc05Circuit = new XElement("Circuit");
                            // Reassigning xEdoc05Circuit means every later sub-part, the trailing
                            // empty parts and the no-load row all go into this sub-circuit element
                            // instead of the main one.
                            parentNode.Add(xEdoc05Circuit);
                            SavePrintObjectToXml(xEdoc05Circuit, circuit.UpsInCircuit.SwitchCircuit.ReferenceDesignation, "CircuitID");
                            SavePrintObjectToXml(xEdoc05Circuit, dbLevel, "CircuitLevel");
                            SavePrintObjectToXml(xEdoc05Circuit, circuit.UpsInCircuit.SwitchCircuit.Description, "CircuitDescription");
                            SavePrintObjectToXml(xEdoc05Circuit, DesignBasis.ToText(circuit.UpsInCircuit.SwitchCircuit.DesignBasis), "DesignBasis");
                        }
                        // Reset noOfLoads to start over with the numbering of load in sub-circuit (:"..a").
                        noOfLoads = 0;
                    }
                    // One-based number of the row inside the current Circuit element, written as
                    // CircuitSubPartNumber.
                    noOfLoads++;

                    XElement xEdoc05CircuitSubPart = new XElement("CircuitSubPart");
                    xEdoc05Circuit.Add(xEdoc05CircuitSubPart);
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, noOfLoads, "CircuitSubPartNumber");

                    // Per-row cell values: -1 prints as an empty cell, and 0 means "none" for the
                    // component and residual-device codes. Only row 0 fills the voltage drop,
                    // residual and surge cells, so other rows keep these defaults.
                    int circuitTerminatorEnum = 0;
                    int surgeDevice = -1;
                    int residualDevice = 0;
                    double rcdTrip = -1;
                    double cableLengthI5Max = -1;
                    double deviceIkMax = -1;
                    double deviceIkMin = -1;
                    double deviceIjMin = -1;
                    // Row 0 describes the circuit terminator and its auxiliary devices. Row 1
                    // shows a UPS or transformer, and any later row shows a transformer or a blank
                    // terminator block.
                    switch (indexLine)  // Table row with the termination (circuit[0), transformer and UPS in substations and circuits with UPS)
                    {
                        case 0: // Circuit Terminator
                            // Writes the load reference, description, bonding code, termination
                            // type and live-conductor text for the terminator into the row.
                            XmlDocument05CircuitTerminator(circuitTerminator, xEdoc05CircuitSubPart);

                            #region Fill the cell with Type text
                            // Type Information (what text do we put in the table?)

                            if (circuit.SwitchInCircuit != null)
                            {
                                // The choice goes by the runtime type name. A switch class with
                                // any other name falls to default, and the component code stays 0.
                                String switchType = circuit.SwitchInCircuit.GetType().Name;
                                switch (switchType)
                                {
                                    // Codes 1 to 4 name the switch kind alone; codes 6 to 9 add
                                    // whether the meter sits after or before the switch. Code 5 is
                                    // not produced here.
                                    case "CircuitLoadSwitchDisconnector":
                                        if (circuit.MeterInCircuit != null)
                                        {
                                            // With a meter that lies downstream of the switch the
                                            // code is 6; with the meter upstream it is 7.
                                            if (circuit.IsObjectDownstreamOfObject(circuit.MeterInCircuit, circuit.SwitchInCircuit))
                                            {
                                                circuitTerminatorEnum = 6; //"Load switch-disconnector after meter";
                                            }
                                            else
                                            {
                                                circuitTerminatorEnum = 7; //"Load switch-disconnector before meter";
                                            }
                                        }
                                        else
                                        {
                                            circuitTerminatorEnum = 1; //"Load switch-disconnector";
                                        }
                                        break;
                                    case "CircuitLoadSwitch":
                                        if (circuit.MeterInCircuit != null)
                                        {
                                            // Same meter ordering test as above, giving 8 for a
                                            // meter downstream and 9 for a meter upstream of the
                                            // load switch.
                                            if (circuit.IsObjectDownstreamOfObject(circuit.MeterInCircuit, circuit.SwitchInCircuit))
                                            {
                                                circuitTerminatorEnum = 8;//"Load switch after meter";
                                            }
                                            else
                                            {
                                                circuitTerminatorEnum = 9; //"Load switch before meter";
                                            }
                                        }
                                        else
                                        {
                                            circuitTerminatorEnum = 2; //"Load switch";
                                        }
                                        break;
                                    case "CircuitDisconnector":
                                        circuitTerminatorEnum = 3; //"Disconnector";
                                        break;
                                    case "CircuitContactor":
                                        circuitTerminatorEnum = 4; //"Contactor";
                                        break;
                                    default:
                                        break;
                                }
                            }

                            #region Surge Protective Device in Circuit
                            if (circuit.SpdInCircuit != null)
                            {
                                // The SPD type enum value is written as an integer. It stays -1
                                // when the circuit has no SPD, and rows other than 0 always carry
                                // -1.
                                surgeDevice = (int)circuit.SpdInCircuit.SpdType;
                            }
                            #endregion

                            #region Residual Device in circuit (RCD or RCM)

                            // Precedence: a dedicated RCD (code 1) wins over an RCM (code 2). Code
                            // 3 is derived from the protective devices, and only when the circuit
                            // check was run.
                            if (circuit.RcdInCircuit != null)
                            {
                                residualDevice = 1; // "RCD"
                                // Rated residual release current rounded to whole units; for an
                                // RCM the warning current is used instead.
                                rcdTrip = Math.Round(circuit.RcdInCircuit.RatedResidualReleaseCurrent, 0);
                            }
                            else if (circuit.RcmInCircuit != null)
                            {
                                residualDevice = 2; // "RCM"
                                rcdTrip = Math.Round(circuit.RcmInCircuit.RatedResidualWarningCurrent, 0);
                            }
                            else if (objectOfShortCircuitCheck)
                            {
                                // The short-circuit device's InRCD is tried first, then the
                                // overload device's InRCD, and the latter only while the value is
                                // still negative. A positive result gives code 3. For example, an
                                // InRCD of 30 on the short-circuit device writes 3 and 30, while a
                                // zero or negative outcome writes -1 and keeps code 0.
                                var calcObject = PlantView.FebCalcObject;
                                if (calcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.ShortCircuit].IsExisting)
                                {
                                    rcdTrip = ((FebUtil.Entities.ProtectiveDevice)circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed).InRCD;
                                }
                                if (rcdTrip < 0 && calcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].IsExisting)
                                {
                                    rcdTrip = ((FebUtil.Entities.ProtectiveDevice)circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed).InRCD;
                                }
                                if (rcdTrip > 0)
                                {
                                    residualDevice = 3;
                                }
                                else
                                {
                                    rcdTrip = -1;
                                }
                            }

                            #endregion

                            #region Only circuits can be checked [Spare circuit terminator]

                            // Row 0 of a non-spare circuit shows the calc object's relative total
                            // voltage drop, rounded to two decimals and written as
                            // CircuitVoltageDrop. Spare circuits and all other rows write -1.
                            if (!(circuit.CircuitTerminator is CircuitSpareCircuit))
                            {
                                cableLengthI5Max = Math.Round(PlantView.FebCalcObject.m_VoltageDropRelativeTotal, 2);
                            }

                            #endregion

                            // Primary-cable fault currents for row 0 need a successful
                            // fault-current precondition and a performed circuit check. On a TT
                            // earthing arrangement the earth-fault minimum is not computed and
                            // stays -1.
                            if (PlantView.FebCalcObject.MayCalculateFaultCurrents() == FaultCurrentsCalculationEnum.OK && objectOfShortCircuitCheck)
                            {
                                deviceIkMax = Math.Round(PlantView.FebCalcObject.IkMax(CircuitCableEnum.Primary), 3);
                                deviceIkMin = Math.Round(PlantView.FebCalcObject.IkMin(CircuitCableEnum.Primary), 3);
                                if (!FebUtil.Entities.EarthingArrangement.IsTT(circuit.FedFrom.EarthingArrangement))
                                {
                                    deviceIjMin = Math.Round(PlantView.FebCalcObject.IjMin(CircuitCableEnum.Primary), 3);
                                }
                            }
                            break;
                            #endregion

                        // A UPS in the circuit takes priority over a transformer assigned to row
                        // 1. With neither present, row 1 gets a blank terminator block so every
                        // row carries the same fields.
                        case 1: // UPS or Transformer at incoming circuit
                            if (circuit.UpsInCircuit != null)
                            {
                                // UPS in circuit (installed in a feeder circuit and fed from another circuit)
                                XmlDocument05CircuitUps(circuit.UpsInCircuit, xEdoc05CircuitSubPart);
                            }
                            else if (transformerFunctionForRow[1] != CircuitTransformerEnum.None)
                            {
                                XmlDocument05CircuitTransformer(PlantView.FebCalcObject.m_BrgTransformers[transformerFunctionForRow[1]].TransformerInCircuit, xEdoc05CircuitSubPart);
                            }
                            else
                            {
                                // All defaults of the terminator writer: empty texts and -1 codes.
                                XmlDocument05CircuitTerminatorSaveToXml(xEdoc05CircuitSubPart);
                            }
                            break;

                        default: // Transformer in feeder circuit
                            // Rows from 2 upward show the transformer whose function was assigned
                            // to that row, taken from the calc object's transformer entries.
                            if (transformerFunctionForRow[indexLine] != CircuitTransformerEnum.None)
                            {
                                XmlDocument05CircuitTransformer(PlantView.FebCalcObject.m_BrgTransformers[transformerFunctionForRow[indexLine]].TransformerInCircuit, xEdoc05CircuitSubPart);
                            }
                            else
                            {
                                XmlDocument05CircuitTerminatorSaveToXml(xEdoc05CircuitSubPart);
                            }

                            break;
                    }
                    #region Cables
                    // The row's cable function selects both the cable object and its calc data.
                    // The distributed-load flag makes the cable writer leave the load-dependent
                    // figures at -1.
                    if (cableFunctionForRow[indexLine] != CircuitCableEnum.None)
                    {
                        XmlDocument05CircuitCable(PlantView.FebCalcObject.m_BrgCables[cableFunctionForRow[indexLine]].CableInCircuit, xEdoc05CircuitSubPart, cableFunctionForRow[indexLine], circuitTerminator is CircuitDistributedLoad);
                        // For rows after 0, the row's own cable function provides the fault
                        // currents. The block below recomputes the same values for non-spare
                        // circuits, and also replaces row 0's primary values whenever row 0 has a
                        // cable.
                        if (indexLine > 0 && PlantView.FebCalcObject.MayCalculateFaultCurrents() == FaultCurrentsCalculationEnum.OK)
                        {
                            deviceIkMax = Math.Round(PlantView.FebCalcObject.IkMax(cableFunctionForRow[indexLine]), 3);
                            deviceIkMin = Math.Round(PlantView.FebCalcObject.IkMin(cableFunctionForRow[indexLine]), 3);
                            if (!FebUtil.Entities.EarthingArrangement.IsTT(circuit.FedFrom.EarthingArrangement))
                            {
                                deviceIjMin = Math.Round(PlantView.FebCalcObject.IjMin(cableFunctionForRow[indexLine]), 3);
                            }
                        }
                    }
                    else
                    {
                        // A row without a cable still gets every cable field, with blank defaults.
                        XmlDocument05CircuitCableSaveToXml(xEdoc05CircuitSubPart);
                    }
                    // These five cells are written for every row in this order, after the cable
                    // fields. Rounding leaves the -1 markers unchanged.
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, Math.Round(cableLengthI5Max, 2), "CircuitVoltageDrop");
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, Math.Round(rcdTrip, 0), "CircuitResidualDeviceTrippingCurrent");
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, residualDevice, "CircuitResidualDeviceType");

                    SavePrintObjectToXml(xEdoc05CircuitSubPart, circuitTerminatorEnum, "CircuitOtherComponentType");
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, surgeDevice, "CircuitSurgeProtectiveDevice");
                    #endregion

                    // Runs for any row with a cable on a non-spare circuit with fault currents
                    // available. The values computed from the row's cable function overwrite
                    // whatever earlier steps set. Earth-fault minimum is again left out for TT
                    // systems.
                    if (PlantView.FebCalcObject.MayCalculateFaultCurrents() == FaultCurrentsCalculationEnum.OK && !(circuit.CircuitTerminator is CircuitSpareCircuit) && cableFunctionForRow[indexLine] != CircuitCableEnum.None)
                    {
                        deviceIkMax = Math.Round(PlantView.FebCalcObject.IkMax(cableFunctionForRow[indexLine]), 3);
                        deviceIkMin = Math.Round(PlantView.FebCalcObject.IkMin(cableFunctionForRow[indexLine]), 3);
                        if (!FebUtil.Entities.EarthingArrangement.IsTT(circuit.FedFrom.EarthingArrangement))
                        {
                            deviceIjMin = Math.Round(PlantView.FebCalcObject.IjMin(cableFunctionForRow[indexLine]), 3);
                        }
                    }

                    #region Protective devices
                    // A protective-device entry is written only if the row has a device function
                    // and that entry actually holds a used device; otherwise blank device fields
                    // are emitted.
                    if (protectiveDeviceFunctionForRow[indexLine] != CircuitProtectiveDeviceEnum.None)
                    {
                        CircuitCableEnum cableFunctionLocationId = cableFunctionForRow[indexLine];
                        if (PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunctionForRow[indexLine]].ProtectiveDeviceInCircuit.ProtectiveDeviceUsed != null)
                        {
                            // Picks the cable the device is checked against: the row's own cable,
                            // or the row 0 cable for rows above 0 in non-UPS circuits. If that is
                            // still None, the location stored with the device entry is used.
                            if (circuit.UpsInCircuit == null && cableFunctionLocationId == CircuitCableEnum.None && indexLine > 0)
                            {
                                cableFunctionLocationId = cableFunctionForRow[0];   // PD downstream of feeder cable but upstream of distributor cable
                            }
                            if (cableFunctionLocationId == CircuitCableEnum.None)
                            {
                                cableFunctionLocationId = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunctionForRow[indexLine]].LocationId;
                            }

                            // Writes reference, manufacturer, type, nominal current, breaking
                            // capacity and the maximum cable length for instantaneous tripping.
                            // The device is checked against the chosen cable function.
                            XmlDocument05CircuitProtectiveDevice(circuit
                                , PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunctionForRow[indexLine]].ProtectiveDeviceInCircuit
                                , xEdoc05CircuitSubPart
                                , protectiveDeviceFunctionForRow[indexLine]
                                , cableFunctionLocationId
                                , noOfParallelProtectiveDevices
                                , circuitTerminator is CircuitDistributedLoad);

                            // When any fault status for this device and cable exists, the device
                            // results replace the earlier values. IkMax starts at 0 and both
                            // minima start at the 9999.9 marker. All existing entries feed IkMax,
                            // indexes below 9 feed IkMin, and indexes from 9 upward feed the
                            // earth-fault minimum. If no status exists, the earlier cable-based
                            // values stay.
                            bool firstFaultCurrent = false;
                            for (int indexFaultEnumeration = 0; indexFaultEnumeration < FebMath.MAXFAULTCURRENTS; indexFaultEnumeration++)
                            {
                                if (PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunctionForRow[indexLine]].PdCableCheck[cableFunctionLocationId].FaultCurrentStatus[indexFaultEnumeration] != FaultCurrentStatusEnum.NoExistance)
                                {
                                    if (firstFaultCurrent == false)
                                    {
                                        firstFaultCurrent = true;
                                        deviceIkMax = 0;
                                        deviceIkMin = 9999.9;
                                        deviceIjMin = 9999.9;
                                    }
                                    deviceIkMax = Math.Max(deviceIkMax
                                        , PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunctionForRow[indexLine]].PdCableCheck[cableFunctionLocationId].TrippingIk(indexFaultEnumeration));
                                    // Example: existing entries at index 2 with 1.2 and index 4
                                    // with 0.8 give IkMax 1.2 and IkMin 0.8. The earth-fault
                                    // minimum keeps 9999.9 and is turned into 0 below.
                                    if (indexFaultEnumeration < 9)
                                    {
                                        deviceIkMin = Math.Min(deviceIkMin
                                            , PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunctionForRow[indexLine]].PdCableCheck[cableFunctionLocationId].TrippingIk(indexFaultEnumeration));
                                    }
                                    else
                                    {
                                        deviceIjMin = Math.Min(deviceIjMin
                                            , PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunctionForRow[indexLine]].PdCableCheck[cableFunctionLocationId].TrippingIk(indexFaultEnumeration));
                                    }
                                }
                            }
                            // Minima that no existing entry lowered are written as 0 rather than
                            // left at the marker value.
                            if (deviceIkMin == 9999.9) deviceIkMin = 0;
                            if (deviceIjMin == 9999.9) deviceIjMin = 0;
                        }
                        else        // No protective device in circuit
                        {
                            // A device function is assigned but no device is used, so the device
                            // cells are blank.
                            XmlDocument05CircuitProtectiveDeviceSaveToXml(xEdoc05CircuitSubPart);
                        }
                    }
                    else            // No protective device assigned to the line in circuit
                    {
                        XmlDocument05CircuitProtectiveDeviceSaveToXml(xEdoc05CircuitSubPart);
                    }
                    // Fault values from the device loop are written unrounded; those from IkMax,
                    // IkMin and IjMin were rounded to three decimals above.
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, deviceIkMax, "CircuitIkMax");
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, deviceIkMin, "CircuitIkMin");
                    SavePrintObjectToXml(xEdoc05CircuitSubPart, deviceIjMin, "CircuitEarthFaultMin");
                    #endregion
                }
            }

            // Circuit without loads is Special case, in DOK05
            if (noOfLoads == 0)
            {
                // Reached only when no row was populated at all, because every written row
                // increments the count right after any reset. The circuit then gets a single row 1
                // holding the terminator, with every other cell set to -1 or blank.
                noOfLoads++;
                XElement xEdoc05CircuitSubPart = new XElement("CircuitSubPart");
                xEdoc05Circuit.Add(xEdoc05CircuitSubPart);
                SavePrintObjectToXml(xEdoc05CircuitSubPart, noOfLoads, "CircuitSubPartNumber");
                XmlDocument05CircuitTerminator(circuitTerminator, xEdoc05CircuitSubPart);
                XmlDocument05CircuitCableSaveToXml(xEdoc05CircuitSubPart);
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitVoltageDrop");
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitResidualDeviceTrippingCurrent");
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1, "CircuitResidualDeviceType");
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1, "CircuitOtherComponentType");
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1, "CircuitSurgeProtectiveDevice");
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitIkMax");
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitIkMin");
                SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitEarthFaultMin");
                XmlDocument05CircuitProtectiveDeviceSaveToXml(xEdoc05CircuitSubPart);
            }

            // Add empty sub-parts for documents other than Doc05
            if (documentKind != DocumentKindEnum.Doc05)
            {
                // Trailing blank rows are numbered after the last load. For example, three loads
                // give blank rows 4 and 5. They go into the current element, which is the
                // sub-circuit element if one was started.
                int noEmptySubParts = Math.Min(2, noOfLoads);
                for (int indexEmptySubPart = 0; indexEmptySubPart < noEmptySubParts; indexEmptySubPart++)
                {
                    XmlDocument05CircuitEmptyPart(xEdoc05Circuit, noOfLoads + indexEmptySubPart);
                }
            }

            // Rekursiv kald af Circuit
            if (circuitTerminator is GroupNode || circuitTerminator is BranchNode || circuitTerminator is JunctionBox)
            {
                // Group nodes, branch nodes and junction boxes are handled as CircuitDistributor.
                // Their own circuits are written only when the distributor has at least one
                // circuit.
                if (((CircuitDistributor)circuitTerminator).DbCircuits.Count > 0)
                {
                    // The level mark grows by one asterisk per nesting step. The change is local
                    // to this call, so the caller's level string is unaffected.
                    dbLevel += "*";
                    // The nested distributor output is added to parentNode, not to this Circuit
                    // element, so it appears as a sibling after this circuit.
                    XmlDocument05Distributor((CircuitDistributor)circuitTerminator, parentNode, documentKind, false, false, dbLevel);
                }
                // Within the distributor branch, if the calc object's active distributor is no
                // longer the circuit's supplying distributor at this point, it is set back to
                // circuit.FedFrom.
                if (circuit.FedFrom != PlantView.FebCalcObject.m_ActiveDistributor)
                {
                    // Changed due to bug appearing in very special circumstances: Circuit was not shown in document!
                    PlantView.FebCalcObject.SetActiveDistributor(circuit.FedFrom);
                }
            }
        }		// circuit


        /// <summary>
        /// Bonding codes are 0 for none, 1 for an earth electrode only, 2 for bonding only and 3
        /// for both. The earthing arrangement text is filled only for distributor terminators. It
        /// is passed in the fifth position, so it is written as CircuitLoadDistributionType, and
        /// the bonding text is left empty.
        /// </summary>
        public void XmlDocument05CircuitTerminator(
            CircuitTermination terminator
            , XElement parentNode
            )
        {
            // Transformer or supply point at start of circuit
            String earthingArrangementText = "";
            int equipotentialBonding;
            if (terminator.EarthElectrode != EarthElectrodeEnum.NoElectrode)
            {
                if (terminator.EquipotentialBonding)
                    equipotentialBonding = 3;   // "Earth electrode and EPR";
                else
                    equipotentialBonding = 1;   // "Earth electrode";
            }
            else if (terminator.EquipotentialBonding)
                equipotentialBonding = 2;   // "EPR";
            else
                equipotentialBonding = 0;   // "";

            if (terminator is CircuitDistributor)
            {
                CircuitDistributor distributorTerminator = (CircuitDistributor)terminator;
                earthingArrangementText = FebUtil.Entities.EarthingArrangement.ToText(distributorTerminator.EarthingArrangement);
            }
            XmlDocument05CircuitTerminatorSaveToXml(parentNode
                , terminator.ReferenceDesignation
                , terminator.Description
                , FebUtil.Entities.LiveConductorArrangement.ToText(terminator.LiveConductorArrangement)
                , earthingArrangementText
                , ""
                , equipotentialBonding
                , (int)terminator.CircuitTerminationType);
        }

        /// <summary>
        /// Writes the seven terminator fields in a fixed order. The defaults give a blank block,
        /// used for rows without a terminator, UPS or transformer. The UPS and transformer writers
        /// reuse the description and bonding-text fields for their two text lines.
        /// </summary>
        public void XmlDocument05CircuitTerminatorSaveToXml(
              XElement parent
            , String referenceDesignation = ""
            , String description = ""
            , String liveConductorArrangement = ""
            , String loadDistributionType = ""
            , String equipotentialBondingText = ""
            , int equipotentialBonding = -1
            , int terminationType = -1
            )
        {

            SavePrintObjectToXml(parent, referenceDesignation, "CircuitLoadReferenceDesignation");
            SavePrintObjectToXml(parent, description, "CircuitLoadDescription");
            SavePrintObjectToXml(parent, equipotentialBonding, "CircuitEquipotentialBonding");
            SavePrintObjectToXml(parent, equipotentialBondingText, "CircuitEquipotentialBondingText");
            SavePrintObjectToXml(parent, terminationType, "CircuitLoadType");
            SavePrintObjectToXml(parent, liveConductorArrangement, "CircuitLiveConductorArrangement");
            SavePrintObjectToXml(parent, loadDistributionType, "CircuitLoadDistributionType");
        }

        /// <summary>
        /// The -1 defaults and the "." installation method stay in place for distributed loads. For
        /// them only the reference, cable type and length carry data.
        /// </summary>
        public void XmlDocument05CircuitCable(
              CircuitCable cableInCircuit
            , XElement parentNode
            , CircuitCableEnum cableFunction
            , bool isDistributedLoad)
        {
            double cableCorrectionFactorAmbientTemperature = -1
                , cableCorrectionFactorInstallationMethod = -1
                , cableCurrentCarryingCapacity = -1
                , cableCorrectionFactorUserSpecified = -1
                , circuitLoadCurrent = -1;
            string referenceInstallationMethod = ".";
            if (!isDistributedLoad)
            {
                // Temperature and grouping correction factors are computed only for non-busbar
                // laying with CableBts set; otherwise these two cells remain -1.
                if (!cableInCircuit.LayingConfiguration.IsBusbarTrunkingLaying)
                {
                    if (cableInCircuit.CableBts != null)
                    {
                        cableCorrectionFactorAmbientTemperature = IzObjectStatic.GetTemperatureCorrectionFactor(
                              cableInCircuit.LayingConfiguration
                            , PlantView.FebCalcObject.m_BrgCables[cableFunction].CableLaying);
                        cableCorrectionFactorInstallationMethod = IzObjectStatic.GetGroupingCorrectionFactor(
                              cableInCircuit.LayingConfiguration
                            , PlantView.FebCalcObject.m_BrgCables[cableFunction].CableLaying
                            , PlantView.FebCalcObject.m_BrgCables[cableFunction].LoadLaying);
                    }
                }

                // Current-carrying capacity and load current come from the calc object's entry for
                // this cable function, not from the cable object itself.
                cableCurrentCarryingCapacity = PlantView.FebCalcObject.m_BrgCables[cableFunction].Iz;
                circuitLoadCurrent = PlantView.FebCalcObject.m_BrgCables[cableFunction].LoadLaying.LoadCurrent;
                cableCorrectionFactorUserSpecified = cableInCircuit.LayingConfiguration.UserCorrectionFactor;
                referenceInstallationMethod = IzObjectStatic.GetReferenceInstallationMethod(
                              cableInCircuit.LayingConfiguration);
            }


            XmlDocument05CircuitCableSaveToXml(parentNode
                , cableInCircuit.ReferenceDesignation
                , cableInCircuit.CableManufacturerAndId
                , referenceInstallationMethod
                , Math.Round(cableInCircuit.Length, 2)
                , Math.Round(cableCorrectionFactorAmbientTemperature, 2)
                , Math.Round(cableCorrectionFactorInstallationMethod, 2)
                , Math.Round(cableCorrectionFactorUserSpecified, 2)
                , Math.Round(cableCurrentCarryingCapacity, 1)
                , Math.Round(circuitLoadCurrent, 2));
        }

        /// <summary>
        /// Writes the ten cable fields for a row. Each numeric field is rounded to its print
        /// precision, and -1 stays -1 under rounding. The installation-method addition is always
        /// written as -1.
        /// </summary>
        public void XmlDocument05CircuitCableSaveToXml(
              XElement parentNode
            , String referenceDesignation = ""
            , String cableTypeDescription = ""
            , String referenceInstallationMethod = ""
            , double length = -1
            , double cableCorrectionFactorAmbientTemperature = -1
            , double cableCorrectionFactorInstallationMethod = -1
            , double cableCorrectionFactorUserSpecified = -1
            , double cableCurrentCarryingCapacity = -1
            , double circuitLoadCurrent = -1)
        {

            SavePrintObjectToXml(parentNode, referenceDesignation, "CableReferenceDesignation");
            SavePrintObjectToXml(parentNode, cableTypeDescription, "CableTypeDescription");
            SavePrintObjectToXml(parentNode, referenceInstallationMethod, "CableReferenceInstallationMethod");
            SavePrintObjectToXml(parentNode, Math.Round(length, 2), "CableLength");
            SavePrintObjectToXml(parentNode, Math.Round(cableCorrectionFactorAmbientTemperature, 2), "CableCorrectionFactorAmbientTemperature");
            SavePrintObjectToXml(parentNode, Math.Round(cableCorrectionFactorInstallationMethod, 2), "CableCorrectionFactorInstallationMethod");
            SavePrintObjectToXml(parentNode, Math.Round(cableCorrectionFactorUserSpecified, 2), "CableCorrectionFactorUserSpecified");
            SavePrintObjectToXml(parentNode, Math.Round(cableCurrentCarryingCapacity, 1), "CableCurrentCarryingCapacity");
            SavePrintObjectToXml(parentNode, Math.Round(circuitLoadCurrent, 2), "CircuitLoadCurrent");
            SavePrintObjectToXml(parentNode, -1, "CableReferenceInstallationMethodAddition");
        }

        /// <summary>
        /// Builds the device cells. The maximum cable length for instantaneous tripping is computed
        /// only for an existing device on a non-distributed load with a cable and without a device
        /// in each conductor.
        /// </summary>
        public void XmlDocument05CircuitProtectiveDevice(
              FebCircuit circuit
            , CircuitProtectiveDevice protectiveDeviceInCircuit
            , XElement parentNode
            , CircuitProtectiveDeviceEnum protectiveDeviceFunction
            , CircuitCableEnum cableFunction
            , int numberOfParallelProtectiveDevices
            , bool isDistributedLoad)
        {
            String breakingCapacityMessage;
            double breakingCapacity, cableLengthI5;

            if (protectiveDeviceInCircuit.ProtectiveDeviceFunction != CircuitProtectiveDeviceFunctionEnum.NoDevice
                && !(isDistributedLoad) && cableFunction != CircuitCableEnum.None && !circuit.ProtectiveDeviceInEachConductor)
            {
                cableLengthI5 = PlantView.FebCalcObject.GetCableLengthI5Max(protectiveDeviceFunction, cableFunction);
                // A result of exactly 999999 is written as -1, the blank-cell marker.
                if (cableLengthI5 == 999999)
                {
                    cableLengthI5 = -1;
                }
            }
            else
            {
                cableLengthI5 = -1;
            }

            // Breaking capacity and its kind text come from the device/cable check for non-bimetal
            // tripping classes with a cable. Otherwise the capacity is -1 and the text is empty.
            if (!FebUtil.Entities.TrippingClass.IsBimetal(((FebUtil.Entities.ProtectiveDevice)protectiveDeviceInCircuit.ProtectiveDeviceUsed).TrippingClass) && cableFunction != CircuitCableEnum.None)
            {
                breakingCapacity = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction].PdCableCheck[cableFunction].Ic;
                breakingCapacityMessage = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction].PdCableCheck[cableFunction].IcKind;
            }
            else
            {
                breakingCapacity = -1;
                breakingCapacityMessage = "";
            }
            String protectiveDeviceNominalCurrent = ((FebUtil.Entities.ProtectiveDevice)protectiveDeviceInCircuit.ProtectiveDeviceUsed).RatedInProtection.ToString(2, null);
            // Parallel devices take precedence: with two or more, the count is shown as "[nx]" and
            // any thermal setting is not shown. Otherwise a setting below 1 appends the set
            // current, e.g. a rating of 16 with a setting of 0.8 appends 12.8.
            if (numberOfParallelProtectiveDevices > 1)
            {
                protectiveDeviceNominalCurrent += "  [" + numberOfParallelProtectiveDevices.ToString() + "x]";
            }
            else if (protectiveDeviceInCircuit.ThermalSetValue < 1)
            {
                protectiveDeviceNominalCurrent += " / " + (protectiveDeviceInCircuit.ThermalSetValue * ((FebUtil.Entities.ProtectiveDevice)protectiveDeviceInCircuit.ProtectiveDeviceUsed).RatedInProtection).ToString(2, null);
            }
            // The last argument is true unless the device check ended with errors. The writer
            // negates it, so only an error status sets ProtectiveDeviceNeedsChecking, and warnings
            // do not.
            XmlDocument05CircuitProtectiveDeviceSaveToXml(parentNode
            , protectiveDeviceInCircuit.ReferenceDesignation
            , ((FebUtil.Entities.ProtectiveDevice)protectiveDeviceInCircuit.ProtectiveDeviceUsed).Manufacturer
            , protectiveDeviceInCircuit.ProtectiveDeviceUsed.ProtectiveDeviceType
            , protectiveDeviceNominalCurrent
            , breakingCapacityMessage
            , breakingCapacity
            , cableLengthI5
            , protectiveDeviceInCircuit.CheckedStatus != ProtectiveDeviceErrorWarningEnum.Errors
            );
        }

        /// <summary>
        /// Writes the eight device fields in a fixed order. The defaults give a blank device block,
        /// with the needs-checking flag false.
        /// </summary>
        public void XmlDocument05CircuitProtectiveDeviceSaveToXml(
              XElement parentNode
            , String referenceDesignation = ""
            , String manufacturer = ""
            , String typeDesignation = ""
            , String protectiveDeviceNominalCurrent = ""
            , String breakingCapacityMessage = ""
            , double breakingCapacity = -1
            , double cableLengthI5 = -1
            , bool protectiveDeviceCheckOk = true)
        {
            SavePrintObjectToXml(parentNode, referenceDesignation, "ProtectiveDeviceReferenceDesignation");
            SavePrintObjectToXml(parentNode, manufacturer, "ProtectiveDeviceReferenceManufacturer");
            SavePrintObjectToXml(parentNode, typeDesignation, "ProtectiveDeviceTypeDesignation");
            SavePrintObjectToXml(parentNode, protectiveDeviceNominalCurrent, "ProtectiveDeviceNominalCurrent");
            SavePrintObjectToXml(parentNode, breakingCapacityMessage, "ProtectiveDeviceBreakingCapacityMessage");
            SavePrintObjectToXml(parentNode, breakingCapacity, "ProtectiveDeviceBreakingCapacity");
            SavePrintObjectToXml(parentNode, cableLengthI5, "ProtectiveDeviceInstantaneousTrippingMaxCableLength");
            SavePrintObjectToXml(parentNode, !protectiveDeviceCheckOk, "ProtectiveDeviceNeedsChecking");
        }

        /// <summary>
        /// The first text holds the apparent power and the primary and secondary rated currents.
        /// The second holds the short-time and long-time current/time pairs.
        /// </summary>
        public void XmlDocument05CircuitUps(
              CircuitUps ups,
              XElement parentNode)
        {
            String upsText1 = "Sn = " + ups.Sn.ToString(3, null) + " kVA" + "   Inp/Ins = " + ups.InPrimary.ToString(3, null) + " / " + ups.InSecondary.ToString(3, null) + " A";
            String upsText2 = "Ik: " + ups.ShortTimeI.ToString(3, null) + " A / " + ups.ShortTimeTime.ToString(3, null) + " s";
            upsText2 = upsText2 + "  Ik: " + ups.LongTimeI.ToString(3, null) + " A / " + ups.LongTimeTime.ToString(3, null) + " s";

            // The UPS reference and the two texts go into the terminator fields (description and
            // bonding text). Live-conductor, distribution and code cells are left blank or -1.
            XmlDocument05CircuitTerminatorSaveToXml(parentNode, ups.ReferenceDesignation, upsText1, "", "", upsText2);
        }

        public void XmlDocument05CircuitTransformer(
              CircuitTransformer transformer,
              XElement parentNode)
        {
            // The first text line shows the rated power and the Er/Ex percentages. The second
            // shows the primary and secondary voltages, followed by the vector group unless it is
            // none.
            String transformerText1 = "Sn = " + transformer.Sn.ToString(2, null) + " kVA" + "   Er/Ex = " + transformer.Er.ToString(2, null) + " / " + transformer.Ex.ToString(2, null) + " %";
            String transformerText2 = "Unp/Uns = " + transformer.UnPrimary.ToString(2, null) + " / " + transformer.UnSecondary.ToString(2, null) + "V";
            if (transformer.VectorGroup != VectorGroupEnum.none)
            {
                transformerText2 = transformerText2 + "   " + VectorGroupEnumText.ToText(transformer.VectorGroup);
            }

            XmlDocument05CircuitTerminatorSaveToXml(parentNode, transformer.ReferenceDesignation, transformerText1, "", "", transformerText2);
        }

        /// <summary>
        /// Adds a row with the given number whose cells are all blank or -1. It uses the same
        /// element names and order as a populated row, so the printed table gets an empty line.
        /// </summary>
        public void XmlDocument05CircuitEmptyPart(
            XElement parentNode
            , int circuitSubPartNumber
            )
        {
            XElement xEdoc05CircuitSubPart = new XElement("CircuitSubPart");
            parentNode.Add(xEdoc05CircuitSubPart);
            SavePrintObjectToXml(xEdoc05CircuitSubPart, circuitSubPartNumber, "CircuitSubPartNumber");
            XmlDocument05CircuitTerminatorSaveToXml(xEdoc05CircuitSubPart);
            XmlDocument05CircuitCableSaveToXml(xEdoc05CircuitSubPart);
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitVoltageDrop");
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitResidualDeviceTrippingCurrent");
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1, "CircuitResidualDeviceType");
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1, "CircuitOtherComponentType");
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1, "CircuitSurgeProtectiveDevice");
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitIkMax");
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitIkMin");
            SavePrintObjectToXml(xEdoc05CircuitSubPart, -1d, "CircuitEarthFaultMin");
            XmlDocument05CircuitProtectiveDeviceSaveToXml(xEdoc05CircuitSubPart);

        }

    }


}
