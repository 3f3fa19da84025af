/*
 * Turns calculated results for a circuit (transformer data, protective devices, voltage drops and
 * fault currents) into XML elements for a printed report, and builds the type 07 document. Every
 * value is read from dictionaries on PlantView.FebCalcObject, keyed by protective-device, cable or
 * transformer function. The gathering methods work out what to print and hand it to the SaveToXml
 * methods, which write flat child values through SavePrintObjectToXml and use -1 by default to
 * mean no value. Callers pass circuitSubPartNumber by ref, and each sub part increments it before
 * writing. XmlDocument06FaultCurrents calls XmlDocument06FaultCurrentsDetails twice per fault
 * code, once for each of two device and cable columns, and writes a row only when a column has a
 * positive RMS current.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Numerics;
using FebUtil;
using FebUtil.Entities;
using MelmeVik;
using RenroLin;
using SolmeRa;
using FebGui.WinForms;


namespace IxdeDex
{
    #region XMLCalc classes

    public partial class FebPrintWriter
    {
        /// <summary>
        /// Saves data of a transformer to an xml file
        /// </summary>
        public void XmlDocument06CircuitTransformerSaveToXml(XElement parentNode, int circuitSubPartNumber = -1
                                                             , NameCodeEnum nameCode = NameCodeEnum.UnSpecified
                                                             , string referenceDesignation = "", VectorGroupEnum vectorGroup = default(VectorGroupEnum)
                                                             , double sn = -1, double unPrimary = -1, double unSecondary = -1
                                                             , double uz = -1, double ur = -1, double ux = -1
                                                             , double r0rp = -1, double x0xp = -1 , double r0 = -1 , double x0 = -1)
        {
            // The element is attached to the parent first and its values are added afterwards.
            XElement item = new XElement("CircuitTransformer");
            parentNode.Add(item);

            SavePrintObjectToXml(item, circuitSubPartNumber, "CircuitSubPartNumber");
            SavePrintObjectToXml(item, (int)nameCode, "NameCode");
            SavePrintObjectToXml(item, referenceDesignation, "TransformerReferenceDesignation");
            // Rated power is rounded to 2 decimals, voltages to 1 and R0/X0 to 4, while the
            // short-circuit voltages and the R0/X0 ratios are written as given. Math.Round(-1, n)
            // stays -1, so the default marker survives the rounding.
            SavePrintObjectToXml(item, Math.Round(sn, 2), "TransformerRatedTotalPower");
            SavePrintObjectToXml(item, Math.Round(unPrimary, 1), "TransformerRatedVoltagePrimary");
            SavePrintObjectToXml(item, Math.Round(unSecondary, 1), "TransformerRatedVoltageSecondary");
            // The vector group is written as its text form, not its numeric enum value.
            SavePrintObjectToXml(item, VectorGroupEnumText.ToText(vectorGroup), "TransformerVectorGroup");
            SavePrintObjectToXml(item, uz, "TransformerShortCircuitVoltage");
            SavePrintObjectToXml(item, ur, "TransformerShortCircuitVoltageR");
            SavePrintObjectToXml(item, ux, "TransformerShortCircuitVoltageX");
            SavePrintObjectToXml(item, r0rp, "TransformerR0R");
            SavePrintObjectToXml(item, x0xp, "TransformerX0X");
            SavePrintObjectToXml(item, Math.Round(r0, 4), "TransformerR0");
            SavePrintObjectToXml(item, Math.Round(x0, 4), "TransformerX0");
        }

        /// <summary>
        /// Writes one CircuitProtectiveDevice element for the device at protectiveDeviceFunction.
        /// It holds the highest breaking current over the active cables the device checks, then one
        /// triple of name code, message code and maximum length for each cable in that device's
        /// PdCableCheck.
        /// </summary>
        public void XmlDocument06CircuitProtectiveDevice(FebCircuit circuit, CircuitProtectiveDeviceEnum protectiveDeviceFunction, XElement parentNode, 
                                                         ref int circuitSubPartNumber, NameCodeEnum nameCode = NameCodeEnum.UnSpecified)
        {
            string kind = "";
            int protectiveDeviceNeedsChecking = 0;
            int messageCodeMaxLengthCable = -1;  // 0=max length os 1=breaking capacity error 2=istantaneous Error
            double maxCableLengthCable = -1;
            // Starts at -1 so that any active cable's Ic replaces it. With no active cable, -1 and
            // an empty kind are written.
            double maxValueIc = -1;

            // The number is incremented before it is written, so a caller starting at 0 gets 1 for
            // this sub part.
            circuitSubPartNumber += 1;

            BrgProtectiveDevice brgProtectiveDevice = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction];
            CircuitProtectiveDevice protectiveDevice = brgProtectiveDevice.ProtectiveDeviceInCircuit;

            // The stored maximum is rounded to 1 decimal, and later raw values are compared
            // against that rounded value. With Ic 4.96 and then 4.98, the first gives 5.0 and the
            // second (4.98 < 5.0) leaves it and its kind unchanged.
            foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> item in brgProtectiveDevice.PdCableCheck)
            {
                if (PlantView.FebCalcObject.m_BrgCables[item.Key].IsActive && item.Value.Ic > maxValueIc)
                {
                    maxValueIc = Math.Round(item.Value.Ic, 1);
                    // The breaking-capacity message is the IcKind of whichever cable supplied the
                    // maximum.
                    kind = item.Value.IcKind;
                }
            }
            // Only the Errors status gives 1; any other status writes 0, not the -1 default.
            if (protectiveDevice.CheckedStatus == ProtectiveDeviceErrorWarningEnum.Errors)
                protectiveDeviceNeedsChecking = 1;  // Error = 1

            XElement content = new XElement("CircuitProtectiveDevice");
            parentNode.Add(content);

            // Stays -1 for fuses and bimetal devices; only other tripping classes report the upper
            // instantaneous setting in amperes.
            double upperInstantaneousCurrent = -1;
            if (!TrippingClass.IsFuse(protectiveDevice.ProtectiveDeviceUsed.TrippingClass) &&
                !TrippingClass.IsBimetal(protectiveDevice.ProtectiveDeviceUsed.TrippingClass))
            {
                upperInstantaneousCurrent = protectiveDevice.InstantaneousSettingMaxAtUpperInAmp;
            }
            // The article number and GTIN depend on the circuit's live conductor arrangement and
            // its number of design conductors; the El number is written empty.
            XmlDocument06CircuitProtectiveDeviceSaveToXml(content, nameCode, circuitSubPartNumber, protectiveDevice.ReferenceDesignation,
                                                            protectiveDeviceArticleNumber: protectiveDevice.ProtectiveDeviceUsed.GetArticleNumber(circuit.LiveConductorArrangement, circuit.CircuitTerminator.NoOfDesignConductors),
                                                            protectiveDeviceEanNumber: protectiveDevice.ProtectiveDeviceUsed.GetGTIN(circuit.LiveConductorArrangement, circuit.CircuitTerminator.NoOfDesignConductors),
                                                            protectiveDeviceElNumber: "",
                                                            protectiveDeviceBreakingCapacity: maxValueIc,
                                                            protectiveDeviceBreakingCapacityMessage: kind,
                                                            upperThermalTestCurrent: protectiveDevice.ThermalTestValueMaxInAmp,
                                                            upperInstantaneousCurrent: upperInstantaneousCurrent,
        															protectiveDeviceNeedsChecking: protectiveDeviceNeedsChecking);

            // Receives the same content element that was just filled.
            XmlDocument28CircuitProtectiveDevice(protectiveDevice, content);
        	// Numbers the per-cable triples by their position in the PdCableCheck enumeration, not
        	// by the cable enum value.
        	int i = 0;
            double maxLength = -1;

            foreach (KeyValuePair<CircuitCableEnum, BrgProtectiveDeviceAndCable> kvp in brgProtectiveDevice.PdCableCheck)
            {
                // Reset for each cable, so a cable that does not exist writes name code -1,
                // message code 0 and length -1.
                messageCodeMaxLengthCable = 0;
                maxLength = -1;
                maxCableLengthCable = -1;
                // 0=max length os 1=breaking capacity error 2=istantaneous Error
                if (PlantView.FebCalcObject.m_BrgCables[kvp.Key].IsExisting && protectiveDevice.ProtectiveDeviceUsed != null)
                {
                    // This variable carries the cable's NameCode as a number and is cast back to
                    // int when written.
                    maxCableLengthCable = (int)PlantView.FebCalcObject.m_BrgCables[kvp.Key].NameCode;
                    // Only when the device has no positive upper instantaneous setting: message
                    // code 1 if the fault current at index 11 has a non-zero magnitude, otherwise
                    // 2. Devices with a setting keep code 0.
                    if (protectiveDevice.ProtectiveDeviceUsed.InstantaneousSettingMaxAtUpper <= 0)
                    {
                        if (kvp.Value.Ik[11, 0].Magnitude > 0)
                        {
                            messageCodeMaxLengthCable = 1;
                        }
                        else
                        {
                            messageCodeMaxLengthCable = 2;
                        }
                    }
                    // A maximum length is looked up only when the device does not sit in each
                    // conductor; otherwise -1 is written.
                    if (!circuit.ProtectiveDeviceInEachConductor)
                    {
                        // Results are mapped for printing: any negative value becomes -2, exactly
                        // 999999 becomes -1, and anything else (for example 42.3) passes through.
                        maxLength = PlantView.FebCalcObject.GetCableLengthI5Max(protectiveDeviceFunction, kvp.Key);
                        if (maxLength < 0)
                        {
                            maxLength = -2;
                        }
                        else if (maxLength == 999999)
                        {
                            maxLength = -1;
                        }
                    }
                }

                // Written for every cable, whether or not it exists, so the triples are numbered
                // consecutively.
                SavePrintObjectToXml(content, (int)maxCableLengthCable, "NameCodeCable" + i.ToString());
                SavePrintObjectToXml(content, messageCodeMaxLengthCable, "MessageCodeMaxLengthCable" + i.ToString());
                SavePrintObjectToXml(content, maxLength, "MaxCableLengthCable" + i.ToString());
                i++;
            }

        }

        /// <summary>
        /// Writes into the element supplied by the caller instead of creating one, in a fixed order
        /// of values. The defaults -1 and "" mark missing entries.
        /// </summary>
        public void XmlDocument06CircuitProtectiveDeviceSaveToXml(XElement node, NameCodeEnum nameCode = NameCodeEnum.UnSpecified,
                                                                  int circuitSubPartNumber = -1, string referenceDesignation = "",
                                                                  string protectiveDeviceArticleNumber = "", string protectiveDeviceEanNumber = "",
                                                                  string protectiveDeviceElNumber = "",
                                                                  double protectiveDeviceBreakingCapacity = -1, string protectiveDeviceBreakingCapacityMessage = "" // Kind
                                                                  , double upperThermalTestCurrent = -1
                                                                  , double upperInstantaneousCurrent = -1
                                                                  , int protectiveDeviceNeedsChecking = -1)
        {

            SavePrintObjectToXml(node, circuitSubPartNumber, "CircuitSubPartNumber");
            SavePrintObjectToXml(node, (int)nameCode, "NameCode");
            SavePrintObjectToXml(node, referenceDesignation, "ProtectiveDeviceReferenceDesignation");
            SavePrintObjectToXml(node, protectiveDeviceArticleNumber, "ProtectiveDeviceArticleNumber");
            SavePrintObjectToXml(node, protectiveDeviceEanNumber, "ProtectiveDeviceEanNumber");
            SavePrintObjectToXml(node, protectiveDeviceElNumber, "ProtectiveDeviceElNumber");
            SavePrintObjectToXml(node, protectiveDeviceBreakingCapacity, "ProtectiveDeviceBreakingCapacity");
            SavePrintObjectToXml(node, protectiveDeviceBreakingCapacityMessage, "ProtectiveDeviceBreakingCapacityMessage");
            SavePrintObjectToXml(node, upperThermalTestCurrent, "UpperThermalTestCurrent");
            SavePrintObjectToXml(node, upperInstantaneousCurrent, "UpperInstantaneousCurrent");
            SavePrintObjectToXml(node, protectiveDeviceNeedsChecking, "ProtectiveDeviceNeedsChecking");
        }

        /// <summary>
        /// Only active cables produce a VoltageDropSpecific entry, and it includes the maximum
        /// cable length allowed by voltage drop.
        /// </summary>
        public void XmlDocument06VoltageDropCable(XElement parentNode, CircuitCableEnum cableFunction)
        {
            // Forlopsboken VA 2
            if (PlantView.FebCalcObject.m_BrgCables[cableFunction].IsActive)
            {
                XmlDocument06VoltageDrop(parentNode, PlantView.FebCalcObject.m_BrgCables[cableFunction].NameCode,
                                            PlantView.FebCalcObject.m_BrgCables[cableFunction].VoltageDrop, PlantView.FebCalcObject.m_BrgCables[cableFunction].VoltageDropRelative,
                                            PlantView.FebCalcObject.VoltageDropMaxCableLength(cableFunction));
            }
        }

        /// <summary>
        /// Transformers are filtered by IsExisting rather than IsActive, and no maximum cable
        /// length is passed, so -1 is written for it.
        /// </summary>
        public void XmlDocument06VoltageDropTransformer(XElement parentNode, CircuitTransformerEnum transformerFunction)
        {
            // Forlopsboken VA 2
            if (PlantView.FebCalcObject.m_BrgTransformers[transformerFunction].IsExisting)
            {
                XmlDocument06VoltageDrop(parentNode, PlantView.FebCalcObject.m_BrgTransformers[transformerFunction].NameCode,
                                            PlantView.FebCalcObject.m_BrgTransformers[transformerFunction].VoltageDrop,
                                            PlantView.FebCalcObject.m_BrgTransformers[transformerFunction].VoltageDropRelative);
            }
        }

        /// <summary>
        /// Creates one VoltageDropSpecific child per call; the name code identifies which cable or
        /// transformer the drop belongs to.
        /// </summary>
        public void XmlDocument06VoltageDrop(XElement parentNode, NameCodeEnum nameCode = NameCodeEnum.UnSpecified,
                                            double voltageDropValue = -1, double voltageDropPrecentage = -1, double maxCableLength = -1)
        {
            // Forlopsboken VA 2
            XElement node = new XElement("VoltageDropSpecific");
            parentNode.Add(node);

            SavePrintObjectToXml(node, (int)nameCode, "NameCode");
            SavePrintObjectToXml(node, voltageDropValue, "VoltagedDropValue");
            SavePrintObjectToXml(node, voltageDropPrecentage, "VoltageDropPercentage");
            SavePrintObjectToXml(node, maxCableLength, "MaxCableLength");
        }

        /// <summary>
        /// Writes -1 triples for every entry in m_BrgCables, using the same keys as the per-cable
        /// loop in XmlDocument06CircuitProtectiveDevice. The length uses -1d to match the double
        /// written there.
        /// </summary>
        public void XmlDocument06MaxCableLengthsInstantaneousEmpty(XElement node)
        {
            int i = 0;
            foreach (KeyValuePair<CircuitCableEnum, BrgCircuitCable> kvp in PlantView.FebCalcObject.m_BrgCables)
            {
                SavePrintObjectToXml(node, -1, "NameCodeCable" + i.ToString());
                SavePrintObjectToXml(node, -1, "MessageCodeMaxLengthCable" + i.ToString());
                SavePrintObjectToXml(node, -1d, "MaxCableLengthCable" + i.ToString());
                i++;
            }
        }

        /// <summary>
        /// Creates a placeholder CircuitFaultCurrents element whose header values are all -1 and
        /// which has a single FaultCurrent row, also all -1.
        /// </summary>
        public void XmlDocument06FaultCurrentsEmpty(XElement parentNode)
        {
            XElement node = new XElement("CircuitFaultCurrents");
            parentNode.Add(node);

            SavePrintObjectToXml(node, -1, "CircuitSubPartNumber");
            SavePrintObjectToXml(node, -1, "NameCodeProtectiveDevice");
            SavePrintObjectToXml(node, -1, "NameCodeHeading1");
            SavePrintObjectToXml(node, -1, "NameCodeHeading2");

            // The first -1 is the fault current code, so the placeholder row carries code -1
            // rather than 0 to 12.
            XmlDocument06FaultCurrentsSaveToXml(node, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1);
        }

        /// <summary>
        /// Builds the fault-current table for up to two protective devices and cables, with fault
        /// codes 0 to 12 as rows. The element is attached to parentNode, and true is returned, only
        /// if at least one row was written. The sub part number is consumed even when nothing is
        /// attached.
        /// </summary>
        public bool XmlDocument06FaultCurrents(XElement parentNode, 
                                               NameCodeEnum nameCodeProtectiveDevice, NameCodeEnum nameCodeHeading1, NameCodeEnum nameCodeHeading2,
                                               CircuitProtectiveDeviceEnum protectiveDeviceFunction1, CircuitProtectiveDeviceEnum protectiveDeviceFunction2,
                                               CircuitCableEnum cableFunction1, CircuitCableEnum cableFunction2,
                                               ref int circuitSubPartNumber, FebCircuit circuit, CircuitTermination terminator
                                               , bool UpsInCircuitExist, double ratedResidualCurrent)
        {
            bool isDataExisting = false;
            bool localProtectiveDevice1IsFuse = false;
            bool localProtectiveDevice2IsFuse = false;
            bool localProtectiveDevice1Exist = false;
            bool localProtectiveDevice2Exist = false;
            // These flags only record that a cable function was given; they are passed on as
            // showCable.
            bool localCable1IsExisting = cableFunction1 != CircuitCableEnum.None;
            bool localCable2IsExisting = cableFunction2 != CircuitCableEnum.None;
            double iz1 = 0;
            double iz2 = 0;
            // The error code used when a check fails in the details method. It is 1 by default and
            // becomes 2 for a short-circuit device on the secondary cable of a distributed load.
            int errorAtCurrentCode1 = 1;  // inte stämmer
            int errorAtCurrentCode2 = 1;
            BrgProtectiveDevice localBrgProtDev1 = null;
            BrgProtectiveDevice localBrgProtDev2 = null;
            BrgProtectiveDeviceAndCable protDevCable1 = null;
            BrgProtectiveDeviceAndCable protDevCable2 = null;

            // Incremented before use, as in the protective-device method.
            circuitSubPartNumber += 1;


            // Built detached and attached only at the end, once a row with data exists.
            XElement node = new XElement("CircuitFaultCurrents");
            SavePrintObjectToXml(node, circuitSubPartNumber, "CircuitSubPartNumber");
            SavePrintObjectToXml(node, (int)nameCodeProtectiveDevice, "NameCodeProtectiveDevice");
            SavePrintObjectToXml(node, (int)nameCodeHeading1, "NameCodeHeading1");
            SavePrintObjectToXml(node, (int)nameCodeHeading2, "NameCodeHeading2");


            // The BrgProtectiveDevice is taken whenever a function is given, but the device and
            // cable pairing is taken only when the device exists and a cable is named. Without the
            // pairing, the details method falls back to the cable's own currents.
            if (protectiveDeviceFunction1 != CircuitProtectiveDeviceEnum.None)
            {
                localBrgProtDev1 = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction1];
                if (PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction1].IsExisting
                    && cableFunction1 != CircuitCableEnum.None)
                {
                    protDevCable1 = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction1].PdCableCheck[cableFunction1]; 
                    localProtectiveDevice1IsFuse = TrippingClass.IsFuse(PlantView.FebCalcObject.
                                                    m_BrgProtectiveDevices[protectiveDeviceFunction1].ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass);

                    // True when the tripping current at index 11 is positive. It is passed as the
                    // earthFault argument, which lets fault codes 9 to 11 take their RMS value
                    // from the device.
                    localProtectiveDevice1Exist = (protDevCable1.TrippingIk(11) > 0);
                }
                // Selects error code 2 for a short-circuit device that feeds the secondary cable
                // of a distributed load.
                if (protectiveDeviceFunction1 == CircuitProtectiveDeviceEnum.ShortCircuit
                    && (terminator is CircuitDistributedLoad) && cableFunction1 == CircuitCableEnum.Secondary)
                {
                    errorAtCurrentCode1 = 2;
                }
            }

            if (protectiveDeviceFunction2 != CircuitProtectiveDeviceEnum.None)
            {
                localBrgProtDev2 = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction2];
                if (PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction2].IsExisting
                    && cableFunction2 != CircuitCableEnum.None)
                {
                    protDevCable2 = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDeviceFunction2].PdCableCheck[cableFunction2];
                    localProtectiveDevice2IsFuse = TrippingClass.IsFuse(PlantView.FebCalcObject.
                                                    m_BrgProtectiveDevices[protectiveDeviceFunction2].ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass);
                    localProtectiveDevice2Exist = (protDevCable2.TrippingIk(11) > 0);
                }
                if (protectiveDeviceFunction2 == CircuitProtectiveDeviceEnum.ShortCircuit
                    && (terminator is CircuitDistributedLoad) && cableFunction2 == CircuitCableEnum.Secondary)
                {
                    errorAtCurrentCode2 = 2;
                }
            }

            // Column 1 falls back to the primary cable when no first cable is given; that cable
            // then supplies both Iz and the currents used in the details method.
            CircuitCableEnum cableFunctionGlobal = cableFunction1 == CircuitCableEnum.None ? CircuitCableEnum.Primary : cableFunction1;
            if (cableFunctionGlobal != CircuitCableEnum.None)
                iz1 = PlantView.FebCalcObject.m_BrgCables[cableFunctionGlobal].Iz;
            if (cableFunction2 != CircuitCableEnum.None)
                iz2 = PlantView.FebCalcObject.m_BrgCables[cableFunction2].Iz;

            // Different values of Iz when selecting another protective device 

            if (circuit.ProtectiveDeviceInEachConductor)
            {
                iz1 = iz1 / PlantView.FebCalcObject.m_BrgCables[cableFunctionGlobal].CableLaying.NumberOfParallelCables;
                if (cableFunction2 != CircuitCableEnum.None)
                    iz2 = iz2 / PlantView.FebCalcObject.m_BrgCables[cableFunction2].CableLaying.NumberOfParallelCables;
            }

            // Fault codes 0 to 11 come from the calculated currents, and code 12 is the UPS case
            // handled separately in the details method.
            for (int i = 0; i < 13; i++)
            {
                // Reset for each fault code; -1 means no value, and the details method overwrites
                // only what it computes.
                double rmsValue1 = -1; double powerFactor1 = -1; double peakValue1 = -1; double cableMaxTime1 = -1; double trippingTime1 = -1;
                int errorAtFaultCurrent1 = -1;
                double rmsValue2 = -1; double powerFactor2 = -1; double peakValue2 = -1; double cableMaxTime2 = -1; double trippingTime2 = -1;
                int errorAtFaultCurrent2 = -1;

                // For column 1, the other device counts as present when column 2 has a device and
                // cable pairing; in that case column 1 shows no cable-only current.
                XmlDocument06FaultCurrentsDetails(circuit, terminator, localBrgProtDev1, protDevCable1, protectiveDeviceFunction1, cableFunction1,
                                                    cableFunctionGlobal, i, errorAtCurrentCode1, iz1, ratedResidualCurrent, UpsInCircuitExist,
                                                    localProtectiveDevice1Exist, localProtectiveDevice1IsFuse, (protDevCable2 != null), localCable1IsExisting,
                                                    ref rmsValue1, ref powerFactor1, ref peakValue1, ref cableMaxTime1, ref trippingTime1, ref errorAtFaultCurrent1);

                // For column 2, the other device counts as present when column 1 has a pairing or
                // a second heading is set. Column 2 uses cableFunction2 for both cable arguments,
                // with no primary fallback.
                XmlDocument06FaultCurrentsDetails(circuit, terminator, localBrgProtDev2, protDevCable2, protectiveDeviceFunction2, cableFunction2,
                                                    cableFunction2, i, errorAtCurrentCode2, iz2, ratedResidualCurrent, UpsInCircuitExist,
                                                    localProtectiveDevice2Exist, localProtectiveDevice2IsFuse, (protDevCable1 != null) || (nameCodeHeading2 != NameCodeEnum.UnSpecified),
                                                    localCable2IsExisting,
                                                    ref rmsValue2, ref powerFactor2, ref peakValue2, ref cableMaxTime2, ref trippingTime2, ref errorAtFaultCurrent2);

                // A row is written only if either column has a positive RMS value, so the fault
                // codes in the output can have gaps.
                if (rmsValue1 > 0 || rmsValue2 > 0)
                {
                    XmlDocument06FaultCurrentsSaveToXml(node, i, rmsValue1, powerFactor1, peakValue1, cableMaxTime1, trippingTime1,
                        errorAtFaultCurrent1, rmsValue2, powerFactor2, peakValue2, cableMaxTime2, trippingTime2, errorAtFaultCurrent2);
                    isDataExisting = true;
                }
            }
            if (isDataExisting)
            {
                parentNode.Add(node);
            }
            return isDataExisting;
        }

        /// <summary>
        /// Computes one fault code for one column and returns the results through the ref
        /// parameters. The caller sets them to -1 first, and anything this method does not assign
        /// keeps that value. rmsValue is treated as kiloamperes, since it is multiplied by 1000
        /// before every comparison with an ampere value.
        /// </summary>
        public void XmlDocument06FaultCurrentsDetails(FebCircuit circuit, CircuitTermination terminator, BrgProtectiveDevice brgProtDev,
                                                        BrgProtectiveDeviceAndCable ProtDevCable, CircuitProtectiveDeviceEnum protectiveDeviceFunction,
                                                        CircuitCableEnum cableFunction, CircuitCableEnum localCableFunction, int faultCode
                                                        , int errorAtCurrentCode, double iz, double ratedResidualCurrent, bool upsInCircuitExist
                                                        , bool earthFault, bool protectiveDeviceIsFuse
                                                        , bool otherProtectiveDeviceExist, bool showCable,
                                                        ref double rmsValue, ref double powerFactor, ref double peakValue, ref double cableMaxTime, ref double trippingTime, ref int errorAtFaultCurrent)
        {
            // With a distributed load, Iz 0 means the insufficient-current test (1000 * rms < iz)
            // cannot trigger, because rms must be positive to reach it.
            if (terminator is CircuitDistributedLoad)
                iz = 0;

            // Codes 0 to 8 always take the device's tripping current when a pairing exists, while
            // codes 9 to 11 do so only when earthFault is true. Otherwise rms keeps the caller's
            // -1.
            if (faultCode < 12)
            {
                if (ProtDevCable != null)
                {   
                    if (faultCode < 9 || earthFault)
                        rmsValue = ProtDevCable.TrippingIk(faultCode);
                }
                else if (otherProtectiveDeviceExist || localCableFunction == CircuitCableEnum.None)
                {
                    // Zero here later becomes -1, because only a positive rms passes the check
                    // below.
                    rmsValue = 0;
                }
                else
                {
                    // With neither a pairing nor another device, the current is the magnitude of
                    // the cable's own calculated fault current for this code.
                    rmsValue = PlantView.FebCalcObject.m_BrgCables[localCableFunction].IkCable[localCableFunction][faultCode, 0].Magnitude;
                }
            }
            else if (PlantView.FebCalcObject.m_UpsUpstream != null ||
									(upsInCircuitExist && protectiveDeviceFunction == CircuitProtectiveDeviceEnum.Overload))
            {
                if (ProtDevCable != null)
                {
                    PlantView.FebCalcObject.CheckUpsShortCircuitCurrentStandAlone(protectiveDeviceFunction, cableFunction, ref rmsValue,
                                                                                  ref trippingTime, ref cableMaxTime);
                }
            }
            // Everything below needs a positive current; otherwise rms is forced to -1 so the
            // caller skips this column.
            if (rmsValue > 0)
            {
                // Code 12 keeps the times set by the UPS check and skips these calculations.
                if (faultCode < 12)
                {
                    if (PlantView.FebCalcObject.m_BrgCables[localCableFunction].IsExisting)
                    {
                        if (faultCode < 9)
                        {
                            // The cable withstand time is the K2S2 value divided by the squared
                            // current in amperes, and rms² × 1e6 converts from kiloamperes. For
                            // example, with K2S2 = 1.3225e8 and rms = 10 kA, the time is 1.3225e8
                            // / 1e8 = 1.3225 s.
                            cableMaxTime = PlantView.FebCalcObject.m_BrgCables[localCableFunction].K2S2LiveConductor / (rmsValue * rmsValue * 1e6);
                        }
                        else
                        {
                            // Earth-fault codes also flow through the PE conductor, so the smaller
                            // of the PE and live-conductor values limits the time.
                            cableMaxTime = Math.Min(PlantView.FebCalcObject.m_BrgCables[localCableFunction].K2S2PEConductor,
                                                    PlantView.FebCalcObject.m_BrgCables[localCableFunction].K2S2LiveConductor) / (rmsValue * rmsValue * 1e6);
                        }
                        // For example, 0.2 kA (200 A) against Iz 250 A gives -3.
                        if (1000 * rmsValue < iz)
                        {
                            cableMaxTime = -3; // Ingen tändning p.g.a. otillräcklig ström
                        }
                        else if (cableMaxTime < 0)
                        {
                            cableMaxTime = -1;
                        }
                    }
                    if (ProtDevCable != null)
                    {
						// Power factor and peak are left at -1 for IT systems (the two DC pulse
						// fault types are not declared in ProtectiveDeviceFaultIkTypeEnum).
						if (FebPlant.NetworkDefinition.SystemEarthingArrangement != EarthingArrangementEnum.IT)
						{
                            // The power factor comes from the complex fault current at index 0 for
                            // this code.
                            powerFactor = FebMath.PowerFactor(ProtDevCable.Ik[faultCode, 0]);
                            // The peak is evaluated half a period after fault onset (0.01 s at 50
                            // Hz) and divided by 1000 to match the kiloampere scale of rmsValue.
                            peakValue = ProtDevCable.TimeDependentFaultCurrent(faultCode, 0.5 / FebPlant.NetworkDefinition.SystemFrequency,
                                                                               ProtDevCable.FaultType[faultCode], false, true, 0d) / 1000;
						}
                        // The tripping time comes from the device's result for this fault code and
                        // is checked against the cable below.
                        trippingTime = ProtDevCable.TrippingTime[faultCode];

                        #region Tidskurvor

                        // The time-curve checks run only when there is a positive tripping time
                        // and a device in use; otherwise the tripping time is printed as -1.
                        if (trippingTime > 0 && brgProtDev.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed != null)
                        {
                            if (ProtDevCable.FaultCurrentStatus[faultCode] == FaultCurrentStatusEnum.Exist)
                            {
                                // This repeats the insufficient-current marker here, so it also
                                // applies when the cable does not exist and the block above was
                                // skipped.
                                if (1000 * rmsValue < iz)
                                {
                                    cableMaxTime = -3; // Ingen tändning p.g.a. otillräcklig ström
                                }
                                else if (showCable)
                                {
                                    if (terminator is CircuitSpareCircuit)
                                        cableMaxTime = -1; // ska inte visas i utskriften
                                    if (1000 * rmsValue < brgProtDev.ProtectiveDeviceInCircuit.ThermalTestValueMaxAtSetValueInAmp)
                                        trippingTime = -2;  // Varning "-" Rated thermal current > Breaking current. 

                                    // Compares how long the device lets the fault last with how
                                    // long the cable can withstand it.
                                    if (protectiveDeviceFunction != CircuitProtectiveDeviceEnum.None)
                                    {
                                        double cable2MaxTime;

                                        // Above 0.1 s the tripping time is used directly. At or
                                        // below 0.1 s, the device's I²t is turned into an
                                        // equivalent time: for example, 50000 A²s at 5 kA gives
                                        // 50000 / 25e6 = 0.002 s. A negative I²t time on a circuit
                                        // breaker falls back to the tripping time.
                                        if (trippingTime > 0.1)
                                        {
                                            cable2MaxTime = trippingTime;
                                        }
                                        else
                                        {
                                            cable2MaxTime = brgProtDev.I2t(rmsValue, true) / (rmsValue * rmsValue * 1e6);
                                            if (cable2MaxTime < 0 && TrippingClass.IsCircuitBreaker(brgProtDev.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
                                                cable2MaxTime = trippingTime;
                                        }
                                        // Flags the column's error code when the device time
                                        // exceeds a positive cable withstand time. Bimetal devices
                                        // and cables whose BTS is BtsApplied are exempt.
                                        if (cable2MaxTime > cableMaxTime && cableMaxTime > 0
                                            && (!TrippingClass.IsBimetal(brgProtDev.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.TrippingClass))
                                            && (!(PlantView.FebCalcObject.m_BrgCables[localCableFunction].CableInCircuit.CableBts is BtsApplied)))
                                        {
                                            errorAtFaultCurrent = errorAtCurrentCode;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When the fault current status is not Exist, an RCD trip keeps
                                // its tripping time, any other status prints -1, and the cable
                                // time is hidden either way.
                                if (ProtDevCable.FaultCurrentStatus[faultCode] != FaultCurrentStatusEnum.RcdTripped)
                                    trippingTime = -1;
                                cableMaxTime = -1; // Visas inte i utskriften
                            }
                        }
                        else
                        {
                            trippingTime = -1;
                        }
                        #endregion
                    }
                    else
                    {
                        // Without a device pairing, the peak is estimated from the cable's own
                        // current, using the IEC 60909 factor κ = 1.02 + 0.98·e^(−3R/X) with R/X =
                        // cosφ/√(1−cos²φ).
                        if (FebPlant.NetworkDefinition.SystemEarthingArrangement != EarthingArrangementEnum.IT)
                        {
                            powerFactor = FebMath.PowerFactor(PlantView.FebCalcObject.m_BrgCables[localCableFunction].IkCable[localCableFunction][faultCode, 0]);

							double ke;
							// Above 0.99 the factor is fixed at 1.02, which also keeps the square
							// root away from zero at cosφ = 1. For example, cosφ 0.6 gives R/X
							// 0.75 and κ ≈ 1.02 + 0.98·0.1054 ≈ 1.123.
							if ((powerFactor) > 0.99)
							{
								ke = 1.02;
							}
							else
							{
								ke = 1.02 + 0.98 * Math.Exp(-3 * (powerFactor) / Math.Sqrt(1 - (powerFactor) * (powerFactor)));
							}
							peakValue = Math.Round(FebMath.SQR2 * ke * rmsValue, 3);
                        }
                    }
                    // The touch-voltage check applies to earth-fault codes 9 and up. It fires when
                    // the tripping time exceeds the limit for the device kind (fuse or not), the
                    // device is not the short-circuit function, and the fault current in amperes
                    // exceeds the rated residual current.
                    if ((faultCode >= 9) && trippingTime > PlantView.FebCalcObject.CalculateTouchVoltageTrippingTimeLimit(protectiveDeviceIsFuse) &&
                        protectiveDeviceFunction != CircuitProtectiveDeviceEnum.ShortCircuit && ratedResidualCurrent < 1000 * rmsValue)
                    {
                        // Any missing link from brgProtDev to ProtectiveDeviceInCircuit to
                        // ProtectiveDeviceUsed sets the error. With all of them present, the InRCD
                        // comparison decides. An error already set by the time-curve check stays
                        // set.
                        if (brgProtDev == null)
                            errorAtFaultCurrent = errorAtCurrentCode;
                        else if (brgProtDev.ProtectiveDeviceInCircuit == null)
                            errorAtFaultCurrent = errorAtCurrentCode;
                        else if (brgProtDev.ProtectiveDeviceInCircuit == null)
                            errorAtFaultCurrent = errorAtCurrentCode;
                        else if (brgProtDev.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed == null)
                            errorAtFaultCurrent = errorAtCurrentCode;
                        else if (brgProtDev.ProtectiveDeviceInCircuit.ProtectiveDeviceUsed.InRCD / 1000 < 100000 * rmsValue)
                            errorAtFaultCurrent = errorAtCurrentCode;

                        // An error with code 1 is replaced by -2 when the terminator has
                        // equipotential bonding; code 2 is left as it is.
                        if (errorAtFaultCurrent == 1 && terminator.EquipotentialBonding)
                        {
                            errorAtFaultCurrent = -2;
                            return;
                        }
                    }
                }
            }
            else
            {
                // Zero or negative currents are normalised to -1, the no-value marker the caller
                // tests for.
                rmsValue = -1;
            }
        }

        /// <summary>
        /// Appends one FaultCurrent row with both columns. Currents, peaks and times are rounded to
        /// 3 decimals and power factors to 2, and error codes are written as integers. The -1, -2
        /// and -3 markers survive the rounding unchanged.
        /// </summary>
        public void XmlDocument06FaultCurrentsSaveToXml(XElement parentNode, int faultCurrentCode = -1,
                                                            double rmsValue1 = -1, double powerFactor1 = -1, double peakValue1 = -1
                                                            , double cableMaxTime1 = -1, double trippingTime1 = -1, int errorAtFaultCurrent1 = -1
                                                            , double rmsValue2 = -1, double powerFactor2 = -1, double peakValue2 = -1
                                                            , double cableMaxTime2 = -1, double trippingTime2 = -1, int errorAtFaultCurrent2 = -1)
        {
            XElement node = new XElement("FaultCurrent");
            parentNode.Add(node);

            SavePrintObjectToXml(node, faultCurrentCode, "FaultCurrentCode");
            SavePrintObjectToXml(node, Math.Round(rmsValue1, 3), "RmsValue1");
            SavePrintObjectToXml(node, Math.Round(powerFactor1, 2), "PowerFactor1");
            SavePrintObjectToXml(node, Math.Round(peakValue1, 3), "PeakValue1");
            SavePrintObjectToXml(node, Math.Round(cableMaxTime1, 3), "CableMaxTime1");
            SavePrintObjectToXml(node, Math.Round(trippingTime1, 3), "TrippingTime1");
            SavePrintObjectToXml(node, errorAtFaultCurrent1, "ErrorAtFaultCurrent1");

            SavePrintObjectToXml(node, Math.Round(rmsValue2, 3), "RmsValue2");
            SavePrintObjectToXml(node, Math.Round(powerFactor2, 2), "PowerFactor2");
            SavePrintObjectToXml(node, Math.Round(peakValue2, 3), "PeakValue2");
            SavePrintObjectToXml(node, Math.Round(cableMaxTime2, 3), "CableMaxTime2");
            SavePrintObjectToXml(node, Math.Round(trippingTime2, 3), "TrippingTime2");
            SavePrintObjectToXml(node, errorAtFaultCurrent2, "ErrorAtFaultCurrent2");
        }

        /// <summary>
        /// Builds the complete type 07 document, or returns null when no plant is loaded.
        /// </summary>
        public XDocument XmlDocument07(FebXmlMasterItem pInfo, bool printAll)
        {
            if (FebPlant == null)
                return null;
            XDocument doc = new XDocument();
            doc.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");

            XElement content = new XElement("FEBDOK_DocumentXML_Type07");
            XmlDocumentGeneral(content, true, true);

            // Saved before printing so that the active distributor can be restored afterwards.
            CircuitDistributor circuitDistSave = PlantView.ActiveDistributor;
            // printAll starts from the plant's start distribution board; otherwise only the
            // currently active distributor is printed, with a different first flag.
            if (printAll)
            {
                XmlDocument07Distributor(FebPlant.StartDistributionBoard, content, true, true);
            }
            else
            {
                XmlDocument07Distributor(circuitDistSave, content, false, true);
            }
            // If the calc object's active distributor no longer equals the one saved from
            // PlantView before printing, it is set back.
            if (circuitDistSave != PlantView.FebCalcObject.m_ActiveDistributor)
            {
                PlantView.FebCalcObject.SetActiveDistributor(circuitDistSave);
            }

            // The filled element becomes the document root only after all content has been added.
            doc.AddFirst(content);
            return doc;
        }
    }
    #endregion
}
