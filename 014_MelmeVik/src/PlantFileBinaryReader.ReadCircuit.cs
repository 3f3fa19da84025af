/*
 * Reads one circuit record from the binary plant file stream and turns it into a filled-in
 * circuit. Fields come off the reader in a fixed order, and many of them exist only above or below
 * certain file versions, so every branch must consume exactly the bytes that version wrote or
 * every later read shifts. After the header flags it reads a terminator code, builds the matching
 * terminator object and hands the rest of its body to the matching reader, passing spdCircuit by
 * ref so that reader can supply a surge protection device. It then reads cables, transformers,
 * protective devices and an optional UPS into local slots, converts older encodings, and registers
 * protective devices with the plant's overview lists. Finally it chains every collected component
 * into the circuit upstream of the terminator, in an order set by the RCD, switch, meter, SPD and
 * UPS flags, and settles the circuit's protective device function.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using FebUtil.Entities;
using Version = System.Version;

namespace MelmeVik
{
	public partial class PlantFileBinaryReader
	{
		/// <summary>
		/// Fills circuit from the reader's current position and leaves the reader just past this
		/// circuit's record. parentDistributor supplies voltages and earthing for the new parts and
		/// must not be null, because its properties are read without checks. febPlant must already
		/// have its start distribution board and network definition set, because both are read
		/// here. The plant's overview lists and check report list are changed as a side effect.
		/// </summary>
		private void ReadCircuitFromBinaryFile(FebBinaryReader reader, FebCircuit circuit, CircuitDistributor parentDistributor, Version fileVersion, FebDokPlant febPlant)
		{
			// terminatorType keeps the terminator code after the version shift below, because
			// later steps test it again (0 means spare circuit). i and k are loop counters.
			int terminatorType, i, k;
			// Holds the float that follows a false RCD flag, so that in files from 3.2.50 on it
			// can become the RCM warning current.
			float rcdRatedCurrent = 0;

			// Typed as FebObject because the switch below creates unrelated terminator classes.
			// Every later use casts it to CircuitTermination or CircuitDistributor.
			FebObject circuitTerminator = null;
			CircuitComponent rcdCircuitComponent = null;
			CircuitComponent switchCircuit = null;
			CircuitSPD spdCircuit = null;
			CircuitMeter meterCircuit = null;
			// Cable slots as the mounting code uses them: 0 primary, 1 secondary, 2 and 3 on the
			// UPS output side, 4 the static switch feeder, 5 downstream of the static switch
			// transformer. A slot stays null when the file marks that cable as absent.
			CircuitCable[] cableInCircuit = new CircuitCable[6];
			// Transformer slots: 0 on the input side, 1 on the UPS output side, 2 in the UPS
			// static switch line.
			CircuitTransformer[] transformerInCircuit = new CircuitTransformer[3];
			CircuitProtectiveDevice priProtectiveDeviceInCircuit = null;
			CircuitProtectiveDevice secProtectiveDeviceInCircuit = null;
			// Protective device for the UPS static switch line. It is mounted only into the UPS
			// switch circuit, never into the main chain.
			CircuitProtectiveDevice upsSecProtectiveDeviceInCircuit = null;
			CircuitUps upsInCircuit = null;
			// Set from the file. A true value mounts the RCD together with the circuit breaker,
			// next to the secondary cable, instead of near the supply end.
			bool circuitRCD_CircuitBreaker = false;
			bool circuitRCDatStart = false;
			// Becomes true for distributed loads even when the file says otherwise. It selects
			// OverloadEnd or Combined for the secondary device and whether the secondary parallel
			// cable count is used.
			bool circitContainsLoads = false;
			bool switchCircuitIsSPmeter = false;
			bool switchCircuitIsSPD = false;
			// 0, 1 or 2, read only from files after 3.2.54. It picks where the secondary cable
			// sits relative to the RCD during mounting.
			int meterCircuitPosition = 0;
			// Number of secondary lines. It stays 1 except for distributed loads, where it becomes
			// NoOfLoads. It scales the secondary cable read and the secondary protective device
			// count.
			int l3iSecondaryNoOfLines = 1;
			int parallelCablesPri = 1;
			int parallelCablesSec = 1;
			int parallelProtectiveDevices = 1;

			// Scratch value reused for many unrelated integer fields, so each use is valid only
			// until the next read.
			int dummyInt;

			// The reference designation is always the first field of a circuit record, whatever
			// the version.
			circuit.ReferenceDesignation = reader.MfcStringRead();

			// System.Version compares Major, Minor and Build as numbers, so "4.0.15" is below
			// "4.0.16", and "4.0.0" equals "4.0.00". Each guarded read must match the writer's
			// layout for that version exactly, or every later field is read from the wrong offset.
			if (fileVersion > new Version("4.0.15"))
			{
				circuit.Guid = reader.MfcStringRead();
			}

			if (fileVersion > new Version("3.1.00"))
			{
				circuit.TerminalNumber = reader.MfcStringRead();
			}

			if (fileVersion > new Version("2.0.34"))
			{
				circuit.Description = reader.MfcStringRead();
			}

			// Protective device function code. Files older than 3.2.49 stored it one lower, so for
			// example a stored 0 becomes 1 before the enum cast.
			dummyInt = reader.MfcIntRead();

			if (fileVersion < new Version("3.2.49"))
			{
				dummyInt++;
			}

			circuit.ProtectiveDeviceFunction = (CircuitProtectiveDeviceFunctionEnum)dummyInt;

			circitContainsLoads = reader.MfcBoolRead();

			// The flag decides what the next float means. When true it is the residual release
			// current of a new RCD. When false it is kept in rcdRatedCurrent for a possible RCM
			// below.
			if (reader.MfcBoolRead())
			{
				rcdCircuitComponent = new CircuitRCD();
				((CircuitRCD)rcdCircuitComponent).RatedResidualReleaseCurrent = reader.ReadSingle();
			}
			else
			{
				rcdRatedCurrent = reader.ReadSingle();
			}

			if (fileVersion > new Version("2.2.11"))
			{
				// An RCM is only created when no RCD was created above. Files older than 3.2.50
				// carry its warning current as an extra float here; newer files reuse the float
				// already read into rcdRatedCurrent.
				if (reader.MfcBoolRead() && rcdCircuitComponent == null)
				{
					rcdCircuitComponent = new CircuitRCM();
					if (fileVersion < new Version("3.2.50"))
					{
						((CircuitRCM)rcdCircuitComponent).RatedResidualWarningCurrent = reader.ReadSingle();
					}
					else
					{
						((CircuitRCM)rcdCircuitComponent).RatedResidualWarningCurrent = rcdRatedCurrent; // reading rcdRatedCurrent into a value cause problem with conversion, that is why the following statement is needed
					}
				}
				else if (fileVersion < new Version("3.2.50"))
				{
					// For files older than 3.2.50 the float is present whenever no RCM was
					// created, including when the flag was true but an RCD already existed. It is
					// read and dropped so the stream stays aligned.
					dummyInt = (int)reader.ReadSingle();
				}
			}

			// 3.2.49 resetted to default
			if (fileVersion > new Version("2.0.22") && fileVersion < new Version("2.2.24"))
			{
				// Only files after 2.0.22 and before 2.2.24 carry this integer; a value of 2 means
				// reduced touch voltage. Version 2.2.23 falls in this range and not in the later
				// boolean read, so the two never overlap.
				dummyInt = reader.ReadInt32();
				if (dummyInt == 2)
				{
					circuit.ReducedTouchVoltageLimit = true;
				}
			}

			if (fileVersion > new Version("4.0.04"))
			{
				// Design basis stored directly for files after 4.0.04.
				dummyInt = reader.ReadInt32();

				// conversion for breaking change in ELearth types
				if (fileVersion < new Version("5.0.55"))
				{
					// Older files used bands of ten for the earthing codes. For example a stored
					// 15 becomes 1, 105 becomes 100, 125 becomes 101 and 211 becomes 201. Values
					// of 130 or more other than 211 and 311, such as 200, pass through unchanged.
					if (dummyInt < 10)
					{
						dummyInt = 0; // earthingNoEL -> EarthingNone
					}
					else if (dummyInt < 20)
					{
						dummyInt = 1; // earthingELooped -> EarthingDistribuitonLong
					}
					else if (dummyInt < 30)
					{
						dummyInt = 2; // earthingEShort -> EarthingDistribuitonShort
					}
					else if (dummyInt < 100)
					{
						dummyInt = 3; // earthingETight -> EarthingTightShort
					}
					else if (dummyInt < 110)
					{
						dummyInt = 100; // earthingESeparate -> EarthingSeparate
					}
					else if (dummyInt < 120)
					{
						dummyInt = 102; // earthingEUnloaded -> EarthingUnloaded
					}
					else if (dummyInt < 130)
					{
						dummyInt = 101; // earthingEUnloadedAndSenstive -> EarthingEUnloadedAndSenstive
					}
					else if (dummyInt == 211)
					{
						dummyInt = 201; // earthingPELooped -> EarthingPEDistributionLong
					}
					else if (dummyInt == 311)
					{
						dummyInt = 301; // earthingPESafetySupply -> EarthingPEDistributionLong
					}
				}

				circuit.DesignBasis = (DesignBasisEnum)dummyInt;
			}
			// convert from 3.2.5 (or prior) to 4.0.05 and later
			else
			{
				// Files up to 4.0.04 stored 0 for "inherit" and 1 for a value that depends on the
				// plant's start board. Files up to 2.2.02 have no field at all and are treated as
				// 0.
				if (fileVersion > new Version("2.2.02"))
				{
					dummyInt = reader.ReadInt32();
					if (dummyInt == 1)
					{
						// A stored 1 becomes 1 or 2 according to the start board's design basis.
						// If the start board has neither basis, it stays 1 and is cast as it is.
						if (febPlant.StartDistributionBoard.DesignBasis == DesignBasisEnum.NEK400_1998)
						{
							dummyInt = 1; // ballistically
						}
						else if (febPlant.StartDistributionBoard.DesignBasis == DesignBasisEnum.NEK400_2002)
						{
							dummyInt = 2; // thermally
						}
						// else tis is not possible
					}
				}
				else
				{
					dummyInt = 0;
				}


				// Zero copies the start distribution board's design basis, so that board must
				// already be loaded when circuits are read.
				if (dummyInt == 0)
				{
					circuit.DesignBasis = febPlant.StartDistributionBoard.DesignBasis;
				}
				else
				{
					circuit.DesignBasis = (DesignBasisEnum)dummyInt;
				}
			}

			// Three design fields added after 2.2.03, always read together as bool, bool, float.
			if (fileVersion > new Version("2.2.03"))
			{
				circuit.FelDesign = reader.MfcBoolRead();
				circuit.FelI2Iz = reader.MfcBoolRead();
				circuit.FelIdesignIz = reader.ReadSingle();
			}

			if (fileVersion > new Version("2.2.23"))
			{
				// For files after 2.2.23 this flag replaces the value derived from the older
				// integer above.
				circuit.ReducedTouchVoltageLimit = reader.MfcBoolRead();

			}

			if (fileVersion > new Version("3.1.16"))
			{
				circuit.ProtectiveDeviceInEachConductor = reader.MfcBoolRead();
			}

			if (fileVersion > new Version("3.2.49"))
			{
				// Switch and meter combination code from files after 3.2.49. Codes 6 and 8 also
				// mark the switch as the SP meter variant, which later affects spare-circuit
				// handling and the meter's position. A value of 0 or any value not listed leaves
				// both null.
				switch (reader.MfcIntRead())
				{
					case 0:
						break;
					case 1:
						switchCircuit = new CircuitLoadSwitchDisconnector();
						break;
					case 2:
						switchCircuit = new CircuitLoadSwitch();
						break;
					case 3:
						switchCircuit = new CircuitDisconnector();
						break;
					case 4:
						switchCircuit = new CircuitContactor();
						break;
					case 5:
						meterCircuit = new CircuitMeter();
						break;
					case 6:
						switchCircuit = new CircuitLoadSwitchDisconnector();
						meterCircuit = new CircuitMeter();
						switchCircuitIsSPmeter = true;
						break;
					case 7:
						switchCircuit = new CircuitLoadSwitchDisconnector();
						meterCircuit = new CircuitMeter();
						break;
					case 8:
						switchCircuit = new CircuitLoadSwitch();
						meterCircuit = new CircuitMeter();
						switchCircuitIsSPmeter = true;
						break;
					case 9:
						switchCircuit = new CircuitLoadSwitch();
						meterCircuit = new CircuitMeter();
						break;
				}

				// Both RCD placement flags are only in files after 3.2.49; older files keep false
				// and get the default mounting order.
				circuitRCD_CircuitBreaker = reader.MfcBoolRead();
				circuitRCDatStart = reader.MfcBoolRead();
			}

			if (fileVersion > new Version("3.2.53"))
			{
				// When true, the meter and any SPD are mounted next to the terminator instead of
				// near the supply.
				switchCircuitIsSPD = reader.MfcBoolRead();
			}

			if (fileVersion > new Version("3.2.54"))
			{
				// Files from 3.2.51 to 3.2.54 hold up to three booleans in this place, one for
				// each version step past 3.2.50. For example a 3.2.54 file has three and a 3.2.51
				// file has one. They are read and dropped, and meterCircuitPosition stays 0.
				meterCircuitPosition = reader.MfcIntRead();
			}
			else
			{
				if (fileVersion > new Version("3.2.50"))
				{
					reader.MfcBoolRead();
				}
				if (fileVersion > new Version("3.2.51"))
				{
					reader.MfcBoolRead();
				}
				if (fileVersion > new Version("3.2.52"))
				{
					reader.MfcBoolRead();
				}
			}

			if (fileVersion > new Version("5.0.59"))
			{
				circuit.ProtectedByClassII = reader.MfcBoolRead();
			}

			if (fileVersion > new Version("3.2.56"))
			{
				circuit.ProtectedByElectricalSeparation = reader.MfcBoolRead();
			}

			if (fileVersion > new Version("5.4.54"))
			{
				circuit.ShortCircuitAndEarthFaultProofLaid = reader.MfcBoolRead();
			}

			if (fileVersion > new Version("3.3.13"))
			{
				circuit.PEbrokenInParallelConductorsForEarthFault = reader.MfcBoolRead();
				circuit.AllowAnyPENsize = reader.MfcBoolRead();
			}

			// Only files before 5.4.55 carry the SPD flag and type at circuit level. In newer
			// files the SPD can only come from the terminator readers through the ref parameter.
			if (fileVersion < new Version("5.4.55"))
			{
				if (fileVersion > new Version("3.3.15"))
				{
					if (reader.MfcBoolRead())
					{
						spdCircuit = new CircuitSPD();
					}
				}

				if (fileVersion > new Version("5.3.05"))
				{
					// Files after 5.3.05 carry the SPD type even when no SPD exists. It is read
					// anyway to keep the stream aligned and only applied when an SPD was created.
					dummyInt = reader.ReadInt32();
					if (spdCircuit != null)
					{
						spdCircuit.SpdType = (SpdTypeEnum)dummyInt;
					}
				}
			}

			// From 4.0.00 on, the designations for RCD, switch, meter and (before 5.4.55) SPD are
			// always stored in this order. A string whose component is absent is read and dropped.
			if (fileVersion >= new Version("4.0.00"))
			{
				if (rcdCircuitComponent != null)
				{
					rcdCircuitComponent.ReferenceDesignation = reader.MfcStringRead();
				}
				else
				{
					reader.MfcStringRead();
				}
				if (switchCircuit != null)
				{
					switchCircuit.ReferenceDesignation = reader.MfcStringRead();
				}
				else
				{
					reader.MfcStringRead();
				}
				if (meterCircuit != null)
				{
					meterCircuit.ReferenceDesignation = reader.MfcStringRead();
				}
				else
				{
					reader.MfcStringRead();
				}
				if (fileVersion < new Version("5.4.55"))
				{
					if (spdCircuit != null)
					{
						spdCircuit.ReferenceDesignation = reader.MfcStringRead();
					}
					else
					{
						reader.MfcStringRead();
					}
				}

				reader.MfcBoolRead(); // deprecated  rcdCircuit->SetProtectsOtherCircuits
				reader.MfcBoolRead(); // deprecated  rcdCircuit->SetProtectsItself

				circuit.CircuitRequiresRCD = reader.MfcBoolRead();
			}

			// convert earlier versions to 5.1.70 and later
			// this must be converted here and before first loop to initiate forms for RCD and auto 30s
			if (fileVersion < new Version("5.1.70"))
			{
				// For files before 5.1.70, the RCD requirement is kept only for the four NEK400
				// design bases listed. For any other basis it is cleared.
				if (circuit.DesignBasis != DesignBasisEnum.NEK400_1998 &&
					circuit.DesignBasis != DesignBasisEnum.NEK400_2006 &&
					circuit.DesignBasis != DesignBasisEnum.NEK400_2002 &&
					circuit.DesignBasis != DesignBasisEnum.NEK400_2010)
				{
					circuit.CircuitRequiresRCD = false;
				}
			}

			// protective device always at the end of list
			l3iSecondaryNoOfLines = 1;

			// Terminator code; it picks which object ends the circuit and which reader consumes
			// the rest of its body.
			terminatorType = reader.ReadInt32();

			// Files older than 3.2.50 lacked code 3, so stored values above 2 move up by one: a
			// stored 3 becomes 4 and a stored 12 would become 13. So GroupNode can only come from
			// newer files.
			if (fileVersion < new Version("3.2.50") && terminatorType > 2)
			{
				++terminatorType;
			}

			// Codes outside 0 to 12 leave circuitTerminator null, and the SystemReferenceVoltage
			// assignment after the switch then throws a NullReferenceException.
			switch (terminatorType)
			{
				case 0: // spare circuit
					circuitTerminator = new CircuitSpareCircuit();
					((CircuitSpareCircuit)circuitTerminator).PartOfCircuit = circuit;

					// A spare circuit is read through the generic component reader with the final
					// flag set to true.
					ReadFebCmpFromBinaryFile(reader, (CircuitTermination)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit, true);

					// On a spare circuit a switch and meter pair is not kept as is. SP meter
					// variants drop both, replacing any SPD with a new CircuitSPD. Other pairs
					// become a bell transformer that keeps the switch's designation, and the meter
					// is dropped.
					if (switchCircuit != null && meterCircuit != null)
					{
						if (switchCircuitIsSPmeter)
						{
							if (spdCircuit != null)
							{
								spdCircuit = new CircuitSPD();
							}

							switchCircuit = null;
							meterCircuit = null;
						}
						else
						{
							switchCircuit = new CircuitBellTransformer { ReferenceDesignation = switchCircuit.ReferenceDesignation };
							meterCircuit = null;
						}
					}

					break;

				case 1: // jxk  1-->2
					// Distributor-type terminators get their parent and the parent's system
					// reference voltage before their body is read. Cases 1 to 4 differ only in the
					// class created.
					circuitTerminator = new DistributionBoard();
					((CircuitDistributor)circuitTerminator).ParentDistributor = parentDistributor;
					((CircuitDistributor)circuitTerminator).SystemReferenceVoltage = parentDistributor.SystemReferenceVoltage;
					ReadDistributionBoardFromBinaryFile(reader, (CircuitDistributor)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 2: // jxk
					circuitTerminator = new BranchNode();
					((BranchNode)circuitTerminator).ParentDistributor = parentDistributor;
					((BranchNode)circuitTerminator).SystemReferenceVoltage = parentDistributor.SystemReferenceVoltage;
					ReadDistributionBoardFromBinaryFile(reader, (BranchNode)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 3: // jxk
					circuitTerminator = new GroupNode();
					((GroupNode)circuitTerminator).ParentDistributor = parentDistributor;
					((GroupNode)circuitTerminator).SystemReferenceVoltage = parentDistributor.SystemReferenceVoltage;
					ReadDistributionBoardFromBinaryFile(reader, (GroupNode)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 4: // jxk  4-->5
					circuitTerminator = new JunctionBox();
					((JunctionBox)circuitTerminator).ParentDistributor = parentDistributor;
					((JunctionBox)circuitTerminator).SystemReferenceVoltage = parentDistributor.SystemReferenceVoltage;
					ReadDistributionBoardFromBinaryFile(reader, (JunctionBox)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 5: // mot
					circuitTerminator = new CircuitMotorLoad();
					ReadFebMotFromBinaryFile(reader, (CircuitMotorLoad)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 6: // lstpos
					circuitTerminator = new CircuitVariableLoad();
					ReadFebLstFromBinaryFile(reader, (CircuitVariableLoad)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 7: // fstk
					circuitTerminator = new CircuitFixedLoad();
					// The fixed-load reader is used and StationaryEquipment is then forced true on
					// the result.
					ReadFebFstFromBinaryFile(reader, (CircuitFixedLoad)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					// conversion fstk --> cmp with info about flexible=false
					((CircuitFixedLoad)circuitTerminator).StationaryEquipment = true;
					break;
				case 8: // cmp
					// The control load is read through the generic component reader. Its line
					// conductor count is then set from its own arrangement: 3 for three-line
					// arrangements, otherwise 2.
					circuitTerminator = new CircuitControlLoad(); // input of VARIABLE LOADS 
					ReadFebCmpFromBinaryFile(reader, (CircuitTermination)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit, true);

					// added in its own FEB
					if (LiveConductorArrangement.Is3Line(((CircuitTermination)circuitTerminator).LiveConductorArrangement))
					{
						((CircuitTermination)circuitTerminator).NoOfLineConductors = 3;
					}
					else
					{
						((CircuitTermination)circuitTerminator).NoOfLineConductors = 2;
					}

					// Files older than 2.0.18 carry two extra floats after the component body,
					// which are read and dropped.
					if (fileVersion < new Version("2.0.18"))
					{
						reader.ReadSingle();
						reader.ReadSingle();
					}
					break;

				case 9: // lig
					circuitTerminator = new CircuitDistributedLoad();
					ReadFebLightFromBinaryFile(reader, (CircuitDistributedLoad)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					// For distributed loads, Un becomes the parent's line-to-neutral voltage when
					// the circuit's arrangement includes N. The number of loads becomes the
					// secondary line count, and the circuit is treated as containing loads
					// whatever the file flag said.
					if (LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement))
					{
						((CircuitDistributedLoad)circuitTerminator).Un = parentDistributor.LineNeutralVoltage;
					}
					l3iSecondaryNoOfLines = ((CircuitDistributedLoad)circuitTerminator).NoOfLoads;
					circitContainsLoads = true;
					break;

				case 10: // fling
					circuitTerminator = new CircuitRingLoad();
					ReadFebRingFromBinaryFile(reader, (CircuitRingLoad)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 11: // bts
					circuitTerminator = new CircuitBusbarTrunking();
					((CircuitBusbarTrunking)circuitTerminator).ParentDistributor = parentDistributor;
					((CircuitBusbarTrunking)circuitTerminator).SystemReferenceVoltage = parentDistributor.SystemReferenceVoltage;
					ReadCircuitBtsFromBinaryFile(reader, (CircuitBusbarTrunking)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					break;
				case 12: // fge
					circuitTerminator = new CircuitGenerator();

					// Generators in files before 5.3.55 were stored as generic components. Newer
					// files use the dedicated generator layout.
					if (fileVersion < new Version("5.3.55"))
					{
						ReadFebCmpFromBinaryFile(reader, (CircuitTermination)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit, true);
					}
					else
					{
						ReadGeneratorFromBinaryFile(reader, (CircuitGenerator)circuitTerminator, parentDistributor, fileVersion, febPlant, ref spdCircuit);
					}
					break;
			}


			((CircuitTermination)circuitTerminator).SystemReferenceVoltage = parentDistributor.SystemReferenceVoltage;

			// Components built in this method get the plant reference here, after the terminator
			// has been read.
			if (switchCircuit != null)
			{
				switchCircuit.FebPlant = febPlant;         // Added 2019-08-14
			}

			if (meterCircuit != null)
			{
				meterCircuit.FebPlant = febPlant;
			}

			if (rcdCircuitComponent != null)
			{
				rcdCircuitComponent.FebPlant = febPlant;
			}

			if (spdCircuit != null)
			{
				spdCircuit.FebPlant = febPlant;
			}

			// Files after 5.0.50 use the full layout: conductor arrangement, six cable slots,
			// three transformer slots, three protective devices and the UPS. Each slot is preceded
			// by an integer presence marker.
			if (fileVersion > new Version("5.0.50"))
			{
				dummyInt = reader.ReadInt32();

				// conversion 1. June 2007
				if (fileVersion < new Version("5.0.70"))
				{
					// Arrangement codes in files from 5.0.51 to 5.0.69 above 11 were stored ten
					// higher. For example 13 becomes 3, while 11 stays 11.
					if (dummyInt > 11)
					{
						dummyInt -= 10;
					}
				}

				// A DC network always gives Lp_Lm. The stored integer is still read above so the
				// stream stays aligned.
				if (EarthingArrangement.IsDC(febPlant.NetworkDefinition.SystemEarthingArrangement))
				{
					circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.Lp_Lm;
				}
				else
				{
					circuit.LiveConductorArrangementOriginal = (LiveConductorArrangementEnum)(dummyInt);
				}

				// Slot 1 (secondary) is read with the secondary line count and every other slot
				// with 1. The design basis is copied back from each cable after reading, so a
				// change made by one cable read is the starting basis of the next cable.
				for (k = 0; k < 6; ++k)
				{
					if (reader.ReadInt32() > 0)
					{
						cableInCircuit[k] = new CircuitCable { DesignBasis = circuit.DesignBasis };
						dummyInt = k == 1 ? l3iSecondaryNoOfLines : 1;
						ReadCircuitCableFromBinaryFile(reader, parentDistributor, circuit, cableInCircuit[k], ((CircuitTermination)circuitTerminator).NoOfDesignConductors, fileVersion, febPlant, dummyInt);
						circuit.DesignBasis = cableInCircuit[k].DesignBasis;
					}
				}

				if (cableInCircuit[0] != null)                            // added needed for all schematics.... to be changed later
				{
					// Parallel feeders on the primary cable set the primary device count when
					// devices are fitted in each conductor.
					parallelCablesPri = cableInCircuit[0].NoOfParallelFeeders;
				}

				if (cableInCircuit[1] != null && circitContainsLoads)
				{
					// The secondary parallel count is taken only when the circuit contains loads;
					// otherwise it stays 1.
					parallelCablesSec = cableInCircuit[1].NoOfParallelFeeders;
				}

				for (k = 0; k < 3; ++k)
				{
					if (reader.ReadInt32() > 0)
					{
						transformerInCircuit[k] = new CircuitTransformer();
						ReadTransformerFromBinaryFile(reader, transformerInCircuit[k], parentDistributor, fileVersion, febPlant);
						// DataDefined marks transformers whose data came from the file.
						transformerInCircuit[k].DataDefined = true;
					}
				}


				if (reader.ReadInt32() > 0) // protective device //
				{
					priProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					// Each protective device read here takes the parent's line-to-line voltage as
					// its operational voltage before its body is read.
					priProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					ReadCircuitProtectiveDeviceFromBinaryFile(reader, parentDistributor, circuit, priProtectiveDeviceInCircuit, fileVersion, febPlant);

					// conversion fswitch --> cmp protectiveDeviceFunction ... 7. October 2003
					if (terminatorType == 0)
					{                                   // indicate element is a CircuitSwitch//
						priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate; // Switch
					}

					// The primary device ends up ShortCircuit when the circuit function is
					// ShortCircuit and Separate in every other case.
					if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
					{       // indicates fuse or ELCB //
						priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit; //
					}
					else
					{
						priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate; // Switch
					}
				}

				if (reader.ReadInt32() > 0) // cbsec
				{
					// version 2.2 and later:
					secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					secProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					ReadCircuitProtectiveDeviceFromBinaryFile(reader, parentDistributor, circuit, secProtectiveDeviceInCircuit, fileVersion, febPlant);

					// always overcurrent after lig/rng
					if (circitContainsLoads)
					{
						secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd; // overcurrent after load/ring
					}
					else
					{
						secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined; // overcurrent above lig/rng
					}
				}

				if (reader.ReadInt32() > 0) // fbsec
				{
					upsSecProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					upsSecProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					ReadCircuitProtectiveDeviceFromBinaryFile(reader, parentDistributor, circuit, upsSecProtectiveDeviceInCircuit, fileVersion, febPlant);
					upsSecProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;

					// The UPS static switch device is registered with the overview lists right
					// away, with one device and the terminator's design conductor count. The
					// primary and secondary devices are registered later, once parallel counts and
					// transformers are known.
					upsSecProtectiveDeviceInCircuit.ProtectiveDeviceUsed = febPlant.OverviewLists.AddProtectiveDeviceApplied(upsSecProtectiveDeviceInCircuit.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, ((CircuitTermination)circuitTerminator).NoOfDesignConductors, 1);
				}

				if (reader.ReadInt32() > 0)  // ups
				{
					upsInCircuit = new CircuitUps();                                              // CircuitUps could be generalised for transformers also
					ReadCircuitUpsDeviceFromBinaryFile(reader, upsInCircuit, parentDistributor, fileVersion, febPlant, ref spdCircuit);

					// A UPS always needs an input device, so one is created if the file had none,
					// and its function is set to UpsInput.
					if (priProtectiveDeviceInCircuit == null)
					{
						priProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
						priProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					}
					priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsInput; // bypass fuse

					// A secondary device is created when the UPS has an output device. Its
					// function then depends on whether that device sits at the end of the output
					// line.
					if (upsInCircuit.OutputProtectiveDevice && secProtectiveDeviceInCircuit == null)
					{
						secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
						secProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					}
					if (secProtectiveDeviceInCircuit != null)
					{
						if(upsInCircuit.OutputProtectiveDeviceAtEnd)
						{
							secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsOutputEnd;
						}
						else
						{
							secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsOutput;
						}

					}
					// A separate static switch feeder also gets its own device, created here when
					// the file held none.
					if (upsInCircuit.SeparateFeederStaticSwitch && upsSecProtectiveDeviceInCircuit == null)
					{
						upsSecProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
						upsSecProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					}
					if (upsSecProtectiveDeviceInCircuit != null)
					{
						upsSecProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsSwitch;
					}

				}

				// conversion: must be added after upsInCircuit is declared - non sub-transient in 5.3.07 and later
				if (fileVersion >= new Version("5.0.70") && fileVersion < new Version("5.3.07"))
				{
					if (circuitTerminator is CircuitBusbarTrunking)
					{
						if (((CircuitTermination)circuitTerminator).LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
						{
							circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
						}
					}
					else if (circuitTerminator is CircuitDistributor && ((CircuitTermination)circuitTerminator).LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N
					  && ((CircuitDistributor)circuitTerminator).EarthingArrangement == EarthingArrangementEnum.TN_S && upsInCircuit == null && transformerInCircuit[0] == null)
					{
						circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
					}

				}
			}
			else    // prior to 5.1
			{
				// Files up to 5.0.50 have a shorter, fixed order: primary cable, primary device,
				// secondary device, and from 3.0.50 the secondary cable and one transformer. After
				// 4.0.49 come cables 2 and 3, the UPS and the UPS secondary device. The original
				// arrangement is copied from the terminator.
				circuit.LiveConductorArrangementOriginal = ((CircuitTermination)circuitTerminator).LiveConductorArrangement;

				dummyInt = reader.ReadInt32();
				if (dummyInt > 0)
				{
					cableInCircuit[0] = new CircuitCable();
					cableInCircuit[0].DesignBasis = circuit.DesignBasis;
					ReadCircuitCableFromBinaryFile(reader, parentDistributor, circuit, cableInCircuit[0], ((CircuitTermination)circuitTerminator).NoOfDesignConductors, fileVersion, febPlant, 1);
					circuit.DesignBasis = cableInCircuit[0].DesignBasis;       /* triba je vratiti iz kabela   */
					parallelCablesPri = cableInCircuit[0].NoOfParallelFeeders;
				}

				// Without a separate value in the file, the secondary parallel count defaults to
				// the primary one.
				parallelCablesSec = parallelCablesPri;

				if (reader.ReadInt32() > 0) // protective device //
				{
					priProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					priProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					ReadCircuitProtectiveDeviceFromBinaryFile(reader, parentDistributor, circuit, priProtectiveDeviceInCircuit, fileVersion, febPlant);

					// conversion fswitch --> cmp protectiveDeviceFunction ... 7. Oktober 2003
					if (terminatorType == 0)
					{                                   // indicate element is a CircuitSwitch//
						priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate; // Switch
					}

					if (circuit.ProtectiveDeviceFunction == CircuitProtectiveDeviceFunctionEnum.ShortCircuit)
					{       // indicates fuse or ELCB //
						priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
					}
					else
					{
						priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate; // Switch
					}
				}


				if (reader.ReadInt32() > 0)
				{
					// version 2.2 and later:
					secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					secProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
					ReadCircuitProtectiveDeviceFromBinaryFile(reader, parentDistributor, circuit, secProtectiveDeviceInCircuit, fileVersion, febPlant);

					// always overcurrent after lig/rng
					if (circitContainsLoads)
					{
						secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
					}
					else
					{
						secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
					}
				}


				if (fileVersion >= new Version("3.0.50"))
				{
					if (reader.ReadInt32() > 0)
					{   // doesnt look nice
						cableInCircuit[1] = new CircuitCable();
						cableInCircuit[1].DesignBasis = circuit.DesignBasis;
						// Only the secondary cable receives the secondary line count; cables 2 and
						// 3 below are read with 1.
						ReadCircuitCableFromBinaryFile(reader, parentDistributor, circuit, cableInCircuit[1], ((CircuitTermination)circuitTerminator).NoOfDesignConductors, fileVersion, febPlant, l3iSecondaryNoOfLines);
						circuit.DesignBasis = cableInCircuit[1].DesignBasis;
						parallelCablesSec = cableInCircuit[1].NoOfParallelFeeders;
					}

					if (reader.ReadInt32() > 0)
					{   // doesnt look nice
						transformerInCircuit[0] = new CircuitTransformer();
						ReadTransformerFromBinaryFile(reader, transformerInCircuit[0], parentDistributor, fileVersion, febPlant);
						transformerInCircuit[0].DataDefined = true;

						// version 3.1.11 and later - transformer could be mounted directly after bts
					}
				}


				if (fileVersion > new Version("4.0.49"))
				{
					for (int kCable = 2; kCable < 4; kCable++)
					{
						if (0 < reader.ReadInt32())
						{   // the if condition doesnt look nice
							cableInCircuit[kCable] = new CircuitCable();
							cableInCircuit[kCable].DesignBasis = circuit.DesignBasis;
							ReadCircuitCableFromBinaryFile(reader, parentDistributor, circuit, cableInCircuit[kCable],
								((CircuitTermination)(circuitTerminator)).NoOfDesignConductors, fileVersion, febPlant, 1);
							circuit.DesignBasis = cableInCircuit[kCable].DesignBasis;
						}
					}

					if (reader.ReadInt32() > 0)
					{
						// The older layout always put the transformer in slot 0 and the second
						// cable in slot 1. Depending on the UPS options they are moved to the
						// slots the mounting code expects for the UPS output side or the static
						// switch line.
						upsInCircuit = new CircuitUps();
						ReadCircuitUpsDeviceFromBinaryFile(reader, upsInCircuit, parentDistributor, fileVersion, febPlant, ref spdCircuit);

						// scoot cable and transformer
						if (upsInCircuit.OutputFeederTransformer)
						{
							transformerInCircuit[1] = transformerInCircuit[0];
							transformerInCircuit[0] = null;
						}

						if (upsInCircuit.SeparateFeederStaticSwitch)
						{
							cableInCircuit[4] = cableInCircuit[1];
							cableInCircuit[1] = null;
						}
					}

					if (reader.ReadInt32() > 0)
					{  // doesnt look nice
						upsSecProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
						upsSecProtectiveDeviceInCircuit.OperationalVoltage = parentDistributor.LineLineVoltage;
						ReadCircuitProtectiveDeviceFromBinaryFile(reader, parentDistributor, circuit, upsSecProtectiveDeviceInCircuit, fileVersion, febPlant);
						upsSecProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;

						upsSecProtectiveDeviceInCircuit.ProtectiveDeviceUsed = febPlant.OverviewLists.AddProtectiveDeviceApplied(upsSecProtectiveDeviceInCircuit.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, ((CircuitTermination)circuitTerminator).NoOfDesignConductors, 1);
					}
				}

			}

			// insert objects needed for some schematics
			if (transformerInCircuit[0] == null)
			{
				// added skenarija
				if (circuitTerminator is CircuitDistributor && ((CircuitDistributor)circuitTerminator).EarthingArrangement == EarthingArrangementEnum.TN_C &&
					circuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
				{
					// Without an input transformer, a TN-C distributor fed by a circuit with
					// L1_L2_L3_N records L1_L2_L3 as the original arrangement.
					circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3;
				}

				// force number of conductors
				if (priProtectiveDeviceInCircuit != null)
				{
					if (circuit.ProtectiveDeviceInEachConductor)
					{
						// With a device in each conductor the primary count follows the parallel
						// primary cables, so 3 parallel feeders give 3 devices; otherwise 1.
						parallelProtectiveDevices = parallelCablesPri;
					}
					else
					{
						parallelProtectiveDevices = 1;
					}

					// AddProtectiveDeviceApplied returns the device record that replaces
					// ProtectiveDeviceUsed, so the device refers to the plant-level entry from
					// here on.
					priProtectiveDeviceInCircuit.ProtectiveDeviceUsed = febPlant.OverviewLists.AddProtectiveDeviceApplied(priProtectiveDeviceInCircuit.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, ((CircuitTermination)circuitTerminator).NoOfDesignConductors, parallelProtectiveDevices);
				}
				if (secProtectiveDeviceInCircuit != null)
				{
					if (circuit.ProtectiveDeviceInEachConductor)
					{
						// The secondary count also scales with the number of loads. For example 4
						// loads with 2 parallel feeders gives 8 when fitted in each conductor, and
						// 4 otherwise.
						parallelProtectiveDevices = parallelCablesSec * l3iSecondaryNoOfLines;
					}
					else
					{
						parallelProtectiveDevices = l3iSecondaryNoOfLines;
					}

					secProtectiveDeviceInCircuit.ProtectiveDeviceUsed = febPlant.OverviewLists.AddProtectiveDeviceApplied(secProtectiveDeviceInCircuit.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, ((CircuitTermination)circuitTerminator).NoOfDesignConductors, parallelProtectiveDevices);
				}

				// A UPS without a transformer requires a distributor terminator, because the casts
				// below throw InvalidCastException for any other type. The two flags record an IT
				// board fed line-to-neutral from TN, and a TN board fed line-to-line from IT.
				if (upsInCircuit != null)
				{
					// UPS and IT system
					((CircuitDistributor)circuitTerminator).ITsystemSuppliedFromTNsystemLxN =
						EarthingArrangement.IsIT(((CircuitDistributor)circuitTerminator).EarthingArrangement) &&
						EarthingArrangement.IsTN(parentDistributor.EarthingArrangement) &&
						LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement);

					((CircuitDistributor)circuitTerminator).TNsystemSuppliedFromITsystemLxLy =
						EarthingArrangement.IsTN(((CircuitDistributor)circuitTerminator).EarthingArrangement) &&
						EarthingArrangement.IsIT(parentDistributor.EarthingArrangement) &&
						LiveConductorArrangement.Is2Line(circuit.LiveConductorArrangement);
				}
			}
			else  // there is a transformer
			{

				// With a transformer, only distributor terminators get their arrangement and
				// earthing adjusted; other terminators go straight to device registration.
				if (circuitTerminator is CircuitDistributor)
				{
					// Files before 3.2.12 derive the original arrangement from the terminator.
					// Three-line boards give L1_L2_L3_N under TN-S or TN-C and L1_L2_L3 otherwise.
					// Other non-TN boards are mapped case by case.
					if (fileVersion < new Version("3.2.12"))
					{
						if (LiveConductorArrangement.Is3Line(((CircuitTermination)circuitTerminator).LiveConductorArrangement))
						{
							// updated 2019-02-02
							if ((((CircuitDistributor)circuitTerminator).EarthingArrangement != EarthingArrangementEnum.TN_S) && (((CircuitDistributor)circuitTerminator).EarthingArrangement != EarthingArrangementEnum.TN_C))
							{
								circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3;
							}
							else
							{
								circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3_N;
							}
						}
						else
						{
							circuit.LiveConductorArrangementOriginal = ((CircuitTermination)circuitTerminator).LiveConductorArrangement;

							if (!EarthingArrangement.IsTN(((CircuitDistributor)circuitTerminator).EarthingArrangement))
							{
								if (((CircuitTermination)circuitTerminator).LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N) // 2Line + PE
								{
									circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_N;
								}
								else if (((CircuitTermination)circuitTerminator).LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2) // 2Line + Earth
								{
									circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2;
								}
								else if (((CircuitTermination)circuitTerminator).LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN) // 3Line + PE
								{
									circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3;
								}
								else if (LiveConductorArrangement.IsLineAndN(((CircuitTermination)circuitTerminator).LiveConductorArrangement))
								{
									circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_N;
								}
							}
						}
					}
					else
					{
						// Files from 3.2.12 up to 3.2.57 read TN-C-S differently. Boards that are
						// not three-line and not TN-C-S are passed through
						// SetEarthingArrangementToDCorITorTT with TN_C_S and their own
						// arrangement.
						if (fileVersion < new Version("3.2.57")  // if the FEB is created prior to version 3.2.57, we change the earthing arrangement as needed (different meaning of TN-C-S)
						  && !LiveConductorArrangement.Is3Line(((CircuitTermination)circuitTerminator).LiveConductorArrangement)
						  && ((CircuitDistributor)circuitTerminator).EarthingArrangement != EarthingArrangementEnum.TN_C_S)
						{
							((CircuitDistributor)circuitTerminator).SetEarthingArrangementToDCorITorTT(EarthingArrangementEnum.TN_C_S, ((CircuitTermination)circuitTerminator).LiveConductorArrangement);
						}
					}

					// UPS and IT system
					((CircuitDistributor)circuitTerminator).ITsystemSuppliedFromTNsystemLxN =
						EarthingArrangement.IsIT(((CircuitDistributor)circuitTerminator).EarthingArrangement) &&
						EarthingArrangement.IsTN(parentDistributor.EarthingArrangement) &&
						LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement);
					((CircuitDistributor)circuitTerminator).TNsystemSuppliedFromITsystemLxLy =
						EarthingArrangement.IsTN(((CircuitDistributor)circuitTerminator).EarthingArrangement) &&
						EarthingArrangement.IsIT(parentDistributor.EarthingArrangement) &&
						LiveConductorArrangement.Is2Line(circuit.LiveConductorArrangement);
				}

				// With a transformer, the conductor count comes from the circuit arrangement
				// instead of the terminator. It is 4 for L1_L2_L3_N, 3 for L1_L2_L3 or two lines
				// with N, and 2 otherwise, for example for a line and neutral.
				int numberOfConductors = 2;           // all other terminators with one transformer
				if (circuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
				{
					numberOfConductors = 4;
				}
				else if (circuit.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3 || LiveConductorArrangement.Is2LineAndN(circuit.LiveConductorArrangement))
				{
					numberOfConductors = 3;
				}

				if (priProtectiveDeviceInCircuit != null)
				{
					if (circuit.ProtectiveDeviceInEachConductor)
					{
						parallelProtectiveDevices = parallelCablesPri;
					}
					else
					{
						parallelProtectiveDevices = 1;
					}
					priProtectiveDeviceInCircuit.ProtectiveDeviceUsed = febPlant.OverviewLists.AddProtectiveDeviceApplied(priProtectiveDeviceInCircuit.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, numberOfConductors, parallelProtectiveDevices);
				}

				// Unlike the branch without a transformer, the secondary device count here is not
				// multiplied by the number of loads.
				if (secProtectiveDeviceInCircuit != null)
				{
					if (circuit.ProtectiveDeviceInEachConductor)
					{
						parallelProtectiveDevices = parallelCablesSec;
					}
					else
					{
						parallelProtectiveDevices = 1;
					}

					// After loads the secondary device is registered on the circuit side.
					// Otherwise it is registered with the terminator's own arrangement and design
					// conductor count.
					if (circitContainsLoads)
					{
						secProtectiveDeviceInCircuit.ProtectiveDeviceUsed = febPlant.OverviewLists.AddProtectiveDeviceApplied(secProtectiveDeviceInCircuit.ProtectiveDeviceUsed, circuit.LiveConductorArrangement, numberOfConductors, parallelProtectiveDevices);
					}
					else
					{
						secProtectiveDeviceInCircuit.ProtectiveDeviceUsed = febPlant.OverviewLists.AddProtectiveDeviceApplied(secProtectiveDeviceInCircuit.ProtectiveDeviceUsed, ((CircuitTermination)circuitTerminator).LiveConductorArrangement, ((CircuitTermination)circuitTerminator).NoOfDesignConductors, parallelProtectiveDevices);
					}
				}
			}

			// set Un for distribution boards with single phase transformer
			if (LiveConductorArrangement.Is2LineAndN(circuit.LiveConductorArrangement) && transformerInCircuit[0] == null && upsInCircuit == null && ((CircuitTermination)circuitTerminator).Un != parentDistributor.Un)
			{
				// Un of distribution board is only set after start this wizard
				((CircuitTermination)circuitTerminator).Un = parentDistributor.Un;
			}


			// set print parameters for sizing and designCheck
			Boolean hasCheckReportsOnCircuit = false;
			// Files after 4.0.12 store a count followed by that many check reports. Files from
			// 4.0.0 to 4.0.12 store one flag and at most one report. Older files have none. Each
			// report is added to both the circuit's and the plant's lists.
			if (fileVersion > new Version("4.0.12"))
			{
				dummyInt = reader.ReadInt32();

				for (i = 0; i < dummyInt; ++i)
				{
					CheckReportInstance tempInstance = new CheckReportInstance();
					ReadCheckReportInstanceFromBinaryFile(reader, tempInstance, fileVersion, febPlant);
					circuit.CheckReportsInCircuit.Add(tempInstance);
					febPlant.CheckReportsInPlant.Add(tempInstance);
				}
			}
			else if (fileVersion >= new Version("4.0.0"))
			{
				hasCheckReportsOnCircuit = reader.MfcBoolRead();
			}

			if (hasCheckReportsOnCircuit)
			{
				CheckReportInstance tempInstance = new CheckReportInstance();
				ReadCheckReportInstanceFromBinaryFile(reader, tempInstance, fileVersion, febPlant);
				circuit.CheckReportsInCircuit.Add(tempInstance);
				febPlant.CheckReportsInPlant.Add(tempInstance);
			}

			// For a spare circuit the original arrangement always follows the terminator,
			// overriding anything set above.
			if (terminatorType == 0) // spare circuit
			{
				circuit.LiveConductorArrangementOriginal = ((CircuitTermination)circuitTerminator).LiveConductorArrangement;
			}

			// Makes sure the device slot that the circuit function needs exists, so the mounting
			// code finds it. Overload needs both primary and secondary. Devices created here get
			// no operational voltage and are not registered with the overview lists. NoDevice and
			// values not listed change nothing.
			switch (circuit.ProtectiveDeviceFunction)
			{
				case CircuitProtectiveDeviceFunctionEnum.ShortCircuit:
					if (priProtectiveDeviceInCircuit == null)
					{
						priProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
					break;
				case CircuitProtectiveDeviceFunctionEnum.Overload:
					if (priProtectiveDeviceInCircuit == null)
					{
						priProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
					if (secProtectiveDeviceInCircuit == null)
					{
						secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
					break;
				case CircuitProtectiveDeviceFunctionEnum.Separate:
					if (priProtectiveDeviceInCircuit == null)
					{
						priProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Separate;
					break;
				case CircuitProtectiveDeviceFunctionEnum.Combined:
					if (secProtectiveDeviceInCircuit == null)
					{
						secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
					break;
				case CircuitProtectiveDeviceFunctionEnum.OverloadEnd:
					if (secProtectiveDeviceInCircuit == null)
					{
						secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
					break;
				case CircuitProtectiveDeviceFunctionEnum.UpsInput:
					if (priProtectiveDeviceInCircuit == null)
					{
						priProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					priProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsInput;
					break;
				case CircuitProtectiveDeviceFunctionEnum.UpsOutput:
					if (secProtectiveDeviceInCircuit == null)
					{
						secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsOutput;
					break;
				case CircuitProtectiveDeviceFunctionEnum.UpsOutputEnd:
					if (secProtectiveDeviceInCircuit == null)
					{
						secProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					secProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsOutputEnd;
					break;
				case CircuitProtectiveDeviceFunctionEnum.UpsSwitch:
					if (upsSecProtectiveDeviceInCircuit == null)
					{
						upsSecProtectiveDeviceInCircuit = new CircuitProtectiveDevice();
					}
					upsSecProtectiveDeviceInCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.UpsSwitch;
					break;
				case CircuitProtectiveDeviceFunctionEnum.NoDevice:
					break;
			}

			// For distributed loads the function is taken from the load itself: Overload when it
			// has a branching length above zero and a device at each load, otherwise ShortCircuit.
			if (circuit.CircuitTerminator is CircuitDistributedLoad)        // For backward compatibility
			{
				if (((CircuitDistributedLoad)(circuit.CircuitTerminator)).BranchingLength > 0.0
					  && ((CircuitDistributedLoad)(circuit.CircuitTerminator)).ProtectiveDeviceAtEachLoad)
				{
					circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
				}
				else
				{
					circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
				}
			}

			// no protective device on circuit added for backward compatibility
			if (parentDistributor is JunctionBox)
			{
				// Circuits leaving a junction box never keep a primary device. Their function
				// becomes NoDevice without a secondary device, OverloadEnd with loads, and
				// Combined otherwise.
				priProtectiveDeviceInCircuit = null;
				// bugfixnuto 2010-04-27  nije registrovana potrebna protection device za straight
				if (secProtectiveDeviceInCircuit == null)
				{
					circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
				}
				else if (circitContainsLoads)
				{
					circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.OverloadEnd;
				}
				else
				{
					circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
				}
			}

			// structure founded - lets mount it.
			circuit.FirstConnectedElement = (FebObject)circuitTerminator;
			// Each insert puts a component upstream of lastmountedElement, which then becomes the
			// new anchor, so the chain grows from the terminator toward the supply. Each local is
			// set to null after its insert so later checks skip it and no component is mounted
			// twice.
			FebObject lastmountedElement = (FebObject)circuitTerminator;

			if (upsInCircuit == null)
			{
				// Distributed loads get only cables, RCD and protective devices, from the load end
				// upward: secondary cable, breaker-combined RCD, secondary device, primary cable,
				// any other RCD, primary device. Switch, meter, SPD and transformers are not
				// mounted on this path.
				if (circuitTerminator is CircuitDistributedLoad)
				{
					// PRIMARY CABLE AND PROTECTION

					if (cableInCircuit[1] != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[1], lastmountedElement);
						lastmountedElement = cableInCircuit[1];
						cableInCircuit[1] = null;
					}
					if (rcdCircuitComponent != null && circuitRCD_CircuitBreaker)
					{
						circuit.InsertDeviceUpstreamOfDevice(rcdCircuitComponent, lastmountedElement);
						lastmountedElement = rcdCircuitComponent;
						rcdCircuitComponent = null;
					}

					if (secProtectiveDeviceInCircuit != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(secProtectiveDeviceInCircuit, lastmountedElement);
						lastmountedElement = secProtectiveDeviceInCircuit;
						secProtectiveDeviceInCircuit = null;
					}

					if (cableInCircuit[0] != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[0], lastmountedElement);
						lastmountedElement = cableInCircuit[0];
						cableInCircuit[0] = null;
					}

					if (rcdCircuitComponent != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(rcdCircuitComponent, lastmountedElement);
						lastmountedElement = rcdCircuitComponent;
						rcdCircuitComponent = null;
					}

					if (priProtectiveDeviceInCircuit != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(priProtectiveDeviceInCircuit, lastmountedElement);
						lastmountedElement = priProtectiveDeviceInCircuit;
						priProtectiveDeviceInCircuit = null;
					}
				}
				else
				{
					// spdInCircuit inserted much earlier - non sub-transient	
					if (spdCircuit != null)
					{
						// The SPD goes right next to the terminator, unless there is a meter and
						// switchCircuitIsSPD is set; in that case it is mounted after the meter
						// below.
						if (meterCircuit == null || !switchCircuitIsSPD)
						{
							circuit.InsertDeviceUpstreamOfDevice(spdCircuit, lastmountedElement);
							lastmountedElement = spdCircuit;
							spdCircuit = null;
						}
					}

					if (cableInCircuit[1] != null)
					{
						if (rcdCircuitComponent != null)
						{
							// Position 1 with the RCD at start places the RCD directly upstream of
							// the secondary cable. Any other position with the RCD at start places
							// the RCD first and leaves the cable for later.
							if (meterCircuitPosition == 1 & circuitRCDatStart)
							{
								circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[1], lastmountedElement);
								lastmountedElement = cableInCircuit[1];
								cableInCircuit[1] = null;

								circuit.InsertDeviceUpstreamOfDevice(rcdCircuitComponent, lastmountedElement);
								lastmountedElement = rcdCircuitComponent;
								rcdCircuitComponent = null;
							}
							else if (circuitRCDatStart == true)	// CircuitBreaker inverted
							{
								circuit.InsertDeviceUpstreamOfDevice(rcdCircuitComponent, lastmountedElement);
								lastmountedElement = rcdCircuitComponent;
								rcdCircuitComponent = null;
							}
						}

						// Position 2 places the secondary cable next, whether or not an RCD was
						// placed.
						if (meterCircuitPosition == 2)
						{
							circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[1], lastmountedElement);
							lastmountedElement = cableInCircuit[1];
							cableInCircuit[1] = null;
						}
					}


					// When the meter belongs at the terminator end, the SP meter variant puts the
					// meter (and its SPD) downstream of the switch. Otherwise the switch comes
					// first and the meter and SPD go upstream of it.
					if (switchCircuitIsSPD)
					{
						if (switchCircuitIsSPmeter && meterCircuit != null)
						{
							circuit.InsertDeviceUpstreamOfDevice(meterCircuit, lastmountedElement);
							lastmountedElement = meterCircuit;
							meterCircuit = null;

							if (spdCircuit != null)
							{
								circuit.InsertDeviceUpstreamOfDevice(spdCircuit, lastmountedElement);
								lastmountedElement = spdCircuit;
								spdCircuit = null;
							}
						}

						if (switchCircuit != null)
						{
							circuit.InsertDeviceUpstreamOfDevice(switchCircuit, lastmountedElement);
							lastmountedElement = switchCircuit;
							switchCircuit = null;
						}
						if (meterCircuit != null)
						{
							circuit.InsertDeviceUpstreamOfDevice(meterCircuit, lastmountedElement);
							lastmountedElement = meterCircuit;
							meterCircuit = null;

							if (spdCircuit != null)
							{
								circuit.InsertDeviceUpstreamOfDevice(spdCircuit, lastmountedElement);
								lastmountedElement = spdCircuit;
								spdCircuit = null;
							}
						}
					}

					// A breaker-combined RCD that is still unmounted goes here, downstream of the
					// secondary cable and devices.
					if (rcdCircuitComponent != null && circuitRCD_CircuitBreaker)
					{
						circuit.InsertDeviceUpstreamOfDevice(rcdCircuitComponent, lastmountedElement);
						lastmountedElement = rcdCircuitComponent;
						rcdCircuitComponent = null;
					}

					if (cableInCircuit[1] != null && meterCircuitPosition == 0)
					{
						circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[1], lastmountedElement);
						lastmountedElement = cableInCircuit[1];
						cableInCircuit[1] = null;
					}

					// With loads, the secondary device sits between the load side and any
					// secondary cable not yet mounted.
					if (secProtectiveDeviceInCircuit != null && circitContainsLoads)
					{
						circuit.InsertDeviceUpstreamOfDevice(secProtectiveDeviceInCircuit, lastmountedElement);
						lastmountedElement = secProtectiveDeviceInCircuit;
						secProtectiveDeviceInCircuit = null;
					}
					// Picks up a secondary cable that none of the position rules placed, for
					// example position 1 when no RCD is at start.
					if (cableInCircuit[1] != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[1], lastmountedElement);
						lastmountedElement = cableInCircuit[1];
						cableInCircuit[1] = null;
					}


					// An input transformer with no vector group on a three-line circuit defaults
					// to Dy11 before being mounted between the secondary and primary cables.
					if (transformerInCircuit[0] != null)
					{
						// update LN --> L1L2L3      2005-03-07
						if (transformerInCircuit[0].VectorGroup == VectorGroupEnum.none
							  && LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
							transformerInCircuit[0].VectorGroup = VectorGroupEnum.Dy11;

						circuit.InsertDeviceUpstreamOfDevice(transformerInCircuit[0], lastmountedElement);
						lastmountedElement = transformerInCircuit[0];
						transformerInCircuit[0] = null;
					}

					if (cableInCircuit[0] != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[0], lastmountedElement);
						lastmountedElement = cableInCircuit[0];
						cableInCircuit[0] = null;
					}

					// An RCD at start is placed upstream of the primary cable here only when a
					// switch or meter is present. Otherwise it waits until after them, just below
					// the protective devices.
					if (rcdCircuitComponent != null)
					{
						if ((switchCircuit != null || meterCircuit != null) & circuitRCDatStart)
						{
							circuit.InsertDeviceUpstreamOfDevice(rcdCircuitComponent, lastmountedElement);
							lastmountedElement = rcdCircuitComponent;
							rcdCircuitComponent = null;
						}
					}

					if (switchCircuit != null)
					{
						// For the SP meter variant the meter sits directly downstream of the
						// switch.
						if (meterCircuit != null & switchCircuitIsSPmeter)
						{
							circuit.InsertDeviceUpstreamOfDevice(meterCircuit, lastmountedElement);
							lastmountedElement = meterCircuit;
							meterCircuit = null;
						}

						circuit.InsertDeviceUpstreamOfDevice(switchCircuit, lastmountedElement);
						lastmountedElement = switchCircuit;
						switchCircuit = null;
					}

					if (meterCircuit != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(meterCircuit, lastmountedElement);
						lastmountedElement = meterCircuit;
						meterCircuit = null;
					}

					if (rcdCircuitComponent != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(rcdCircuitComponent, lastmountedElement);
						lastmountedElement = rcdCircuitComponent;
						rcdCircuitComponent = null;
					}

					// The secondary and then the primary device are inserted last, so the primary
					// device ends up nearest the feeding distributor.
					if (secProtectiveDeviceInCircuit != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(secProtectiveDeviceInCircuit, lastmountedElement);
						lastmountedElement = secProtectiveDeviceInCircuit;
						secProtectiveDeviceInCircuit = null;
					}

					if (priProtectiveDeviceInCircuit != null)
					{
						circuit.InsertDeviceUpstreamOfDevice(priProtectiveDeviceInCircuit, lastmountedElement);
						lastmountedElement = priProtectiveDeviceInCircuit;
						priProtectiveDeviceInCircuit = null;
					}
				}
			}
			else   // UPS involved
			{
				// OUTPUT TERMINATION

				if (LiveConductorArrangement.Is3LineAndN(circuit.LiveConductorArrangement))
				{
					// UPS input conductor count follows the circuit arrangement: 4 for three lines
					// with N, 3 for three lines, 2 otherwise.
					upsInCircuit.NoOfLiveConductorsPrimary = 4;
				}
				else if (LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
				{
					upsInCircuit.NoOfLiveConductorsPrimary = 3;
				}
				else
				{
					upsInCircuit.NoOfLiveConductorsPrimary = 2;
				}

				// UPS output conductor count follows the terminator's arrangement with the same
				// mapping.
				if (LiveConductorArrangement.Is3LineAndN(((CircuitTermination)circuitTerminator).LiveConductorArrangement))
				{
					upsInCircuit.NoOfLiveConductorsSecondary = 4;
				}
				else if (LiveConductorArrangement.Is3Line(((CircuitTermination)circuitTerminator).LiveConductorArrangement))
				{
					upsInCircuit.NoOfLiveConductorsSecondary = 3;
				}
				else
				{
					upsInCircuit.NoOfLiveConductorsSecondary = 2;
				}

				// An output device at the end of the line is placed right at the terminator.
				// Otherwise it goes in below, directly downstream of the UPS.
				if(upsInCircuit.OutputProtectiveDevice && upsInCircuit.OutputProtectiveDeviceAtEnd && secProtectiveDeviceInCircuit != null)
				{					
					circuit.InsertDeviceUpstreamOfDevice(secProtectiveDeviceInCircuit, lastmountedElement);
					lastmountedElement = secProtectiveDeviceInCircuit;
					secProtectiveDeviceInCircuit = null;			
				}

				if (cableInCircuit[3] != null)
				{
					circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[3], lastmountedElement);
					lastmountedElement = cableInCircuit[3];
					cableInCircuit[3] = null;
				}

				// Output-side transformer defaults to Dy11 when it has no vector group and the
				// terminator is three-line.
				if (transformerInCircuit[1] != null)
				{
					if (transformerInCircuit[1].VectorGroup == VectorGroupEnum.none
						  && LiveConductorArrangement.Is3Line(circuit.CircuitTerminator.LiveConductorArrangement))
					{
						transformerInCircuit[1].VectorGroup = VectorGroupEnum.Dy11;
					}

					circuit.InsertDeviceUpstreamOfDevice(transformerInCircuit[1], lastmountedElement);
					lastmountedElement = transformerInCircuit[1];
					transformerInCircuit[1] = null;
				}
				if (cableInCircuit[2] != null)
				{
					circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[2], lastmountedElement);
					lastmountedElement = cableInCircuit[2];
					cableInCircuit[2] = null;
				}

				if (secProtectiveDeviceInCircuit != null)
				{
					circuit.InsertDeviceUpstreamOfDevice(secProtectiveDeviceInCircuit, lastmountedElement);
					lastmountedElement = secProtectiveDeviceInCircuit;
					secProtectiveDeviceInCircuit = null;
				}

				// The UPS is not set to null because it is read again below for the static switch
				// and the circuit function.
				circuit.InsertDeviceUpstreamOfDevice(upsInCircuit, lastmountedElement);
				lastmountedElement = upsInCircuit;

				// INPUT TERMINATION

				if (cableInCircuit[1] != null)
				{
					circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[1], lastmountedElement);
					lastmountedElement = cableInCircuit[1];
					cableInCircuit[1] = null;
				}

				if (transformerInCircuit[0] != null)
				{
					// update LN --> L1L2L3		2005-03-07
					if (transformerInCircuit[0].VectorGroup == VectorGroupEnum.none
						  && LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
					{
						transformerInCircuit[0].VectorGroup = VectorGroupEnum.Dy11;
					}

					circuit.InsertDeviceUpstreamOfDevice(transformerInCircuit[0], lastmountedElement);
					lastmountedElement = transformerInCircuit[0];
					transformerInCircuit[0] = null;
				}

				if (cableInCircuit[0] != null)
				{
					circuit.InsertDeviceUpstreamOfDevice(cableInCircuit[0], lastmountedElement);
					lastmountedElement = cableInCircuit[0];
					cableInCircuit[0] = null;
				}
				if (priProtectiveDeviceInCircuit != null)
				{
					circuit.InsertDeviceUpstreamOfDevice(priProtectiveDeviceInCircuit, lastmountedElement);
					lastmountedElement = priProtectiveDeviceInCircuit;
					priProtectiveDeviceInCircuit = null;
				}
				// develop registers since the CircuitUps device is of complex type. Defined two internal switch
				// see if the registers actually should be developed in the binary read phase 2014-09-03, or should it be done at time of
				// completing an UPS device. It is definitively easier to develop the registers at time of program execution.
				if (upsInCircuit.SeparateFeederStaticSwitch)
				{
					// create registers needed
					upsInCircuit.SwitchCircuit.FedFrom = circuit.FedFrom;

					// The static switch line lives in the UPS's own SwitchCircuit. The device read
					// from the file replaces that circuit's short-circuit device.
					if (upsSecProtectiveDeviceInCircuit != null)
					{
						upsInCircuit.SwitchCircuit.ReplaceInCircuit(upsInCircuit.SwitchCircuit.ShortCircuitCircuitProtectiveDevice, upsSecProtectiveDeviceInCircuit);
					}

					// The static switch cable replaces the switch circuit's primary cable. Without
					// one, that cable is removed and the anchor moves to the switch circuit's
					// short-circuit device.
					if (cableInCircuit[4] != null)
					{
						upsInCircuit.SwitchCircuit.ReplaceInCircuit(upsInCircuit.SwitchCircuit.PrimaryCable, cableInCircuit[4]);
						lastmountedElement = cableInCircuit[4];
					}
					else
					{
						upsInCircuit.SwitchCircuit.RemoveDeviceFromCircuit(upsInCircuit.SwitchCircuit.PrimaryCable);
						lastmountedElement = upsInCircuit.SwitchCircuit.ShortCircuitCircuitProtectiveDevice;
					}

					if (transformerInCircuit[2] != null)
					{
						if (transformerInCircuit[2].VectorGroup == VectorGroupEnum.none
							  && LiveConductorArrangement.Is3Line(circuit.CircuitTerminator.LiveConductorArrangement))
						{
							transformerInCircuit[2].VectorGroup = VectorGroupEnum.Dy11;
						}

						// Static switch components are inserted downstream of the anchor, unlike
						// the main chain, which is built upstream.
						upsInCircuit.SwitchCircuit.InsertDeviceDownstreamOfDevice(transformerInCircuit[2], lastmountedElement);
						lastmountedElement = transformerInCircuit[2];
					}

					if (cableInCircuit[5] != null)
					{
						upsInCircuit.SwitchCircuit.InsertDeviceDownstreamOfDevice(cableInCircuit[5], lastmountedElement);
					}
				}

				// With a UPS, the circuit function depends only on whether the UPS has an output
				// device: Overload if so, ShortCircuit otherwise.
				if (circuit.UpsInCircuit.OutputProtectiveDevice)
				{
					circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Overload;
				}
				else
				{
					circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
				}

			}


			// Bugfix aug-03, circuit collapse in operation generating protective device into circuit for generator
			// bugfixed nov 2016  - an generator can have c.c. with or without protection devices
			// changed 2019-04-03 applies only for generator

			if (circuit.CircuitTerminator is CircuitGenerator && circuit.ShortCircuitCircuitProtectiveDevice == null && circuit.OverloadCircuitProtectiveDevice == null)
			{
				// A generator circuit left with neither a short-circuit nor an overload device is
				// marked NoDevice, whatever function was set above.
				circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.NoDevice;
			}
		}
	}
}
