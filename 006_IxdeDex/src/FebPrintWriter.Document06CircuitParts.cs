/*
 * Writes the circuit sub-parts of the print XML: circuit terminations (distribution nodes, loads,
 * generators and spare circuits), cables, UPS units and transformers each become one child element
 * added under a caller-supplied parent node. The wrapper methods take a domain object and a ref
 * sub-part counter, increment the counter, pick out the values that apply to that object's runtime
 * type and pass them to a matching SaveToXml method. Those methods have long optional parameter
 * lists in which -1, "", false or null mean "not applicable". They create the element, attach it
 * to the parent and hand each field to SavePrintObjectToXml, rounding many numbers first. The
 * cable method takes plain values and uses the sub-part number it is given, with no increment.
 */
using System;
using MelmeVik;
using System.Xml.Linq;
using FebUtil.Entities;

namespace IxdeDex
{
    /// <summary>
    /// This class handles export of data into Print xml-document
    /// </summary>
    public partial class FebPrintWriter
    {

        /// <summary>
        /// Prints circuit termination into Print.XML doc
        /// </summary>
        public void XmlDocument06CircuitTerminator(CircuitDistributor distributor, FebCircuit circuit, CircuitTermination terminator, XElement parentNode, ref int circuitSubPartNumber)
        {
            // Increment the node number
            circuitSubPartNumber++;
            // -1 is the "no loop impedance" marker and stays in place unless every condition below
            // holds. SaveToXml checks for exactly -1 when it writes Zfor.
            double zloop = -1;
            // The loop impedance is exported only for the Swedish, UK or Finnish design bases, and
            // only when the feeding distributor has a TN earthing arrangement. For any other
            // design basis or earthing arrangement, Zfor is written as -1.
            if ((DesignBasis.IsSweden(terminator.DesignBasis) ||
                DesignBasis.IsUK(terminator.DesignBasis) ||
                DesignBasis.IsFinland(terminator.DesignBasis)) &&
                (EarthingArrangement.IsTN(distributor.EarthingArrangement)))
            {
                // A UPS either upstream in the calculation object or inside this circuit also
                // suppresses the value. When both are null, the total loop impedance from the
                // shared PlantView.FebCalcObject is rounded to four decimals, so 523.45678 becomes
                // 523.4568.
                if ((PlantView.FebCalcObject.m_UpsUpstream == null) && (circuit.UpsInCircuit == null))
                    zloop = Math.Round(PlantView.FebCalcObject.GetLoopImpedanceTotal(), 4);
            }

            // The type tests are tried in order and only the first match writes an element. The
            // CircuitDistributor branch comes first and holds its own checks for
            // CircuitBusbarTrunking, JunctionBox and BranchNode, because those are handled as
            // distributors here: each is cast to CircuitDistributor inside that branch.
            if (terminator is CircuitDistributor)
            {
                // Four slots hold L1, L2, L3 and N in that order. Each slot is the magnitude of
                // the matching aggregated load current, so SaveToXml's SumLoadCurrentL1..N get
                // plain non-negative numbers.
                double[] aggregatedLoadCurrent = new double[4];
                for (int cnt1 = 0; cnt1 < 4; cnt1++)
                    aggregatedLoadCurrent[cnt1] = ((CircuitDistributor)terminator).AggregatedLoadCurrents[cnt1].Magnitude;
                // Only three slots (L1 to L3) are used, because no neutral value is taken for
                // protective device ratings. The array stays all zeros unless the terminator is a
                // BranchNode.
                double[] sumCircuitBreakerInRatedCurrent = new double[3];
                if (terminator is BranchNode)
                {
                    // Only a BranchNode supplies downstream protective device rated-current sums;
                    // its indices 0 to 2 are copied per phase.
                    for (int cnt1 = 0; cnt1 < 3; cnt1++)
                        sumCircuitBreakerInRatedCurrent[cnt1] = ((BranchNode)terminator).SumRatedInProtectiveDeviceDownstream[cnt1];
                }
                // Conductors missing from the live conductor arrangement are overwritten with -1,
                // so the output marks them as absent rather than as zero current. For example, an
                // arrangement with L1 and N but no L2 or L3 leaves slots 1 and 2 at -1.
                if (!LiveConductorArrangement.IsWithL1(terminator.LiveConductorArrangement))
                {
                    // The same index is cleared in both arrays, so phase slots in the load current
                    // array and the protective device array always agree.
                    aggregatedLoadCurrent[0] = -1;
                    sumCircuitBreakerInRatedCurrent[0] = -1;
                }
                // Phase L2 is handled the same way at index 1 in both arrays.
                if (!LiveConductorArrangement.IsWithL2(terminator.LiveConductorArrangement))
                {
                    aggregatedLoadCurrent[1] = -1;
                    sumCircuitBreakerInRatedCurrent[1] = -1;
                }
                // Phase L3 is handled the same way at index 2 in both arrays.
                if (!LiveConductorArrangement.IsWithL3(terminator.LiveConductorArrangement))
                {
                    aggregatedLoadCurrent[2] = -1;
                    sumCircuitBreakerInRatedCurrent[2] = -1;
                }
                // Only the load current array has a neutral slot, so only it is cleared when N is
                // absent.
                if (!LiveConductorArrangement.IsWithN(terminator.LiveConductorArrangement))
                    aggregatedLoadCurrent[3] = -1;
                // For non-branch distributors the protective device array is dropped after the
                // masking, so SaveToXml writes -1 for all three of its sum elements.
                if (!(terminator is BranchNode))
                    sumCircuitBreakerInRatedCurrent = null;
                // Busbar trunking is tested before JunctionBox and before the generic distributor
                // case, so it gets its own busbar fields.
                if (terminator is CircuitBusbarTrunking)
                {
                    // The type string stays empty when no trunking product is selected.
                    string strBusbarTrunking = "";
                    // Manufacturer and trunking id are joined with no separator, so manufacturer
                    // "ABC" and id "123" give "ABC123".
                    if (((CircuitBusbarTrunking)terminator).BtsUsed != null)
                        strBusbarTrunking = ((CircuitBusbarTrunking)terminator).BtsUsed.Manufacturer + ((CircuitBusbarTrunking)terminator).BtsUsed.BtsUsed.BusbarTrunkingId;

                    // Arguments bind to SaveToXml's optional parameters by position. The earthing
                    // arrangement text lands in DistributionBoardType and the distribution board
                    // operation enum is cast to int. The protective device sums are passed as
                    // null, so this row writes -1 for them even for a branch node. The groups of
                    // six and four -1s fill the motor, conductor, distributed-load, branch-length
                    // and light-start slots. The busbar values come after them, so adding or
                    // reordering SaveToXml parameters shifts every one of these positions.
                    XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, -1, -1, false,
                         EarthingArrangement.ToText(((CircuitDistributor)terminator).EarthingArrangement),
                         ((CircuitDistributor)terminator).IncomingCircuitId,
                         (int)((CircuitDistributor)terminator).DistributionBoardOperation,
                        ((CircuitDistributor)terminator).AmbientTemperature,
                        ((CircuitDistributor)terminator).Losses,
                        aggregatedLoadCurrent,
                        null,
                        -1,
                        -1, -1, -1, -1, -1, -1,
                        -1, -1, -1, -1,
                        strBusbarTrunking,
                         ((CircuitBusbarTrunking)terminator).EndPointFeeding,
                        ((CircuitBusbarTrunking)terminator).Length,
                        ((CircuitBusbarTrunking)terminator).LengthToLeft,
                        ((CircuitBusbarTrunking)terminator).NoOfTapOffs);
                }
                else if (terminator is JunctionBox)
                {
                    // Both factors stay at -1 unless the junction box usage qualifies below.
                    double utilFactor = -1, divFactor = -1;
                    // Utilisation and diversity factors are exported only for the SocketOutlet and
                    // JunctionBox usages. Every other usage keeps -1 for both.
                    if ((((JunctionBox)terminator).JunctionBoxUsage == JunctionBoxLoadTypeEnum.SocketOutlet) ||
                        (((JunctionBox)terminator).JunctionBoxUsage == JunctionBoxLoadTypeEnum.JunctionBox) ||
                        (((JunctionBox)terminator).JunctionBoxUsage == JunctionBoxLoadTypeEnum.JunctionBox))
                    {
                        // Both factors are read from the terminator's CircuitTermination
                        // properties, not from JunctionBox-specific members.
                        utilFactor = terminator.UtilizationFactor;
                        divFactor = terminator.DiversityFactor;
                    }
                    // The junction box usage enum, cast to int, goes into the ConnectionNodeType
                    // slot. Unlike busbar trunking, the protective device array is passed through,
                    // so a junction box that is also a BranchNode exports its sums.
                    XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, utilFactor, divFactor, false,
                        EarthingArrangement.ToText(((CircuitDistributor)terminator).EarthingArrangement),
                        ((CircuitDistributor)terminator).IncomingCircuitId,
                        (int)((CircuitDistributor)terminator).DistributionBoardOperation,
                        ((CircuitDistributor)terminator).AmbientTemperature,
                        ((CircuitDistributor)terminator).Losses,
                        aggregatedLoadCurrent,
                        sumCircuitBreakerInRatedCurrent,
                        (int)((JunctionBox)terminator).JunctionBoxUsage, -1, -1, -1, -1, -1, -1,
                        -1, -1, -1);
                }
                else
                {
                    // Any other distributor exports only the common distributor fields, the
                    // phase-masked load currents and, for a branch node, the protective device
                    // sums. Every type-specific slot gets -1.
                    XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, -1, -1, false,
                        EarthingArrangement.ToText(((CircuitDistributor)terminator).EarthingArrangement),
                        ((CircuitDistributor)terminator).IncomingCircuitId,
                        (int)((CircuitDistributor)terminator).DistributionBoardOperation,
                        ((CircuitDistributor)terminator).AmbientTemperature,
                        ((CircuitDistributor)terminator).Losses,
                        aggregatedLoadCurrent,
                        sumCircuitBreakerInRatedCurrent,
                        -1, -1, -1, -1, -1, -1,
                        -1, -1, -1, -1, -1);
                }
            }
            else if (terminator is CircuitMotorLoad)
            {
                // Motor loads fill utilisation, diversity and stationary flag from the terminator.
                // The four motor slots come right after the -1 for ConnectionNodeType, in the
                // order efficiency, start current ratio, starting time and Te time. The
                // distributor fields get "" or -1, and both current arrays get null, so SaveToXml
                // writes -1 for every sum element.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, terminator.UtilizationFactor, terminator.DiversityFactor, terminator.StationaryEquipment,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    null,
                    null,
                    -1,
                    ((CircuitMotorLoad)terminator).Efficiency,
                    ((CircuitMotorLoad)terminator).StartCurrentRatio,
                    ((CircuitMotorLoad)terminator).StartingTime,
                    ((CircuitMotorLoad)terminator).TeTime);
            }
            else if (terminator is CircuitFixedLoad)
            {
                // For fixed loads, the fixed load type enum, cast to int, goes into the
                // ConnectionNodeType slot. Every later parameter keeps its default of -1, "" or
                // false.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, terminator.UtilizationFactor, terminator.DiversityFactor, terminator.StationaryEquipment,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    null,
                    null,
                    (int)((CircuitFixedLoad)terminator).FixedLoadType);
            }
            else if (terminator is CircuitVariableLoad)
            {
                // Variable loads export only the common fields plus utilisation, diversity and
                // stationary flag; everything after the current arrays takes its default.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, terminator.UtilizationFactor, terminator.DiversityFactor, terminator.StationaryEquipment,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    null,
                    null);
            }
            else if (terminator is CircuitDistributedLoad)
            {
                // This builds four slots for L1, L2, L3 and N from the magnitudes of the circuit's
                // total load currents. They are then masked to -1 the same way as a distributor's
                // aggregated currents.
                double[] totalCircuitLoadCurrent = new double[4];
                for (int cnt1 = 0; cnt1 < 4; cnt1++)
                    totalCircuitLoadCurrent[cnt1] = ((CircuitDistributedLoad)terminator).TotalCircuitLoadCurrents[cnt1].Magnitude;
                // A conductor that is not in the arrangement gets -1 instead of its computed
                // magnitude.
                if (!LiveConductorArrangement.IsWithL1(terminator.LiveConductorArrangement))
                    totalCircuitLoadCurrent[0] = -1;
                if (!LiveConductorArrangement.IsWithL2(terminator.LiveConductorArrangement))
                    totalCircuitLoadCurrent[1] = -1;
                if (!LiveConductorArrangement.IsWithL3(terminator.LiveConductorArrangement))
                    totalCircuitLoadCurrent[2] = -1;
                if (!LiveConductorArrangement.IsWithN(terminator.LiveConductorArrangement))
                    totalCircuitLoadCurrent[3] = -1;
                // The total currents go into the sumLoadCurrent slot, so they appear under
                // SumLoadCurrentL1..N. After one -1 for ConnectionNodeType, four motor -1s and one
                // -1 for conductor count, the number of loads, the distance to the first load, the
                // intermediate distance and the branching length fill the four distributed-load
                // parameters. Utilisation and diversity are -1 for this type.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, -1, -1, false,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    totalCircuitLoadCurrent,
                    null,
                    -1,
                    -1,
                    -1, -1, -1,
                    -1,
                    ((CircuitDistributedLoad)terminator).NoOfLoads,
                    ((CircuitDistributedLoad)terminator).DistanceToFirstLoad,
                    ((CircuitDistributedLoad)terminator).IntermediateLoadDistance,
                    ((CircuitDistributedLoad)terminator).BranchingLength);
            }
            else if (terminator is CircuitRingLoad)
            {
                // Ring loads pass utilisation and diversity but always false for stationary
                // equipment, whatever the terminator holds.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, terminator.UtilizationFactor, terminator.DiversityFactor, false,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    null,
                    null);
            }
            else if (terminator is CircuitControlLoad)
            {
                // The control load's core count goes into the LoadNumberOfConductors slot.
                // SaveToXml writes -1 for NumberOfLiveConductors for this type, so its conductor
                // count appears only here.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, zloop, -1, -1, false,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    null,
                    null,
                    -1,
                    -1,
                    -1, -1, -1,
                    ((CircuitControlLoad)terminator).NoOfCores);
            }
            else if (terminator is CircuitGenerator)
            {
                // Generators always pass -1 for zloop, even when a loop impedance was computed
                // above, so Zfor is -1 for them. Twenty-one positional defaults come before the
                // thirteen generator values, which start at the rated current. The voltage
                // regulator flag is not stored; it is derived as true when the regulator end
                // current is above zero. For example, an end current of 0 gives false, while the
                // current itself is still written.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, -1, -1, -1, false,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    null,
                    null,
                    -1,
                    -1,
                    -1, -1, -1,
                    -1, -1, -1, -1, -1, -1, "", false, -1, -1, -1,
                     ((CircuitGenerator)terminator).In, //GeneratorRatedCurrent
                     ((CircuitGenerator)terminator).XdSubTransient, //GeneratorSubTransientReactance
                     ((CircuitGenerator)terminator).XdTransient, //GeneratorTransientReactance
                     ((CircuitGenerator)terminator).Xd, //GeneratorReactance
                     ((CircuitGenerator)terminator).Ra, //GeneratorStatorResistance
                    ((CircuitGenerator)terminator).TdSubTransient, //GeneratorSubTransientTimeConstant
                     ((CircuitGenerator)terminator).TdTransient, //GeneratorTransientTimeConstant
                     ((CircuitGenerator)terminator).X2, //GeneratorX2
                     ((CircuitGenerator)terminator).X0, //GeneratorX0
                     ((CircuitGenerator)terminator).VoltageRegulatorEndCurrent > 0, //GeneratorVoltageRegulator
                     ((CircuitGenerator)terminator).VoltageRegulatorEndCurrent, //GeneratorCurrentAtFullOpening
                     ((CircuitGenerator)terminator).VoltageRegulatorStartTime, //GeneratorTimeStartRegulator
                     ((CircuitGenerator)terminator).VoltageRegulatorEndTime //GenTimeFullOpening
                     ) ;
            }
            else if (terminator is CircuitSpareCircuit)
            {
                // Spare circuits also ignore the computed loop impedance and export only the
                // common terminator fields, with -1 or empty values everywhere else.
                XmlDocument06CircuitTerminatorSaveToXml(terminator, parentNode, circuitSubPartNumber, -1, -1, -1, false,
                    "",
                    "",
                    -1,
                    -1,
                    -1,
                    null,
                    null,
                    -1,
                    -1,
                    -1, -1, -1,
                    -1);
            }
        }

        /// <summary>
        /// Prints Load node into Print.XML doc
        /// </summary>
        public void XmlDocument06CircuitTerminatorSaveToXml(CircuitTermination terminator, XElement parentNode, int circuitSubPartNumber,
            double zloop = -1, double utilisationfactor = -1, double diversityfactor = -1, bool stationaryEquipment = false,
            string distributionBoardType = "", string incomingFeederCircuitId = "", int distributionBoardSkilledOperated = -1, double distributionBoardTemperature = -1, double downstreamLosses = -1, double[] sumLoadCurrent = null, double[] sumRatedCurrentOverloadProtectiveDevice = null,
            int connectionNodeType = -1,
            double motorRatedEfficiency = -1, double motorStartCurrentRatio = -1, double motorStartingTime = -1, double motorTeTime = -1,
            int numberOfConductors = -1, int numberOfDistributedLoadNodes = -1,
            double lengthToFirstBranchNode = -1, double lengthBetweenNBranches = -1, double lengthBranch = -1,
            double lightStartCurrent = -1,
            string busbarTrunkingManufacturerType = "", bool busbarTrunkingEndPointgFeeding = false, double busbarTrunkingLength = -1, double busbarTrunkingLengthToLeft = -1, int busbarTrunkingNumberOfTapOffs = -1,
           double generatorRatedCurrent = -1, double generatorSubTransientReactance = -1, double generatorTransientReactance = -1, // Generator
           double generatorReactance = -1, double generatorStatorResistance = -1, double generatorSubTransientTimeConstant = -1,
           double generatorTransientTimeConstant = -1, double generatorX2 = -1, double generatorX0 = -1, bool generatorVoltageRegulator = false,
           double generatorCurrentAtFullOpening = -1, double generatorTimeStartRegulator = -1, double generatorTimeFullOpening = -1
            )
        {
            // One CircuitLoad element is created per call and attached to the parent before it is
            // filled, so each call adds exactly one child.
            XElement loadNode = new XElement("CircuitLoad");
            parentNode.Add(loadNode);
            // The sub-part number is written as given; the calling wrapper has already incremented
            // it.
            SavePrintObjectToXml(loadNode, circuitSubPartNumber, "CircuitSubPartNumber");
            SavePrintObjectToXml(loadNode, terminator.ReferenceDesignation, "LoadReferenceDesignation");
            SavePrintObjectToXml(loadNode, terminator.Description, "LoadDescription");
            SavePrintObjectToXml(loadNode, (int)terminator.CircuitTerminationType, "CircuitLoadType");
            SavePrintObjectToXml(loadNode, stationaryEquipment, "StationaryEquipment");
            SavePrintObjectToXml(loadNode, LiveConductorArrangement.ToText(terminator.LiveConductorArrangement), "LiveConductorArrangement");
            // A control load writes -1 as its live conductor count; every other type writes the
            // terminator's line conductor count.
            if (terminator is CircuitControlLoad)
                SavePrintObjectToXml(loadNode, -1, "NumberOfLiveConductors");
            else
                SavePrintObjectToXml(loadNode, terminator.NoOfLineConductors, "NumberOfLiveConductors");
            // Terminator ratings are rounded before writing: voltage to one decimal, and current,
            // powers and power factor to two.
            SavePrintObjectToXml(loadNode, Math.Round(terminator.Un, 1), "LoadNominalVoltage");
            SavePrintObjectToXml(loadNode, Math.Round(terminator.Ib, 2), "LoadRatedCurrent");
            SavePrintObjectToXml(loadNode, Math.Round(terminator.Pn, 2), "LoadRatedPower");
            SavePrintObjectToXml(loadNode, Math.Round(terminator.Sn, 2), "LoadRatedTotalPower");
            SavePrintObjectToXml(loadNode, Math.Round(terminator.CosPhi, 2), "LoadPowerFactor");
            // Math.Round leaves -1 unchanged, so the "not applicable" marker passes through the
            // rounded fields intact.
            SavePrintObjectToXml(loadNode, Math.Round(utilisationfactor, 2), "LoadUtilisationFactor");
            SavePrintObjectToXml(loadNode, Math.Round(diversityfactor, 2), "LoadDiversityFactor");
            SavePrintObjectToXml(loadNode, distributionBoardType, "DistributionBoardType");
            SavePrintObjectToXml(loadNode, incomingFeederCircuitId, "IncomingFeederCircuitId");
            SavePrintObjectToXml(loadNode, distributionBoardSkilledOperated, "DistributionBoardSkilledOperated");
            SavePrintObjectToXml(loadNode, distributionBoardTemperature, "DistributionBoardTemperature");
            // The losses value is divided by 1000 and rounded to three decimals, so 1234.5 becomes
            // 1.235 (1.2345 rounded to three places).
            SavePrintObjectToXml(loadNode, Math.Round(downstreamLosses / 1000, 3), "DownstreamLosses");
            SavePrintObjectToXml(loadNode, connectionNodeType, "ConnectionNodeType");
            SavePrintObjectToXml(loadNode, Math.Round(motorRatedEfficiency, 2), "MotorRatedEfficiency");
            SavePrintObjectToXml(loadNode, Math.Round(motorStartCurrentRatio, 2), "MotorStartCurrentRatio");
            SavePrintObjectToXml(loadNode, Math.Round(motorStartingTime, 1), "MotorStartingTime");
            SavePrintObjectToXml(loadNode, Math.Round(motorTeTime, 1), "MotorTeTime");
            // Integer fields such as conductor count and distributed-load node count are written
            // without rounding.
            SavePrintObjectToXml(loadNode, numberOfConductors, "LoadNumberOfConductors");
            SavePrintObjectToXml(loadNode, numberOfDistributedLoadNodes, "NumberOfDistributedLoadNodes");
            SavePrintObjectToXml(loadNode, Math.Round(lengthToFirstBranchNode, 2), "CableLengthToFirstBranch");
            SavePrintObjectToXml(loadNode, Math.Round(lengthBetweenNBranches, 2), "CableLengthBetweenBranches");
            SavePrintObjectToXml(loadNode, Math.Round(lengthBranch, 2), "CableLengthBranch");
            SavePrintObjectToXml(loadNode, Math.Round(lightStartCurrent, 2), "LightStartCurrent");
            // The -1 marker is tested before scaling, because dividing it by 1000 would write
            // -0.001 instead of -1. Any other value is divided by 1000 and rounded to four
            // decimals, so 523.4568 becomes 0.5235.
            if (zloop == -1)
                SavePrintObjectToXml(loadNode, zloop, "Zfor");
            else
                SavePrintObjectToXml(loadNode, Math.Round(zloop / 1000, 4), "Zfor");
            SavePrintObjectToXml(loadNode, busbarTrunkingManufacturerType, "BusbarTrunkingManufacturerType");
            SavePrintObjectToXml(loadNode, busbarTrunkingEndPointgFeeding, "BusbarTrunkingEndPointFeeding");
            SavePrintObjectToXml(loadNode, Math.Round(busbarTrunkingLength, 2), "BusbarTrunkingLength");
            SavePrintObjectToXml(loadNode, Math.Round(busbarTrunkingLengthToLeft, 2), "BusbarTrunkingLengthToLeft");
            SavePrintObjectToXml(loadNode, busbarTrunkingNumberOfTapOffs, "BusbarTrunkingNumberOfTapOffs");
            SavePrintObjectToXml(loadNode, Math.Round(generatorRatedCurrent, 2), "GeneratorRatedCurrent");
            SavePrintObjectToXml(loadNode, Math.Round(generatorSubTransientReactance, 2), "GeneratorSubTransientReactance");
            SavePrintObjectToXml(loadNode, Math.Round(generatorTransientReactance, 2), "GeneratorTransientReactance");
            SavePrintObjectToXml(loadNode, Math.Round(generatorReactance, 2), "GeneratorReactance");
            // Stator resistance keeps five decimals, while the other generator values keep two.
            SavePrintObjectToXml(loadNode, Math.Round(generatorStatorResistance, 5), "GeneratorStatorResistance");
            SavePrintObjectToXml(loadNode, Math.Round(generatorSubTransientTimeConstant, 2), "GeneratorSubTransientTimeConstant");
            SavePrintObjectToXml(loadNode, Math.Round(generatorTransientTimeConstant, 2), "GeneratorTransientTimeConstant");
            SavePrintObjectToXml(loadNode, Math.Round(generatorX2, 2), "GeneratorX2");
            SavePrintObjectToXml(loadNode, Math.Round(generatorX0, 2), "GeneratorX0");
            SavePrintObjectToXml(loadNode, generatorVoltageRegulator, "GeneratorVoltageRegulator");
            SavePrintObjectToXml(loadNode, Math.Round(generatorCurrentAtFullOpening, 2), "GeneratorCurrentAtFullOpening");
            // Both regulator timing values keep three decimals.
            SavePrintObjectToXml(loadNode, Math.Round(generatorTimeStartRegulator, 3), "GeneratorTimeStartRegulator");
            SavePrintObjectToXml(loadNode, Math.Round(generatorTimeFullOpening, 3), "GeneratorTimeFullOpening");
            // A null current array writes -1.0 for all four conductors. When the array is present,
            // each slot is rounded to two decimals, and slots already set to -1 stay -1.
            if (sumLoadCurrent != null)
            {
                SavePrintObjectToXml(loadNode, Math.Round(sumLoadCurrent[0], 2), "SumLoadCurrentL1");
                SavePrintObjectToXml(loadNode, Math.Round(sumLoadCurrent[1], 2), "SumLoadCurrentL2");
                SavePrintObjectToXml(loadNode, Math.Round(sumLoadCurrent[2], 2), "SumLoadCurrentL3");
                SavePrintObjectToXml(loadNode, Math.Round(sumLoadCurrent[3], 2), "SumLoadCurrentN");
            }
            else
            {
                // The literal -1.0 is a double, matching the type of the rounded values written in
                // the other branch.
                SavePrintObjectToXml(loadNode, -1.0, "SumLoadCurrentL1");
                SavePrintObjectToXml(loadNode, -1.0, "SumLoadCurrentL2");
                SavePrintObjectToXml(loadNode, -1.0, "SumLoadCurrentL3");
                SavePrintObjectToXml(loadNode, -1.0, "SumLoadCurrentN");
            }
            // This is the same null handling for the three protective device sums. A present array
            // must have at least three entries, and slot 3 is never read.
            if (sumRatedCurrentOverloadProtectiveDevice != null)
            {
                SavePrintObjectToXml(loadNode, Math.Round(sumRatedCurrentOverloadProtectiveDevice[0], 2), "SumRatedCurrentOverloadProtectiveDeviceL1");
                SavePrintObjectToXml(loadNode, Math.Round(sumRatedCurrentOverloadProtectiveDevice[1], 2), "SumRatedCurrentOverloadProtectiveDeviceL2");
                SavePrintObjectToXml(loadNode, Math.Round(sumRatedCurrentOverloadProtectiveDevice[2], 2), "SumRatedCurrentOverloadProtectiveDeviceL3");
            }
            else
            {
                SavePrintObjectToXml(loadNode, -1.0, "SumRatedCurrentOverloadProtectiveDeviceL1");
                SavePrintObjectToXml(loadNode, -1.0, "SumRatedCurrentOverloadProtectiveDeviceL2");
                SavePrintObjectToXml(loadNode, -1.0, "SumRatedCurrentOverloadProtectiveDeviceL3");
            }
        }

        /// <summary>
        /// Prints cable node into Print.XML doc
        /// </summary>
        public void XmlDocument06CircuitCableSaveToXml(XElement parentNode, int circuitSubPartNumber = -1, int nameCode = -1, int circuitCableLocation = -1, string referenceDesignation = "", string cableTypeDescription = "",
             double circuitLoadCurrent = -1, double cableLength = -1, double cableAmbientTemperature = -1, double cableUserCorrectionFactor = -1, string cableReferenceInstallationMethod = "",
            int cableReferenceInstallationMethodSub = -1, int cableNumberOfParallellCircuits = -1, double cableCurrentCarryingCapacity = -1, double fullCableCurrentCarryingCapacity = -1,
            double cablePowerLossTotal = -1, double cablePowerLossSpecific = -1, double cableTotalLength = -1)
        {
            // One CircuitCable element is added per call. Unlike the load and UPS writers, no
            // value is rounded here, so callers must round beforehand.
            XElement cableNode = new XElement("CircuitCable");
            parentNode.Add(cableNode);
            // The sub-part number is written as given and the default is -1. Nothing here
            // increments it, so callers that number cables themselves must keep it in step with
            // the ref counter used by the terminator, UPS and transformer wrappers.
            SavePrintObjectToXml(cableNode, circuitSubPartNumber, "CircuitSubPartNumber");
            SavePrintObjectToXml(cableNode, nameCode, "NameCode");
            SavePrintObjectToXml(cableNode, circuitCableLocation, "CircuitCableLocation");
            SavePrintObjectToXml(cableNode, referenceDesignation, "CableReferenceDesignation");
            SavePrintObjectToXml(cableNode, cableTypeDescription, "CableTypeDescription");
            SavePrintObjectToXml(cableNode, circuitLoadCurrent, "CableLoadCurrent");
            SavePrintObjectToXml(cableNode, cableLength, "CableLength");

            SavePrintObjectToXml(cableNode, cableAmbientTemperature, "CableAmbientTemperature");
            SavePrintObjectToXml(cableNode, cableUserCorrectionFactor, "CableCorrectionFactorUserSpecified");
            SavePrintObjectToXml(cableNode, cableReferenceInstallationMethod, "CableReferenceInstallationMethod");
            SavePrintObjectToXml(cableNode, cableReferenceInstallationMethodSub, "CableReferenceInstallationMethodSub");
            SavePrintObjectToXml(cableNode, cableNumberOfParallellCircuits, "CableNumberOfParallellCircuits");
            SavePrintObjectToXml(cableNode, cableCurrentCarryingCapacity, "CableCurrentCarryingCapacity");
            SavePrintObjectToXml(cableNode, fullCableCurrentCarryingCapacity, "FullCableCurrentCarryingCapacity");
            SavePrintObjectToXml(cableNode, cablePowerLossTotal, "CablePowerLossTotal");
            SavePrintObjectToXml(cableNode, cablePowerLossSpecific, "CablePowerLossSpecific");
            SavePrintObjectToXml(cableNode, cableTotalLength, "CableTotalLength");
        }

        /// <summary>
        /// Prints UPS into Print.XML doc
        /// </summary>
        public void XmlDocument06CircuitUps(CircuitUps ups, XElement parentNode, ref int circuitSubPartNumber)
        {
            // Increment the node number
            circuitSubPartNumber++;
            // Arguments bind by position. The UPS switch circuit id fills the sixth parameter, the
            // static switch feeder circuit id, and the three static switch flags come last in the
            // order switch present, separate feeder, internally protected.
            XmlDocument06CircuitUpsSaveToXml(parentNode, circuitSubPartNumber, ups.ReferenceDesignation, ups.Manufacturer, ups.TypeDesignation, ups.SwitchCircuitId,
            ups.Sn, ups.CosPhi, ups.UnPrimary, ups.UnSecondary, ups.InPrimary, ups.InSecondary,
            ups.ShortTimeI, ups.ShortTimeTime, ups.LongTimeI, ups.LongTimeTime, ups.ThermalOverloadLimit, ups.StaticSwitchMaxI2t,
            ups.StaticSwitch, ups.SeparateFeederStaticSwitch, ups.StaticSwitchInternalProtected);
        }

        /// <summary>
        /// Prints UPS node into Print.XML doc
        /// </summary>
        public void XmlDocument06CircuitUpsSaveToXml(XElement parentNode, int circuitSubPartNumber = -1, string referenceDesignation = "", string manufacturer = "",
            string typeDesignation = "", string staticSwitchFeederCircuitId = "", double sn = -1, double cosphi = -1, double unPrimary = -1, double unSecondary = -1, double inPrimary = -1,
            double inSecondary = -1, double shortTimeI = -1, double shortTimeTime = -1, double longTimeI = -1, double longTimeTime = -1,
            double thermalOverloadLimit = -1, double i2tStaticSwitch = -1, bool staticSwitch = false, bool staticSwitchSeparateFeeder = false, bool staticSwitchInternalProtected = false)
        {
            // One CircuitUPS element is added per call. Electrical ratings are rounded below,
            // while the two time values are written unrounded.
            XElement loadNode = new XElement("CircuitUPS");
            parentNode.Add(loadNode);
            SavePrintObjectToXml(loadNode, circuitSubPartNumber, "CircuitSubPartNumber");
            SavePrintObjectToXml(loadNode, referenceDesignation, "UpsReferenceDesignation");
            SavePrintObjectToXml(loadNode, manufacturer, "UpsManufacturer");
            SavePrintObjectToXml(loadNode, typeDesignation, "UpsTypeDesignation");

            SavePrintObjectToXml(loadNode, Math.Round(sn, 2), "UpsRatedTotalPower");
            SavePrintObjectToXml(loadNode, Math.Round(cosphi, 2), "UpsRatedPowerFactor");
            SavePrintObjectToXml(loadNode, Math.Round(unPrimary, 2), "UpsRatedVoltagePrimary");
            SavePrintObjectToXml(loadNode, Math.Round(unSecondary, 1), "UpsRatedVoltageSecondary");
            SavePrintObjectToXml(loadNode, Math.Round(inPrimary, 1), "UpsRatedCurrentPrimary");
            SavePrintObjectToXml(loadNode, Math.Round(inSecondary, 1), "UpsRatedCurrentSecondary");
            // The short-time current goes to the instantaneous current element and the long-time
            // current goes to the short-time current element, each paired with its own time value.
            SavePrintObjectToXml(loadNode, Math.Round(shortTimeI, 1), "UpsShortCircuitInstantaneousCurrent");
            SavePrintObjectToXml(loadNode, shortTimeTime, "UpsShortCircuitInstantaneousTime");
            SavePrintObjectToXml(loadNode, Math.Round(longTimeI, 1), "UpsShortCircuitShortTimeCurrent");
            SavePrintObjectToXml(loadNode, longTimeTime, "UpsShortCircuitShortTimeTime");
            SavePrintObjectToXml(loadNode, Math.Round(thermalOverloadLimit, 1), "UpsThermalOverloadLimit");
            // Separate feeder is written as true only when a static switch exists and is also
            // marked as separately fed. A separate-feeder flag without a static switch gives
            // false.
            SavePrintObjectToXml(loadNode, staticSwitch & staticSwitchSeparateFeeder, "UpsStaticSwitchSeparateFeeder");
            SavePrintObjectToXml(loadNode, staticSwitchFeederCircuitId, "UpsStaticSwitchFeederCircuitId");
            // The I2t limit, rounded to whole units, is exported only for a static switch that is
            // not internally protected. In every other case it is written as -1.0.
            if (staticSwitch && !staticSwitchInternalProtected)
                SavePrintObjectToXml(loadNode, Math.Round(i2tStaticSwitch, 0), "UpsStaticSwitchI2t");
            else
                SavePrintObjectToXml(loadNode, -1.0, "UpsStaticSwitchI2t");

        }
        /// <summary>
        /// Prints transformer into Print.XML doc
        /// </summary>
        public void XmlDocument06CircuitTransformer(CircuitTransformer transformer, RenroLin.NameCodeEnum nameCode, XElement parentNode, ref int circuitSubPartNumber)
        {
            // Increment the node number
            circuitSubPartNumber++;
            // The name code passes straight through. The zero-sequence impedance is computed by
            // calling ZZeroSequence(true) twice, once for the real part and once for the imaginary
            // part.
            XmlDocument06CircuitTransformerSaveToXml(parentNode, circuitSubPartNumber, nameCode, transformer.ReferenceDesignation, transformer.VectorGroup, transformer.Sn, transformer.UnPrimary, transformer.UnSecondary,
                transformer.Ek, transformer.Er, transformer.Ex, transformer.U0r, transformer.U0x, transformer.ZZeroSequence(true).Real, transformer.ZZeroSequence(true).Imaginary);
        }
    }
}
