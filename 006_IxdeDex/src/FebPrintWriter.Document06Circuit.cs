/*
 * Writes one circuit into the print XML tree. It first runs the plant calculation on the circuit,
 * then appends a "Circuit" element to the parent and fills it in this order: general settings,
 * terminator, cables, UPS, transformers, voltage drop, protective devices and fault currents. Most
 * values are read from state that CheckCircuit leaves on PlantView.FebCalcObject (the m_Brg*
 * dictionaries and the m_VoltageDrop* fields), so that check has to run before any of the reads. A
 * shared subCount is passed by ref to the helpers and numbers the sub-parts as they are written.
 * Where a part is absent, a record filled with -1, empty strings or false is written instead, so
 * the element layout stays the same.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FebAddress;
using RenroLin;
using EvdeZa;
using FebDefinition;
using SelteVel;
using FebGui;
using TalmeRa;
using IxbeTor;
using MelmeVik;
using LorroMex;
using FebPreferences;
using SolreRen;
using FebUserAdmin;
using FebUtil;
using FebUtil.Entities;
using System.Collections.Generic;
using SolmeRa;
using System.Xml;
using VelnoTia;
using FebBusbar;
using System.Numerics;

namespace IxdeDex
{
	/// <summary>
	///     Creates Xml files containing information about an FEB plant.
	/// </summary>
	public partial class FebPrintWriter
	{
		#region Private Functions

		#region Document06

		#region Circuits
		/// <summary>
		///     Create an XML element for a circuit.
		/// </summary>
		/// <param name="distributor">The distributor containing the circuit.</param>
		/// <param name="circuit">The circuit printed.</param>
		/// <param name="parentNode">The new XML element will be created as a child to this element.</param>
		public void XmlDocument06Circuit(CircuitDistributor distributor, FebCircuit circuit, XElement parentNode)
		{
			string workString;
			int workInt;
			double workDouble;
			int cableCount;
			int protectiveDeviceCount;
			bool currentsNonZero;
			bool transformerFallback;
			// Becomes false only for a spare circuit whose first connected element is not a
			// protective device. That case skips CheckCircuit, and the earth-fault time, cable,
			// transformer, protective-device and fault-current sections then write their
			// placeholder records.
			bool circuitPrint = true;
			// Running sub-part number shared with the helpers through ref. The voltage-drop block
			// below increments it itself before writing CircuitSubPartNumber, so sub-parts are
			// numbered in the order they are added.
			int subCount = 0;
			FebObject RDI = circuit.RcdInCircuit;
			CircuitComponent otherComponent = circuit.SwitchInCircuit;
			CircuitMeter meter = circuit.MeterInCircuit;
			CircuitTermination circuitTermination = circuit.CircuitTerminator;
			// Passed unchanged to every fault-current call. It is replaced only when an RCD is
			// present, by 1000 times its rated residual release current; for example, 0.03 becomes
			// 30. An RCM leaves it at 999999.
			double ip = 999999.0;
			XElement xmlCircuitSubPart;
			XElement xmlVoltageDrop;
			NameCodeEnum nameCodeFault;
			NameCodeEnum nameCodeProtectiveDeviceGG;
			CircuitProtectiveDeviceEnum faultProtectiveDeviceGG;
			CircuitProtectiveDeviceEnum protectiveDevice;
			CircuitCableEnum faultCable;
			CircuitCableEnum faultCableN;

			// A spare circuit is still calculated when a protective device is its first connected
			// element. Any non-spare terminator is always calculated.
			if (circuit.CircuitTerminator is CircuitSpareCircuit == false || circuit.FirstConnectedElement is CircuitProtectiveDevice)
			{
				// Fills FebCalcObject's per-circuit state (cables, transformers, protective
				// devices, voltage drops). Every read of m_Brg* and m_VoltageDrop* further down
				// depends on this call.
				PlantView.FebCalcObject.CheckCircuit(circuit, null);

				// yttre överbelastningsskyddsorgan
				if (PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit != null)
				{
					((CircuitProtectiveDevice)PlantView.FebCalcObject.m_UpstreamOverloadProtectiveDeviceCircuit.OverloadCircuitProtectiveDevice).CopyData(
						PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit);
				}

				// yttre kortslutningsskyddsorgan
				if (PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit != null)
				{
					// The function is saved before CopyData and written back afterwards, so the
					// copy leaves the upstream circuit's protective-device function as it was.
					CircuitProtectiveDeviceFunctionEnum oldProtectiveDeviceFunction = PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction;

					((CircuitProtectiveDevice)PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ShortCircuitCircuitProtectiveDevice).CopyData(
						PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit);

					PlantView.FebCalcObject.m_UpstreamShortCircuitProtectiveDeviceCircuit.ProtectiveDeviceFunction =
						oldProtectiveDeviceFunction;
				}
			}
			else
			{
				circuitPrint = false;
			}
			#region Write the more general circuit info
			// create an element for the circuit and add it to the parent XElement
			XElement xmlCircuit = new XElement("Circuit");
			parentNode.Add(xmlCircuit);

			// save circuit reference designation
			SavePrintObjectToXml(xmlCircuit, circuit.ReferenceDesignation, "CircuitID");

			// save circuit design basis
			SavePrintObjectToXml(xmlCircuit, DesignBasis.ToText(circuit.DesignBasis), "DesignBasis");

			// save circuit termination number
			SavePrintObjectToXml(xmlCircuit, circuit.TerminalNumber, "CircuitTerminalNumber");

			// save circuit comments
			SavePrintObjectToXml(xmlCircuit, circuit.Description, "CircuitComments");

			// if the circuit design basis is not the same as the start design basis, we need to save the start distribution board's design basis
			if (circuit.DesignBasis != FebPlant.StartDistributionBoard.DesignBasis)
			{
				// The start board's basis is printed only when it differs from the circuit's own
				// basis; otherwise the field is empty.
				workString = DesignBasis.ToText(FebPlant.StartDistributionBoard.DesignBasis);
			}
			else
			{
				workString = "";
			}

			SavePrintObjectToXml(xmlCircuit, workString, "CircuitDesignBasis");

			// The short-circuit device decides the fuse flag whenever one exists, even if it has
			// no ProtectiveDeviceUsed. The overload device is consulted only when there is no
			// short-circuit device. Without a used device, the flag stays false.
			bool doesProtectiveDeviceTripFuse = false;
			// get the tripping class
			if (circuit.ShortCircuitCircuitProtectiveDevice != null)
			{
				if (circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
				{
					doesProtectiveDeviceTripFuse = TrippingClass.IsFuse(circuit.ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass);
				}
			}
			else if (circuit.OverloadCircuitProtectiveDevice != null)
			{
				if (circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed != null)
				{
					doesProtectiveDeviceTripFuse = TrippingClass.IsFuse(circuit.OverloadCircuitProtectiveDevice.ProtectiveDeviceUsed.TrippingClass);
				}
			}

			// save circuit's maximum disconnecting time for earth fault
			workDouble = -1;
			// -1 means no disconnecting time is printed. A time is calculated only for printed
			// circuits where the touch-voltage check is needed for the chosen fuse or non-fuse
			// case.
			if (circuitPrint == true && PlantView.FebCalcObject.CalculateTouchVoltageNeeded(doesProtectiveDeviceTripFuse))
			{
				workDouble = PlantView.FebCalcObject.CalculateTouchVoltageTrippingTimeLimit(doesProtectiveDeviceTripFuse);
				if (true) // DesignBasisEnum declares neither VL nor UIN
				{
					if (true)
					{
						if (circuit.ReducedTouchVoltageLimit == true)
						{
							// With the reduced limit, a touch voltage at or below 25 V leaves no
							// time printed. A touch voltage above 25 V keeps the calculated
							// limit.
							if (PlantView.FebCalcObject.CalculateTouchVoltage(doesProtectiveDeviceTripFuse) <= 25)
							{
								workDouble = -1;
							}
						}
					}
					else
					{
						if (PlantView.FebCalcObject.IsEarthingAndEquipotentialBondingOK() == true)
						{
							if (PlantView.FebCalcObject.CalculateTouchVoltage(doesProtectiveDeviceTripFuse) <= 50)
							{
								workDouble = -1;
							}
						}
					}
				}
			}
			// A calculated limit of 99999 or more is printed as -1, the same value used when no
			// time applies.
			if (workDouble >= 99999)
			{
				workDouble = -1;
			}
			SavePrintObjectToXml(xmlCircuit, workDouble, "CircuitMaxDisconnectingTimeEarthFault");

			// save circuit's rcd-protection-requirement
			if (circuit.CircuitRequiresRCD == true)
			{
				// 1 when the circuit requires an RCD; otherwise the else path below yields -1.
				workInt = 1;
			}
			else
			{
				if (false) // DesignBasisEnum declares none of the RCD bases
				{
					workInt = 0;
				}
				else
				{
					workInt = -1;
				}
			}
			SavePrintObjectToXml(xmlCircuit, workInt, "CircuitShallBeProtectedByRCD");

			// save circuit's choice of protection against short circuits and earth faults
			SavePrintObjectToXml(xmlCircuit, circuit.ProtectedByElectricalSeparation, "CircuitProtectionElectricalSeparation");
			SavePrintObjectToXml(xmlCircuit, circuit.ProtectedByClassII, "CircuitProtectionClassII");
			SavePrintObjectToXml(xmlCircuit, circuit.ShortCircuitAndEarthFaultProofLaid, "CircuitShortCircuitAndEarthFaultProof");
			SavePrintObjectToXml(xmlCircuit, circuit.ReducedTouchVoltageLimit, "CircuitProtectionTouchVoltage25V");

			// save circuit's choice of protective device design
			SavePrintObjectToXml(xmlCircuit, circuit.ProtectiveDeviceInEachConductor, "CircuitProtectiveDeviceEachConductor");
			SavePrintObjectToXml(xmlCircuit, circuit.PEbrokenInParallelConductorsForEarthFault, "CircuitProtectiveDeviceBreakPE");
			SavePrintObjectToXml(xmlCircuit, circuit.FelDesign, "CircuitProtectiveDeviceSelectDlgFel");
			SavePrintObjectToXml(xmlCircuit, circuit.FelI2Iz, "CircuitProtectiveDeviceSelectDlgFelI2Iz");
			if (circuit.FelI2Iz == true)
			{
				// The equipment current is printed only when the FelI2Iz option is set; otherwise
				// -1.
				workDouble = circuit.FelIdesignIz;
			}
			else
			{
				workDouble = -1;
			}
			SavePrintObjectToXml(xmlCircuit, workDouble, "CircuitProtectiveDeviceSelectDlgFelI2Equipment");


			// save circuit's residual device
			if (RDI != null)
			{
				// Type code 1 is an RCD and 2 is an RCM; an RCD takes precedence over an RCM. In
				// the RCM case RDI is reassigned, so the location check below tests whichever
				// device was found.
				workInt = 1;
				workDouble = ((CircuitRCD)RDI).RatedResidualReleaseCurrent;
				workString = RDI.ReferenceDesignation;
				ip = 1000.0 * workDouble;
			}
			else
			{
				RDI = circuit.RcmInCircuit;
				if (RDI != null)
				{
					workInt = 2;
					workDouble = ((CircuitRCM)RDI).RatedResidualWarningCurrent;
					workString = RDI.ReferenceDesignation;
				}
				else
				{
					workInt = 0;
					workDouble = -1;
					workString = "";
				}
			}
			SavePrintObjectToXml(xmlCircuit, workInt, "CircuitResidualDeviceType");
			SavePrintObjectToXml(xmlCircuit, workDouble, "CircuitResidualDeviceTrippingCurrent");
			SavePrintObjectToXml(xmlCircuit, workString, "CircuitResidualDeviceReferenceDesignation");
			// For a device at the circuit end, location is 2 when IsObjectDownstreamOfObject
			// reports it against the switch or the meter, and 1 otherwise. In every other case the
			// type code from above (0, 1 or 2) is written unchanged.
			if (workInt > 0 && circuit.IsRcdRcmAtEnd)
			{
				if (circuit.IsObjectDownstreamOfObject(RDI, otherComponent) == true || circuit.IsObjectDownstreamOfObject(RDI, meter) == true)
				{
					workInt = 2;
				}
				else
				{
					workInt = 1;
				}
			}
			SavePrintObjectToXml(xmlCircuit, workInt, "CircuitResidualDeviceLocation");

			// save surge protective device
			if (circuit.SpdInCircuit != null)
			{
				// The SPD type is printed as its enum integer, or -1 when the circuit has no SPD.
				workInt = (int)circuit.SpdInCircuit.SpdType;
				workString = circuit.SpdInCircuit.ReferenceDesignation;
			}
			else
			{
				workInt = -1;
				workString = "";
			}
			SavePrintObjectToXml(xmlCircuit, workInt, "CircuitSurgeProtectiveDevice");
			SavePrintObjectToXml(xmlCircuit, workString, "CircuitSurgeProtectiveDeviceReferenceDesignation");

			// save meter
			if (meter != null)
			{
				workString = meter.ReferenceDesignation;
			}
			else
			{
				workString = "";
			}
			SavePrintObjectToXml(xmlCircuit, workString, "CircuitMeterReferenceDesignation");

			// save switches and disconnectors
			if (otherComponent != null)
			{
				// Type codes: a load switch disconnector gives 6 or 7 depending on
				// IsObjectDownstreamOfObject(meter, switch), or 1 without a meter; a load switch
				// gives 8, 9 or 2 in the same way; a disconnector gives 3 and any other component
				// 4, with the meter ignored; no switch gives 5 with a meter and 0 with nothing.
				workString = otherComponent.ReferenceDesignation;
				if (otherComponent is CircuitLoadSwitchDisconnector)
				{
					if (meter != null)
					{
						if (circuit.IsObjectDownstreamOfObject(meter, otherComponent) == true)
						{
							workInt = 6;
						}
						else
						{
							workInt = 7;
						}
					}
					else
					{
						workInt = 1;
					}
				}
				else if (otherComponent is CircuitLoadSwitch)
				{
					if (meter != null)
					{
						if (circuit.IsObjectDownstreamOfObject(meter, otherComponent) == true)
						{
							workInt = 8;
						}
						else
						{
							workInt = 9;
						}
					}
					else
					{
						workInt = 2;
					}
				}
				else if (otherComponent is CircuitDisconnector)
				{
					workInt = 3;
				}
				else
				{
					workInt = 4;
				}
			}
			else
			{
				// With no switch, workString still holds the value set in the meter step above.
				// CircuitOtherComponentReferenceDesignation therefore names the meter for code 5
				// and is empty for code 0.
				if (meter != null)
				{
					workInt = 5;
				}
				else
				{
					workInt = 0;
				}
			}
			SavePrintObjectToXml(xmlCircuit, workInt, "CircuitOtherComponentType");
			SavePrintObjectToXml(xmlCircuit, workString, "CircuitOtherComponentReferenceDesignation");
			SavePrintObjectToXml(xmlCircuit, circuit.IsSwitchMeterAtEnd, "CircuitOtherComponentLocation");

			// save kind of earth electrode
			SavePrintObjectToXml(xmlCircuit, (int)circuitTermination.EarthElectrode, "KindOfEarthElectrode");

			// save equipotential bonding consequence on the circuit
			SavePrintObjectToXml(xmlCircuit, circuitTermination.EquipotentialBonding, XmlEquipotentialBonding);

			// save busbar trunking tap off distance
			if (circuit.FedFrom is CircuitBusbarTrunking)
			{
				// The tap-off distance is looked up at this circuit's position in the feeding
				// busbar's circuit list. Circuits not fed from a busbar trunking get 999999.
				workDouble = ((CircuitBusbarTrunking)circuit.FedFrom).TapOffDistance[((CircuitBusbarTrunking)circuit.FedFrom).
					CircuitPositionInCircuitList(circuit)];
			}
			else
			{
				workDouble = 999999;
			}
			SavePrintObjectToXml(xmlCircuit, workDouble, "BusbarTrunkingTapOffDistance");
			#endregion

			#region General circuit terminator info
			// save circuit terminator
			XmlDocument06CircuitTerminator(distributor, circuit, circuitTermination, xmlCircuit, ref subCount);
			#endregion
			#region Cables
			// cable
			cableCount = 0;
			// One cable record is written for each calculated cable slot that holds a cable, and
			// each is counted. cableCount later selects the voltage-drop and fault-current
			// handling.
			foreach (BrgCircuitCable brg in PlantView.FebCalcObject.m_BrgCables.Values)
			{
				if (brg.CableInCircuit != null & circuitPrint)
				{
					XmlDocument06CircuitCable(brg.CableFunction, xmlCircuit, circuitTermination, ref subCount, 0);
					cableCount++;
				}
			}

			// no cable present
			if (cableCount == 0)
			{
				// A single placeholder cable record keeps the element shape when no cable was
				// written, including for non-printed spare circuits.
				XmlDocument06CircuitCableSaveToXml(xmlCircuit, -1, -1, -1, "", "", -1, -1,
					-1, -1, "", -1, -1, -1, -1, -1, -1, -1);
			}

			// save cable present flag
			SavePrintObjectToXml(xmlCircuit, cableCount > 0, "CircuitCableExists");
			#endregion
			#region UPS
			// save ups
			if (circuit.UpsInCircuit != null)
			{
				XmlDocument06CircuitUps(circuit.UpsInCircuit, xmlCircuit, ref subCount);
				// transformerFallback is true exactly when a UPS is present. Later it switches the
				// voltage drop to the UPS-output cable and transformer keys, blanks the
				// distribution-board drop, and leaves only the per-device branch for fault
				// currents.
				transformerFallback = true;
			}
			else
			{
				XmlDocument06CircuitUpsSaveToXml(xmlCircuit,
					-1,
					"", "", "", "", -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, false, false, false);
				transformerFallback = false;
			}

			// save ups present flag
			SavePrintObjectToXml(xmlCircuit, transformerFallback, "CircuitUpsExists");
			#endregion
			#region transformer
			// save transformer
			currentsNonZero = false;
			// currentsNonZero is borrowed here as the transformer-present flag. It is reset to
			// false again before the fault-current section.
			foreach (BrgTransformer brg in PlantView.FebCalcObject.m_BrgTransformers.Values)
			{
				if (brg.IsExisting & circuitPrint)
				{
					XmlDocument06CircuitTransformer(
						brg.TransformerInCircuit, brg.NameCode, xmlCircuit, ref subCount);
					currentsNonZero = true;
				}
			}
			if (currentsNonZero == false)
			{
				XmlDocument06CircuitTransformerSaveToXml(xmlCircuit, -1, NameCodeEnum.UnSpecified, "", default(VectorGroupEnum), -1, -1, -1,
					-1, -1, -1, -1, -1, -1, -1);
			}

			// save transformer present flag
			SavePrintObjectToXml(xmlCircuit, currentsNonZero, "CircuitTransformerExists");
			#endregion
			#region Voltage drop
			// The voltage drop is written as empty only when there is no cable, no circuit
			// transformer and no UPS output transformer. In that case CircuitSubPartNumber is -1
			// and subCount is not advanced.
			if (cableCount == 0 && circuit.TransformerInCircuit == null && circuit.UpsOutputTransformer == null)
			{
				SavePrintObjectToXml(xmlCircuit, false, "VoltageDropExists");
				xmlVoltageDrop = new XElement("VoltageDrop");
				xmlCircuit.Add(xmlVoltageDrop);

				SavePrintObjectToXml(xmlVoltageDrop, -1, "CircuitSubPartNumber");
				SavePrintObjectToXml(xmlVoltageDrop, -1d, "VoltageDropTotallyValue");
				SavePrintObjectToXml(xmlVoltageDrop, -1d, "VoltageDropTotallyPercentage");
				SavePrintObjectToXml(xmlVoltageDrop, -1d, "VoltageDropDistributionBoardValue");
				SavePrintObjectToXml(xmlVoltageDrop, -1d, "VoltageDropDistributionBoardPercentage");
				SavePrintObjectToXml(xmlVoltageDrop, -1d, "TerminalVoltage");
				XmlDocument06VoltageDrop(xmlVoltageDrop, NameCodeEnum.UnSpecified, -1, -1, -1);
			}
			else
			{
				SavePrintObjectToXml(xmlCircuit, true, "VoltageDropExists");
				xmlVoltageDrop = new XElement("VoltageDrop");
				xmlCircuit.Add(xmlVoltageDrop);
				subCount++;
				SavePrintObjectToXml(xmlVoltageDrop, subCount, "CircuitSubPartNumber");

				SavePrintObjectToXml(xmlVoltageDrop, Math.Round(PlantView.FebCalcObject.m_VoltageDropTotal, 2),"VoltageDropTotallyValue");
				SavePrintObjectToXml(xmlVoltageDrop,Math.Round(PlantView.FebCalcObject.m_VoltageDropRelativeTotal, 2),
					"VoltageDropTotallyPercentage");
				if (circuit.CircuitTerminator is CircuitDistributor)
				{
					// The total drop is compared against the distributor warning level when the
					// terminator is a distributor, and against the total warning level otherwise.
					workDouble = FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor;
				}
				else
				{
					workDouble = FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal;
				}
				SavePrintObjectToXml(xmlVoltageDrop, PlantView.FebCalcObject.m_VoltageDropTotal > workDouble,
					"VoltageDropTotalExceedingWarningLevel");
				// With a UPS, the distribution-board drop is printed as -1 with no warning.
				// Without one, it is rounded to two decimals and checked against the distributor
				// level.
				if (transformerFallback == false)
				{
					SavePrintObjectToXml(xmlVoltageDrop,Math.Round(PlantView.FebCalcObject.m_VoltageDropDistributor, 2),
						"VoltageDropDistributionBoardValue");
					SavePrintObjectToXml(xmlVoltageDrop,Math.Round(PlantView.FebCalcObject.m_VoltageDropRelativeDistributor, 2),
						"VoltageDropDistributionBoardPercentage");
					SavePrintObjectToXml(xmlVoltageDrop,PlantView.FebCalcObject.m_VoltageDropDistributor >
						FebPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor,
						"VoltageDropDistributionBoardExceedingWarningLevel");
				}
				else
				{
					SavePrintObjectToXml(xmlVoltageDrop, -1d, "VoltageDropDistributionBoardValue");
					SavePrintObjectToXml(xmlVoltageDrop, -1d, "VoltageDropDistributionBoardPercentage");
					SavePrintObjectToXml(xmlVoltageDrop, false, "VoltageDropDistributionBoardExceedingWarningLevel");
				}
				// The terminal voltage is rounded to one decimal, while the drop values above use
				// two.
				SavePrintObjectToXml(xmlVoltageDrop,Math.Round(PlantView.FebCalcObject.m_VoltageAtTerminatorTerminals, 1),
					"TerminalVoltage");
				// A distributed load gets only an empty per-element breakdown. Other terminators
				// list the two cables and the transformer from either the UPS-output set or the
				// normal set.
				if (circuit.CircuitTerminator is CircuitDistributedLoad)
				{
					XmlDocument06VoltageDrop(xmlVoltageDrop, NameCodeEnum.UnSpecified, -1, -1, -1);
				}
				else
				{
					if (transformerFallback == true)
					{
						XmlDocument06VoltageDropCable(xmlVoltageDrop, CircuitCableEnum.UpsOutputPrimary);
						XmlDocument06VoltageDropCable(xmlVoltageDrop, CircuitCableEnum.UpsOutputSecondary);
						XmlDocument06VoltageDropTransformer(xmlVoltageDrop, CircuitTransformerEnum.UpsOutput);
					}
					else
					{
						XmlDocument06VoltageDropCable(xmlVoltageDrop, CircuitCableEnum.Primary);
						XmlDocument06VoltageDropCable(xmlVoltageDrop, CircuitCableEnum.Secondary);
						XmlDocument06VoltageDropTransformer(xmlVoltageDrop, CircuitTransformerEnum.Normal);
					}
				}
			}
			#endregion
			#region Protective device
			// protective devices
			protectiveDeviceCount = 0;
			// One record per protective-device slot that exists, each passing its slot key and
			// name code. The count also decides which fault-current branch runs below.
			foreach (KeyValuePair<CircuitProtectiveDeviceEnum, BrgProtectiveDevice> k in PlantView.FebCalcObject.m_BrgProtectiveDevices)
			{
				if (k.Value.IsExisting & circuitPrint)
				{
					XmlDocument06CircuitProtectiveDevice(circuit, k.Key, xmlCircuit, ref subCount, k.Value.NameCode);
					protectiveDeviceCount++;
				}
			}
			if (protectiveDeviceCount == 0 || circuitPrint == false)
			{
				// The empty element receives both the Document06 and the Document28 field sets,
				// filled with -1, empty strings or null, plus empty instantaneous cable-length
				// data.
				xmlCircuitSubPart = new XElement("CircuitProtectiveDevice");
				xmlCircuit.Add(xmlCircuitSubPart);
				XmlDocument06CircuitProtectiveDeviceSaveToXml(xmlCircuitSubPart, NameCodeEnum.UnSpecified, -1, "", "", "", "", -1, "", -1, -1, -1);
				XmlDocument28CircuitProtectiveDeviceSaveToXml(xmlCircuitSubPart, -1, -1, null, null, -1, null, null, -1, -1, null, -1, -1, -1, -1, -1, -1, null, -1, -1, -1, null, -1, -1, -1, -1, -1, -1, null, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, -1, null, -1, -1, -1, -1);
				XmlDocument06MaxCableLengthsInstantaneousEmpty(xmlCircuitSubPart);
			}

			// save protective device present flag
			SavePrintObjectToXml(xmlCircuit, protectiveDeviceCount > 0, "CircuitProtectiveDeviceExists");
			#endregion
			#region Fault currents
			// fault currents
			currentsNonZero = false;
			// Fault currents are written only for printed circuits that the calculation reports as
			// OK. The branches, in order: no protective device; exactly one cable; up to two
			// cables with at most one device; otherwise a pass over each active device's cable
			// list. The first three require that no UPS is present.
			if (PlantView.FebCalcObject.MayCalculateFaultCurrents() == FaultCurrentsCalculationEnum.OK & circuitPrint)
			{
				if (protectiveDeviceCount == 0 && transformerFallback == false)
				{
					// Without a protective device, the active primary and secondary cables are
					// used. Their name codes go into the two name-code slots, and either cable
					// falls back to None and UnSpecified when inactive.
					if (PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].IsActive ||
						PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].IsActive)
					{
						if (PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].IsActive == true)
						{
							faultCable = CircuitCableEnum.Primary;
							nameCodeFault = PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].NameCode;
						}
						else
						{
							faultCable = CircuitCableEnum.None;
							nameCodeFault = NameCodeEnum.UnSpecified;
						}
						if (PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].IsActive == true)
						{
							faultCableN = CircuitCableEnum.Secondary;
							nameCodeProtectiveDeviceGG = PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].NameCode;
						}
						else
						{
							faultCableN = CircuitCableEnum.None;
							nameCodeProtectiveDeviceGG = NameCodeEnum.UnSpecified;
						}
						currentsNonZero = XmlDocument06FaultCurrents(xmlCircuit, NameCodeEnum.UnSpecified,
							nameCodeFault, nameCodeProtectiveDeviceGG,
							CircuitProtectiveDeviceEnum.None, CircuitProtectiveDeviceEnum.None,
							faultCable, faultCableN,
							ref subCount, circuit, circuitTermination, transformerFallback, ip);
					}
				}
				else if (cableCount == 1 && transformerFallback == false)
				{
					// Maps the circuit's protective-device function to the fault device and a
					// second device. ShortCircuit gives UpstreamShortCircuit with
					// UpstreamOverload. Overload gives Overload alone. Separate gives Overload
					// with ShortCircuit. Combined gives Overload, plus UpstreamOverload unless the
					// terminator is a fixed load. Any other value gives UpstreamShortCircuit with
					// ShortCircuit.
					switch (circuit.ProtectiveDeviceFunction)
					{
					case CircuitProtectiveDeviceFunctionEnum.ShortCircuit:
						faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
						protectiveDevice = CircuitProtectiveDeviceEnum.UpstreamOverload;
						nameCodeProtectiveDeviceGG = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDevice].NameCode;
						break;
					case CircuitProtectiveDeviceFunctionEnum.Overload:
						faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.Overload;
						protectiveDevice = CircuitProtectiveDeviceEnum.None;
						nameCodeProtectiveDeviceGG = NameCodeEnum.UnSpecified;
						break;
					case CircuitProtectiveDeviceFunctionEnum.Separate:
						faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.Overload;
						protectiveDevice = CircuitProtectiveDeviceEnum.ShortCircuit;
						nameCodeProtectiveDeviceGG = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDevice].NameCode;
						break;
					case CircuitProtectiveDeviceFunctionEnum.Combined:
						faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.Overload;
						if (circuit.CircuitTerminator is CircuitFixedLoad)
						{
							protectiveDevice = CircuitProtectiveDeviceEnum.None;
							nameCodeProtectiveDeviceGG = NameCodeEnum.UnSpecified;
						}
						else
						{
							protectiveDevice = CircuitProtectiveDeviceEnum.UpstreamOverload;
							nameCodeProtectiveDeviceGG = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDevice].NameCode;
						}
						break;
					default:
						faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
						protectiveDevice = CircuitProtectiveDeviceEnum.ShortCircuit;
						nameCodeProtectiveDeviceGG = PlantView.FebCalcObject.m_BrgProtectiveDevices[protectiveDevice].NameCode;
						break;
					}
					nameCodeFault = PlantView.FebCalcObject.m_BrgProtectiveDevices[faultProtectiveDeviceGG].NameCode;
					// The single cable is taken as Secondary when the Primary slot's name code is
					// UnSpecified. The second cable argument repeats that cable only when a second
					// device name code exists.
					if (PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].NameCode == NameCodeEnum.UnSpecified)
					{
						faultCable = CircuitCableEnum.Secondary;
					}
					else
					{
						faultCable = CircuitCableEnum.Primary;
					}
					if (nameCodeProtectiveDeviceGG == NameCodeEnum.UnSpecified)
					{
						faultCableN = CircuitCableEnum.None;
					}
					else
					{
						faultCableN = faultCable;
					}

					currentsNonZero = XmlDocument06FaultCurrents(xmlCircuit, NameCodeEnum.UnSpecified,
						nameCodeFault, nameCodeProtectiveDeviceGG,
						faultProtectiveDeviceGG, protectiveDevice,
						faultCable, faultCableN,
						ref subCount, circuit, circuitTermination, transformerFallback, ip);
				}
				else if (cableCount < 3 && protectiveDeviceCount < 2 && transformerFallback == false)
				{
					faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.None;
					protectiveDevice = CircuitProtectiveDeviceEnum.None;
					// For a distributed load, the fault device follows the function: ShortCircuit
					// gives UpstreamShortCircuit; Combined gives UpstreamShortCircuit if it
					// exists, else ShortCircuit; otherwise Overload if it exists. If none applies,
					// it stays None.
					if (circuit.CircuitTerminator is CircuitDistributedLoad)
					{
						if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
						{
							faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
						}
						else if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.Combined)
						{
							if (PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsExisting)
							{
								faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
							}
							else
							{
								faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.ShortCircuit;
							}
						}
						else if (PlantView.FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.Overload].IsExisting)
						{
							faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.Overload;
						}
						else
						{
							protectiveDevice = CircuitProtectiveDeviceEnum.ShortCircuit;
						}
					}
					else
					{
                        switch (circuit.ProtectiveDeviceFunction)
                        {
                            case CircuitProtectiveDeviceFunctionEnum.ShortCircuit:
                                faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
                                break;
                            case CircuitProtectiveDeviceFunctionEnum.Overload:
                            case CircuitProtectiveDeviceFunctionEnum.Separate:
                            case CircuitProtectiveDeviceFunctionEnum.Combined:
                                faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.Overload;
                                break;
                            default:
                                faultProtectiveDeviceGG = CircuitProtectiveDeviceEnum.ShortCircuit;
                                break;
                        }
                    }
					// Both device arguments carry the same device from here on, replacing any
					// value set for protectiveDevice above.
					protectiveDevice = faultProtectiveDeviceGG;
					// With no cable, the device's name code fills the first slot. Otherwise the
					// primary and secondary cable name codes are passed, and the cable arguments
					// are always Primary and Secondary.
					if (cableCount == 0)
					{
						nameCodeFault = PlantView.FebCalcObject.m_BrgProtectiveDevices[faultProtectiveDeviceGG].NameCode;
						nameCodeProtectiveDeviceGG = NameCodeEnum.UnSpecified;
					}
					else
					{
						nameCodeFault = PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Primary].NameCode;
						nameCodeProtectiveDeviceGG = PlantView.FebCalcObject.m_BrgCables[CircuitCableEnum.Secondary].NameCode;
					}
					currentsNonZero = XmlDocument06FaultCurrents(xmlCircuit, NameCodeEnum.UnSpecified,
						nameCodeFault, nameCodeProtectiveDeviceGG,
						faultProtectiveDeviceGG, protectiveDevice,
						CircuitCableEnum.Primary, CircuitCableEnum.Secondary,
						ref subCount, circuit, circuitTermination, transformerFallback, ip);
				}
				else
				{
					// Each active device's CableList is consumed in pairs. With three cables, (3 +
					// 1) / 2 = 2 passes give (c0, c1) and then (c2, None). An odd last cable is
					// paired with None and an UnSpecified name code.
					foreach (KeyValuePair<CircuitProtectiveDeviceEnum, BrgProtectiveDevice> kvp2 in PlantView.FebCalcObject.m_BrgProtectiveDevices)
					{
						if (kvp2.Value.IsActive)
						{
							List<CircuitCableEnum> cableList = kvp2.Value.CableList;
							int indexProtectiveDeviceCable;
							for (int iCablePair = 0; iCablePair < (cableList.Count + 1) / 2; iCablePair++)
							{
								faultCable = cableList[iCablePair * 2];
								indexProtectiveDeviceCable = iCablePair * 2 + 1;
								if (indexProtectiveDeviceCable < cableList.Count)
								{
									faultCableN = cableList[indexProtectiveDeviceCable];
									nameCodeProtectiveDeviceGG = PlantView.FebCalcObject.m_BrgCables[faultCableN].NameCode;
								}
								else
								{
									faultCableN = CircuitCableEnum.None;
									nameCodeProtectiveDeviceGG = NameCodeEnum.UnSpecified;
								}
								// The non-short-circuit | makes every call run and write its
								// records, even after an earlier pass has already set the flag;
								// the flag is true if any pass returned true.
								currentsNonZero = XmlDocument06FaultCurrents(xmlCircuit, kvp2.Value.NameCode,
									PlantView.FebCalcObject.m_BrgCables[faultCable].NameCode, nameCodeProtectiveDeviceGG,
									kvp2.Key, kvp2.Key,
									faultCable, faultCableN,
									ref subCount, circuit, circuitTermination, transformerFallback, ip) | currentsNonZero;
							}
						}
					}
				}
			}

			// save fault currents present flag
			SavePrintObjectToXml(xmlCircuit, currentsNonZero, "CircuitFaultCurrentsExists");
			// A placeholder fault-current record is written when no branch produced any, including
			// when the calculation was not OK or the circuit was not printed.
			if (currentsNonZero == false)
			{
				XmlDocument06FaultCurrentsEmpty(xmlCircuit);
			}
			#endregion
		}
		#endregion
		#endregion
		#endregion
	}
}
