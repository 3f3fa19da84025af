/*
 * Computes power losses in a circuit's cables, UPS and transformers, collects the protective
 * devices on the path from a circuit up towards the supply for discrimination checks and evaluates
 * each device pair, and prepares fault-current work by checking input data and deriving time
 * constants. FindLossesInCircuit moves the terminator's load current upstream through UPS output,
 * secondary cable, transformer and primary cable. At each element it adds I²R losses and writes
 * that element's Losses. It can recurse through FindLossesDownstreamDistributor into feeding
 * distributors. FindDiscriminationDevices gets an upstream-first device list from
 * FindDiscriminationUpstreamDevices, letters the devices and pairs them, and
 * FindDiscriminationLimit fills in each pair's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using MelmeVik;
using FebGui.WinForms;
using FebGui;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;

namespace RenroLin
    {
    public partial class RenroLinClass
        {
        #region Losses

        /// <summary>
        /// Calculates losses in all cables, transformers and UPS in circuit
        /// </summary>
        /// <param name="circuit"></param>
        /// <returns></returns>
        public double FindLossesInCircuit(FebCircuit circuit, bool continueDownstream = false)
            {
            CircuitTermination circTerm = circuit.CircuitTerminator;
            CircuitCable cable;
            CircuitTransformer transformer;
            // Per-conductor load currents indexed 0..3 as L1, L2, L3 and N; entries for conductors
            // missing from the arrangement stay zero.
            double[] iLoad = new double[4];
            double losses = 0;

            if (circTerm is CircuitDistributedLoad) //Circuit with distributed load is specific case
                {
                losses = LossesInDictributedLoadCables(circuit);
                return losses;
                }

            if (circTerm is CircuitSpareCircuit) //Spare circuit has no losses
                {
                return 0;
                }

            double sensitivity;

            for (int i = 0; i < iLoad.Length; i++)
                iLoad[i] = 0;

            // Each present line conductor carries UtilizationFactor * Ib, e.g. Ib = 10 A and
            // factor 0.8 give 8 A in each present conductor.
            if (LiveConductorArrangement.IsWithL1(circuit.LiveConductorArrangement))
                {
                iLoad[0] = circTerm.UtilizationFactor * circTerm.Ib;
                }

            if (LiveConductorArrangement.IsWithL2(circuit.LiveConductorArrangement))
                {
                iLoad[1] = circTerm.UtilizationFactor * circTerm.Ib;
                }

            if (LiveConductorArrangement.IsWithL3(circuit.LiveConductorArrangement))
                {
                iLoad[2] = circTerm.UtilizationFactor * circTerm.Ib;
                }

            // The neutral carries load current only when the arrangement is not three-line; with
            // all three lines the neutral entry stays 0, while L1_N gets the same 8 A in N as in
            // L1.
            if (LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement)
                && !LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement))
                {
                iLoad[3] = circTerm.UtilizationFactor * circTerm.Ib;
                }

            //Take into account UPS through current
            if (circuit.UpsInCircuit != null)
                {
                // UPS elements are taken from the load side outward: output secondary cable,
                // output transformer, output primary cable. The currents are then adjusted for the
                // UPS input before the circuit's own cables and transformer are added.
                cable = circuit.UpsOutputSecondaryCable;
                losses += LossesInCircuitCable(cable, iLoad);
                if (cable != null) {

                                        transformer = circuit.UpsOutputTransformer;
                    for (int i = 0; i < 4; i++)
                        iLoad[i] = iLoad[i] * transformer.TransformerRatio();
                    // Losses = Er * Un² / (100 * 1000 * Sn) * ΣI². For example, Er = 1, UnPrimary
                    // = 400 and Sn = 1000 give a factor of 0.0016. With 100 A in three lines this
                    // is 0.0016 * 30000 = 48.
                    sensitivity = transformer.Er * transformer.UnPrimary * transformer.UnPrimary / (100 * 1000 * transformer.Sn);
                    // Reset before accumulating so that repeated calculations do not add to a
                    // previous value.
                    transformer.Losses = 0;
                    foreach (var il in iLoad)
                        {
                        transformer.Losses += sensitivity * il * il;
                        }
                    losses += transformer.Losses;
                    }
                
                losses += LossesInCircuitCable(circuit.UpsOutputPrimaryCable, iLoad);
                // When the UPS has neither kind of static switch, the difference InPrimary -
                // InSecondary is added to all four entries, including ones that were zero.
                if (!(circuit.UpsInCircuit.StaticSwitch) && !(circuit.UpsInCircuit.SeparateFeederStaticSwitch))
                    {
                    for (int i = 0; i < 4; i++)
                        {
                        iLoad[i] += circuit.UpsInCircuit.InPrimary - circuit.UpsInCircuit.InSecondary;
                        }
                    }
                }
            

            //Losses in Secondary cable and transformer
            cable = circuit.SecondaryCable;
            // Ring-load circuits have their secondary and primary cable losses halved inside
            // LossesInCircuitCable.
            losses += LossesInCircuitCable(cable, iLoad, circTerm is CircuitRingLoad);
            // When a transformer is present, its ratio rescales iLoad, so the primary cable below
            // sees the referred currents.
            transformer = circuit.TransformerInCircuit;
            if (transformer != null)
                {
                for (int i = 0; i < 4; i++)
                    iLoad[i] = iLoad[i] * transformer.TransformerRatio();
                sensitivity = transformer.Er * transformer.UnPrimary * transformer.UnPrimary / (100 * 1000 * transformer.Sn);
                transformer.Losses = 0;
                foreach (var il in iLoad)
                    {
                    transformer.Losses += sensitivity * il * il;
                    }
                losses += transformer.Losses;
                }

            //Losses in primaru cable
            losses += LossesInCircuitCable(circuit.PrimaryCable, iLoad, circTerm is CircuitRingLoad);

            //Losses through bypass circuits
            if ((circTerm is CircuitDistributor) && continueDownstream)
                {
                losses += FindLossesDownstreamDistributor((CircuitDistributor)circTerm);
                }

            return losses;
            }

        /// <summary>
        /// Calculates losses in cable with LROC
        /// </summary>
        /// <param name="cable">Cable whose losses are calculated</param>
        /// <param name="loadCurrents">Load currents of LROC</param>
        /// <param name="ringCircuit">True if circuit is ring circuit</param>
        /// <returns></returns>
        private double LossesInCircuitCable(CircuitCable cable, double[] loadCurrents, bool ringCircuit = false)
            {
            double cableLosses = 0;
            if (cable != null && cable.CableBts != null) {

            cableLosses = cable.CableBts.LineConductorResistanceAtMaxOperationalTemperature() *
                (loadCurrents[0] * loadCurrents[0] + loadCurrents[1] * loadCurrents[1] + loadCurrents[2] * loadCurrents[2]);

                cableLosses += cable.CableBts.NConductorResistanceAtMaxOperationalTemperature() * loadCurrents[3] * loadCurrents[3];

                cableLosses *= cable.Length / (1000 * cable.NoOfParallelFeeders);
                if (ringCircuit)
                    cableLosses /= 2;
                cable.Losses = cableLosses;
                }
            return cableLosses;
            }

        /// <summary>
        /// Computes primary cable losses for loads spread along one cable, plus optional branch
        /// (secondary) cable losses. The section up to the first load carries the circuit's total
        /// currents. Each later section carries the total minus the loads already passed, e.g. four
        /// 5 A loads on L1_N give 20, 15, 10 and 5 A.
        /// </summary>
        private double LossesInDictributedLoadCables(FebCircuit circuit)
            {
            double losses = 0;
            double r = 0;
            double nr = 0;

            CircuitDistributedLoad distributedLoad = (CircuitDistributedLoad)circuit.CircuitTerminator;
            // Without CableBts on the primary cable, the losses stay 0 and PrimaryCable.Losses is
            // set to 0.
            if (circuit.PrimaryCable.CableBts != null)
                {
                r = circuit.PrimaryCable.CableBts.LineConductorResistanceAtMaxOperationalTemperature();
                nr = circuit.PrimaryCable.CableBts.NConductorResistanceAtMaxOperationalTemperature();

                LiveConductorArrangementEnum liveConductorArrangement;

                Complex[] iLoad = new Complex[4];
                Complex[] lcVector = new Complex[4];

                iLoad = distributedLoad.TotalCircuitLoadCurrentsCopy;

                //primary cable
                losses += distributedLoad.DistanceToFirstLoad * r * (iLoad[0].Magnitude * iLoad[0].Magnitude
                    + iLoad[1].Magnitude * iLoad[1].Magnitude
                    + iLoad[2].Magnitude * iLoad[2].Magnitude);
                losses += distributedLoad.DistanceToFirstLoad * nr * (iLoad[3].Magnitude * iLoad[3].Magnitude);

                liveConductorArrangement = distributedLoad.LiveConductorArrangement;
                // For two-line-only and line-and-N loads, every load draws from the same
                // conductors, so one load current vector is computed here and reused in each step
                // of the loop.
                if (LiveConductorArrangement.Is2LineOnly(distributedLoad.LiveConductorArrangement)
                    || LiveConductorArrangement.IsLineAndN(distributedLoad.LiveConductorArrangement)) {
                    lcVector = LoadCurrentVectors(circuit.FebPlant, circuit.FedFrom, distributedLoad.LiveConductorArrangement,
                        circuit.CircuitTerminator.Ib, circuit.CircuitTerminator.Un, circuit.CircuitTerminator.CosPhi,
                        1, 1, circuit.FedFrom.TransformersPhaseDisplacement, true);
                    }
                else
                    {
                    // Other arrangements spread loads over phases. Here the starting single-phase
                    // or phase-pair arrangement is picked, and the loop below computes a vector
                    // for it and rotates it.
                    switch (distributedLoad.LiveConductorArrangement)
                        {
                        case LiveConductorArrangementEnum.L1_L2_L3_N:
                            liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                            break;
                        case LiveConductorArrangementEnum.L1_L2_L3:
                            liveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                            break;
                        case LiveConductorArrangementEnum.L1_L2_N:
                            liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                            break;
                        case LiveConductorArrangementEnum.L1_L3_N:
                            liveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                            break;
                        case LiveConductorArrangementEnum.L2_L3_N:
                            liveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                            break;
                        }
                    }
                //end primary cable

                for (int i = 1; i < distributedLoad.NoOfLoads; i++)
                    {
                    //recalculate povratni vektor struje opterecenja
                    if (LiveConductorArrangement.Is3Line(distributedLoad.LiveConductorArrangement)
                        || LiveConductorArrangement.Is2LineAndN(distributedLoad.LiveConductorArrangement)) {
                        lcVector = LoadCurrentVectors(circuit.FebPlant, circuit.FedFrom, liveConductorArrangement,
                            circuit.CircuitTerminator.Ib, circuit.CircuitTerminator.Un, circuit.CircuitTerminator.CosPhi,
                            1, 1, circuit.FedFrom.TransformersPhaseDisplacement, true);

                        // Rotation cycles: L1_L2 → L2_L3 → L1_L3 → L1_L2 for three-line loads. For
                        // L1_L2_L3_N it is L1_N → L2_N → L3_N → L1_N. Two-line plus N alternates
                        // between its two phases, e.g. L1_L3_N gives L3_N, L1_N, L3_N.
                        switch (liveConductorArrangement)
                            {
                            case LiveConductorArrangementEnum.L1_L2:
                                liveConductorArrangement = LiveConductorArrangementEnum.L2_L3;
                                break;
                            case LiveConductorArrangementEnum.L2_L3:
                                liveConductorArrangement = LiveConductorArrangementEnum.L1_L3;
                                break;
                            case LiveConductorArrangementEnum.L1_L3:
                                liveConductorArrangement = LiveConductorArrangementEnum.L1_L2;
                                break;
                            case LiveConductorArrangementEnum.L1_N:
                                if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N)
                                    liveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                                else
                                    liveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                                break;
                            case LiveConductorArrangementEnum.L2_N:
                                if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                                    liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                                else
                                    liveConductorArrangement = LiveConductorArrangementEnum.L3_N;
                                break;
                            case LiveConductorArrangementEnum.L3_N:
                                if (distributedLoad.LiveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N)
                                    liveConductorArrangement = LiveConductorArrangementEnum.L2_N;
                                else
                                    liveConductorArrangement = LiveConductorArrangementEnum.L1_N;
                                break;
                            }
                        }

                    // The subtraction is complex, so phase angles of the removed load matter; only
                    // the magnitudes are squared afterwards.
                    for (int j = 0; j <= 3; j++)
                        iLoad[j] -= lcVector[j];
                    losses += distributedLoad.IntermediateLoadDistance * r *
                        (iLoad[0].Magnitude * iLoad[0].Magnitude + iLoad[1].Magnitude * iLoad[1].Magnitude + iLoad[2].Magnitude * iLoad[2].Magnitude);
                    losses += distributedLoad.IntermediateLoadDistance * nr * (iLoad[3].Magnitude * iLoad[3].Magnitude);
                    }

                // The division by 1000 scales the accumulated distance-times-resistance sum of all
                // sections at once.
                losses /= 1000;
                }

            circuit.PrimaryCable.Losses = losses;

            // Branch losses are computed only for a positive BranchingLength; otherwise
            // SecondaryCable.Losses is left as is and not added.
            if (distributedLoad.BranchingLength > 0)
                {
                if (circuit.SecondaryCable.CableBts != null) // Added 180906
                    {
                    r = circuit.SecondaryCable.CableBts.LineConductorResistanceAtMaxOperationalTemperature();
                    nr = circuit.SecondaryCable.CableBts.NConductorResistanceAtMaxOperationalTemperature();

                    // With N or PEN, each branch loop uses line plus neutral resistance; otherwise
                    // two line conductors. For example, 4 loads, length 10, r = nr = 2 and Ib = 5
                    // give 4 * 10 * 4 * 25 / 1000 = 4.
                    if (LiveConductorArrangement.IsWithN(distributedLoad.LiveConductorArrangement)
                        || LiveConductorArrangement.IsWithPEN(distributedLoad.LiveConductorArrangement))
                        {
                        circuit.SecondaryCable.Losses = distributedLoad.NoOfLoads * distributedLoad.BranchingLength * (r + nr)
                            * distributedLoad.Ib * distributedLoad.Ib / 1000;
                        }
                    else
                        {
                        circuit.SecondaryCable.Losses = distributedLoad.NoOfLoads * distributedLoad.BranchingLength * 2 * r
                            * distributedLoad.Ib * distributedLoad.Ib / 1000;
                        }
                        }
                else
                    {
                    circuit.SecondaryCable.Losses = 0;
                    }
                losses += circuit.SecondaryCable.Losses;
                }
            return losses;
            }
        /// <summary>
        /// Calculates losses in cables/transformers, ups in all downstreams circuit
        /// </summary>
        /// <param name="distributor"></param>
        /// <returns></returns>
        public double FindLossesDownstreamDistributor(CircuitDistributor distributor)
            {
            double distributorLosses = 0;
            foreach (var circ in distributor.DbCircuits)
                {
                distributorLosses += FindLossesInCircuit(circ, true);
                }
            distributor.Losses = distributorLosses;
            return distributorLosses;
            }

        #endregion

        #region Discrimination

        /// <summary>
        /// Fills each upstream/downstream pair in the list with its discrimination limit, curve
        /// type, result texts, result code and limiting device, using the upstream device's
        /// FindDiscrimination.
        /// </summary>
        public void FindDiscriminationLimit(List<Discrimination_Result_VM> discriminationList)
            {
            Discrimination_PD_VM upstreamDevice;
            Discrimination_PD_VM downstreamDevice;
            double discriminationLimit;
            double operationalVoltageRatio;
            double loadRatio = 1.0;
            int resultCode;
            int limitingDevice;
            bool shortTimeDelayLimit;
            bool longTimeDelayLimit;

            foreach (Discrimination_Result_VM discrimCombination in discriminationList)
                {
                upstreamDevice = discrimCombination.UpstreamDevice;
                downstreamDevice = discrimCombination.DownstreamDevice;

                //Determine ratio for discrimination curve correction by operational voltage
                //ovdnosu operationalnog napona uzvodne/nizvodne osigurace koji se koriste
                if (upstreamDevice.LineLineConnected)
                    {
                    operationalVoltageRatio = upstreamDevice.OperationalVoltage;
                    }
                else
                    {
                    operationalVoltageRatio = FebMath.LineNeutralToLineLineRatedVoltage(upstreamDevice.OperationalVoltage);
                    }

                if (downstreamDevice.LineLineConnected)
                    {
                    operationalVoltageRatio /= downstreamDevice.OperationalVoltage;
                    }
                else
                    {
                    operationalVoltageRatio /= FebMath.LineNeutralToLineLineRatedVoltage(downstreamDevice.OperationalVoltage);
                    }
                //poziv funkcije za odredjivanje selektivnosti odabranog para osigurac
                upstreamDevice.CPD.FindDiscrimination(
                    downstreamDevice.CPD,
                    downstreamDevice.OperationalVoltage,
                    operationalVoltageRatio,
                    loadRatio,
                    upstreamDevice.NoOfParallelDevices,
                    downstreamDevice.NoOfParallelDevices,
                    downstreamDevice.Operation,
                    out discriminationLimit,
                    out resultCode,
                    out limitingDevice,
                    out shortTimeDelayLimit,
                    out longTimeDelayLimit);

                //Line for x axis when discrimination is OK
                if (resultCode == 0)
                    {
                    discrimCombination.CurveType = 1;//solid horizontal line
                    }
                else if (shortTimeDelayLimit)
                    {
                    discrimCombination.CurveType = 3;//short time delay limit dashed
                    }
                else if (longTimeDelayLimit)
                    {
                    discrimCombination.CurveType = 2;//long time delay limit dotted
                    }

                //if no discrimination
                if (discriminationLimit < 0)
                    {
                    discrimCombination.DiscriminationResult = FebText.GetRCString("IDS_SEL_16");
                    }
                else
                    {
                    discrimCombination.DiscriminationValue = discriminationLimit;
                    discrimCombination.DiscriminationResult = discriminationLimit.ToString(0);
                    }
                discrimCombination.DiscriminationResultCode = resultCode;

                // The criterion text key is the code plus one, e.g. resultCode 3 reads IDS_SEL_4.
                discrimCombination.DisciminationCriteria =
                    FebText.GetRCString("IDS_SEL_" + (resultCode + 1).ToString());

                //Razlucivanje prvog uzroka kvara za resultCode 4, 6 i 7
                if (limitingDevice == 0)//zbog curveType=3, curveType=2
                    {
                    discrimCombination.LimitingDevice = upstreamDevice;
                    }
                else if (limitingDevice == 1)
                    {
                    discrimCombination.LimitingDevice = downstreamDevice;
                    }
                else
                    {
                    discrimCombination.LimitingDevice = null;
                    }

                }
            }

        /// <summary>
        /// Rebuilds the lettered device dictionary and appends every ordered pair to
        /// discriminationList. Because the device list comes upstream-first, the earlier letter is
        /// always the upstream side. For example, three devices give pairs A-B, A-C and B-C,
        /// n(n-1)/2 in all.
        /// </summary>
        public void FindDiscriminationDevices(FebCircuit startCircuit, Dictionary<string, Discrimination_PD_VM> discriminationDevices,
            List<Discrimination_Result_VM> discriminationList, bool forPrinting, bool useUpsInputFeederDevice = false)
            {
            Discrimination_PD_VM device = null;
            Discrimination_Result_VM discriminationFixedPair = null;

            List<Discrimination_PD_VM> devices = FindDiscriminationUpstreamDevices(startCircuit, forPrinting, true, useUpsInputFeederDevice);

            discriminationDevices.Clear();

            for (int i = 0; i < devices.Count; i++)
                {
                device = devices[i];
                // Designations run "A", "B", "C"… from code point 65; the pairing loop below looks
                // devices up by these same strings.
                device.Designation = char.ConvertFromUtf32(65 + i);

                device.CurveColor = FebColors.GetDiscriminationCurveColor(i);
                discriminationDevices.Add(device.Designation, device);
                }

            for (int i = 0; i < discriminationDevices.Count; i++)
                {
                device = discriminationDevices[char.ConvertFromUtf32(65 + i)];
                for (int j = i + 1; j < discriminationDevices.Count; j++)
                    {
                    discriminationFixedPair = new Discrimination_Result_VM();
                    discriminationFixedPair.UpstreamDevice = device;
                    discriminationFixedPair.DownstreamDevice = discriminationDevices[char.ConvertFromUtf32(65 + j)];
                    discriminationList.Add(discriminationFixedPair);
                    }
                }
            }

        /// <summary>
        /// Walks from startCircuit towards the supply through FedFrom.FeedingCircuit. For each
        /// circuit it turns the overload device and then the short-circuit device into view models.
        /// Each is inserted at the front, so the result lists the most upstream device first.
        /// Devices of startCircuit are skipped unless includeDevicesInStartCircuit is set.
        /// </summary>
        public List<Discrimination_PD_VM> FindDiscriminationUpstreamDevices(FebCircuit startCircuit, bool forPrinting = false, bool includeDevicesInStartCircuit = false, bool useUpsInputFeederDevice = false)
            {
            int devicesMaxNo = 9999;
            bool include = includeDevicesInStartCircuit;

            Discrimination_PD_VM device = null;
            CircuitProtectiveDevice cpd = null;
            List<Discrimination_PD_VM> devices = new List<Discrimination_PD_VM>();
            FebCircuit circuit;
            FebCircuit nextCircuit = null;
            FebCircuit shortCircuitCircuit = null;

            if (forPrinting)
                {
                // Printing limits the list to 4 devices. The count is tested only at the top of
                // each pass, and one pass can add two devices.
                devicesMaxNo = 4;
                }

            circuit = startCircuit;
            while (circuit != null && devices.Count < devicesMaxNo)
                {
                //doistrujni osigurac na pocetku kruga
                if (circuit.UpsInCircuit != null && circuit == startCircuit)
                    {
                    if (circuit.UpsInCircuit.StaticSwitch && !useUpsInputFeederDevice)
                        {
                        cpd = circuit.OverloadCircuitProtectiveDevice;
                        }
                    else
                        {
                        cpd = null;
                        }
                    }
                else
                    {
                    cpd = circuit.OverloadCircuitProtectiveDevice;
                    }
                if (cpd != null && include && cpd.ProtectiveDeviceUsed != null)
                    {
                    device = new Discrimination_PD_VM();
                    device.CPD = cpd;

                    // A distributed load counts as line-line when it has no N; other circuits
                    // count as line-line unless they are line-and-N.
                    if (circuit.CircuitTerminator is CircuitDistributedLoad)
                        {
                        device.LineLineConnected = !LiveConductorArrangement.IsWithN(circuit.LiveConductorArrangement);
                        }
                    else
                        {
                        device.LineLineConnected = !LiveConductorArrangement.IsLineAndN(circuit.LiveConductorArrangement);
                        }

                    device.FeedingDistributor = circuit.FedFrom;
                    if (circuit.UpsInCircuit != null)
                        {
                        // An overload device at the end of the circuit takes the operation mode of
                        // the distributor it terminates in, unless that is a junction box;
                        // otherwise it takes the mode of the feeding distributor.
                        if (circuit.UpsInCircuit.OutputProtectiveDeviceAtEnd
                            && circuit.CircuitTerminator is CircuitDistributor
                            && !(circuit.CircuitTerminator is JunctionBox))
                            {
                            device.Operation = ((CircuitDistributor)circuit.CircuitTerminator).DistributionBoardOperation;
                            }
                        else
                            {
                            device.Operation = circuit.FedFrom.DistributionBoardOperation;
                            }
                        }
                    else
                        {
                        if (circuit.IsOverloadCircuitProtectiveDeviceAtEnd
                            && circuit.CircuitTerminator is CircuitDistributor
                            && !(circuit.CircuitTerminator is JunctionBox))
                            {
                            device.Operation = ((CircuitDistributor)circuit.CircuitTerminator).DistributionBoardOperation;
                            }
                        else
                            {
                            device.Operation = circuit.FedFrom.DistributionBoardOperation;
                            }
                        }
                    // With a device in each conductor, there is one device per parallel feeder;
                    // otherwise, or without a primary cable, a single device is counted.
                    if (circuit.ProtectiveDeviceInEachConductor && circuit.PrimaryCable != null)
                        {
                        device.NoOfParallelDevices = circuit.PrimaryCable.NoOfParallelFeeders;
                        }
                    else //Ili ako nema kabela
                        {
                        device.NoOfParallelDevices = 1;
                        }

                    if (circuit.CircuitTerminator is CircuitDistributor)
                        {
                        device.Distributor = (CircuitDistributor)circuit.CircuitTerminator;
                        }

                    if (include)
                        {
                        devices.Insert(0, device);
                        }
                    }

                // Picks the short-circuit side device and the next circuit upstream. A UPS that is
                // not the start circuit and has no static switch ends the walk, because
                // nextCircuit becomes null.
                if (circuit.UpsInCircuit != null)
                    {
                    if (circuit == startCircuit)
                        {
                        // A separate static-switch feeder supplies the device and the circuit
                        // whose conductor arrangement is used; this is skipped when the UPS input
                        // feeder device is requested.
                        if (circuit.UpsInCircuit.SeparateFeederStaticSwitch && !useUpsInputFeederDevice)
                            {
                            cpd = circuit.UpsSwitchProtectiveDevice;
                            shortCircuitCircuit = circuit.UpsInCircuit.SwitchCircuit;
                            }
                        else
                            {
                            cpd = circuit.ShortCircuitCircuitProtectiveDevice;
                            shortCircuitCircuit = circuit;
                            }
                        nextCircuit = circuit.FedFrom.FeedingCircuit;
                        }
                    else if (circuit.UpsInCircuit.StaticSwitch)
                        {
                        if (circuit.UpsInCircuit.SeparateFeederStaticSwitch)
                            {
                            cpd = circuit.UpsSwitchProtectiveDevice;
                            shortCircuitCircuit = circuit.UpsInCircuit.SwitchCircuit;
                            }
                        else
                            {
                            cpd = circuit.ShortCircuitCircuitProtectiveDevice;
                            shortCircuitCircuit = circuit;
                            }
                        nextCircuit = circuit.FedFrom.FeedingCircuit;
                        }
                    else
                        {
                        cpd = null;
                        nextCircuit = null;
                        }
                    }
                else
                    {
                    cpd = circuit.ShortCircuitCircuitProtectiveDevice;
                    shortCircuitCircuit = circuit;
                    // A circuit with no feeding distributor ends the walk after its own devices.
                    if (circuit.FedFrom != null)
                        {
                        nextCircuit = circuit.FedFrom.FeedingCircuit;
                        }
                    else
                        {
                        nextCircuit = null;
                        }
                    }

                if (cpd != null && include && cpd.ProtectiveDeviceUsed != null)
                    {
                    device = new Discrimination_PD_VM();
                    device.CPD = cpd;

                    // Line-line status here comes from shortCircuitCircuit, which for a separate
                    // static-switch feeder is the UPS switch circuit, not the circuit itself.
                    device.LineLineConnected = !LiveConductorArrangement.IsLineAndN(shortCircuitCircuit.LiveConductorArrangement);

                    if (circuit.FedFrom != null)
                        {
                        device.Operation = circuit.FedFrom.DistributionBoardOperation;
                        device.FeedingDistributor = circuit.FedFrom;
                        }
                    else //napajanje preko Trafo, generatora i sl.
                        {
                        device.Operation = DistributionBoardOperationEnum.Skilled;
                        device.FeedingDistributor = m_Plant.HighVoltageDistributionBoard;
                        }

                    if (circuit.ProtectiveDeviceInEachConductor && circuit.PrimaryCable != null)
                        {
                        device.NoOfParallelDevices = circuit.PrimaryCable.NoOfParallelFeeders;
                        }
                    else //Or if cable does not exists
                        {
                        device.NoOfParallelDevices = 1;
                        }

                    // When the circuit also has an overload device, the distributor is left to
                    // that device, and this one gets null; a non-static-switch UPS start circuit
                    // gets null too.
                    if (circuit.OverloadCircuitProtectiveDevice != null)
                        {
                        device.Distributor = null;
                        }
                    else if (circuit == startCircuit && circuit.UpsInCircuit != null && !circuit.UpsInCircuit.StaticSwitch)
                        {
                        device.Distributor = null;
                        }
                    else if (circuit.CircuitTerminator is CircuitDistributor)
                        {
                        device.Distributor = (CircuitDistributor)circuit.CircuitTerminator;
                        }

                    if (include)
                        {
                        devices.Insert(0, device);
                        }
                    }
                // From the second circuit on, every device found is included.
                include = true;
                circuit = nextCircuit;
                }//end while (circuit != null && devices.Count<devicesMaxNo)
            return devices;
            }

        #endregion

        #region Fault Currents

        /// <summary>
        /// Reports the first missing input that prevents fault-current calculation. Missing
        /// upstream data gives DefinitionDataMissing, TransformerDataMissing when a high-voltage
        /// board circuit lacks a transformer, and otherwise NetworkDataMissing. A set but
        /// non-existing BTS in the distributor also gives NetworkDataMissing.
        /// </summary>
        public FaultCurrentsCalculationEnum MayCalculateFaultCurrents()
            {
            if (!m_UpstremNetDataAvailable)
                {
                if (!m_Plant.NetworkDefinition.DataDefined)
                    {
                    return FaultCurrentsCalculationEnum.DefinitionDataMissing;
                    }
                else if (m_Plant.NetworkDefinition is HighVoltageNetwork)
                    {
                    for (int i = 0; i < m_Plant.HighVoltageDistributionBoard.DbCircuits.Count; i++)
                        {
                        if (m_Plant.HighVoltageDistributionBoard.DbCircuits[i].TransformerInCircuit == null)
                            {
                            return FaultCurrentsCalculationEnum.TransformerDataMissing;
                            }
                        }
                    }
                return FaultCurrentsCalculationEnum.NetworkDataMissing;
                }

            //Ispitivanje postojanja Vod/Sabirnica
            if (m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsInCircuit != null
                && !m_BrgBts[BrgBtsEnum.BtsInDistributor].IsExisting)
                {
                return FaultCurrentsCalculationEnum.NetworkDataMissing;
                }

            return FaultCurrentsCalculationEnum.OK;
            }

        /// <summary>
        /// Returns four time constants for fault row faultNo, built from three impedances in
        /// columns 0, 1 and 2 and the chosen generator's reactances and time constants. Entry 3 is
        /// always 0, and entry 2 is X/(2πfR) of column 0.
        /// </summary>
        internal double[] FindTimeConstantsForFaultCurrents(Complex[,] zImpFaultCurrents, int faultNo, bool upstreamSupply)
            {
            CircuitGenerator gen;
            double td_2, td_3, k, k_2, k_3, g, g_2, r, p, d, h;
            double[] timeConstants = new double[4];

            if (upstreamSupply)
                {
                // A faultNo with remainder 2 when divided by 3, or above 11, uses the minimum
                // generator; e.g. 5 and 12 use Min, while 4 uses Max.
                if (faultNo % 3 == 2 || faultNo > 11)//3F, SWC, DWC
                    {
                    gen = m_GenUpstreamMin;
                    }
                else
                    {
                    gen = m_GenUpstreamMax;
                    }
                }
            else
                {
                if (faultNo % 3 == 2 || faultNo > 11)
                    {
                    gen = m_GenDownstreamMin;
                    }
                else
                    {
                    gen = m_GenDownstreamMax;
                    }
                }
            r = zImpFaultCurrents[faultNo, 0].Real;
            p = zImpFaultCurrents[faultNo, 0].Imaginary;
            g = zImpFaultCurrents[faultNo, 1].Real;
            h = zImpFaultCurrents[faultNo, 1].Imaginary;
            g_2 = zImpFaultCurrents[faultNo, 2].Real;
            d = zImpFaultCurrents[faultNo, 2].Imaginary;
            // Without a generator only entry 2 is computed; e.g. f = 50, R = 1 and X = 3.1416 give
            // 3.1416 / 314.16 = 0.01.
            if (gen == null)
                {
                timeConstants[0] = 0;
                timeConstants[1] = 0;
                timeConstants[2] = p / (2.0 * Math.PI * m_Plant.NetworkDefinition.SystemFrequency * r);
                timeConstants[3] = 0;
                return timeConstants;
                }
            // The base impedance comes from the generator's node, or from the active distributor
            // when the generator has no node (negative number), and falls back to node 0 when not
            // positive.
            if (gen.NodeNo >= 0)
                {
                k_3 = m_UbaseNodes[gen.NodeNo] * m_UbaseNodes[gen.NodeNo] / FebMath.Sbase;
                }
            else
                {
                k_3 = m_UbaseNodes[m_ActiveDistributor.NodeNo] * m_UbaseNodes[m_ActiveDistributor.NodeNo] / FebMath.Sbase;
                }
            if (k_3 <= 0)//Added 100506
                {
                k_3 = m_UbaseNodes[0] * m_UbaseNodes[0] / FebMath.Sbase;
                }
            // k_3 is the base-impedance ratio (Ubase² / Sbase) * 1000 * Sn / Un², Sn in kVA. Dividing the
            // generator's per-unit reactances by it gives them on the plant base. The variable is
            // overwritten three lines below, so this order must stay.
            k_3 = (k_3 * 1000 * gen.Sn / (gen.Un * gen.Un));
            // Each generator reactance is divided by the ratio, so k_2, k and k_3 end up as
            // sub-transient, transient and synchronous reactance on the plant base.
            k_2 = (gen.XdSubTransient / k_3);
            k = (gen.XdTransient / k_3);
            k_3 = (gen.Xd / k_3);
            // Both generator time constants are divided by 1000 before use.
            td_3 = (gen.TdSubTransient / 1000.0);
            td_2 = (gen.TdTransient / 1000.0);
            // r*g + p*h is the real part of Z0·conj(Z1), so entry 0 = td'' · X' · |Z0|² /
            // (Re(Z0·conj Z1) · X''). Entry 1 repeats this pattern with Z1 and Z2 and the
            // transient and synchronous reactances.
            timeConstants[0] = (td_3 * k * ((r * r) + (p * p)) / ((r * g + p * h) * k_2));
            timeConstants[1] = (td_2 * k_3 * ((g * g) + (h * h)) / ((g * g_2 + h * d) * k));
            timeConstants[2] = p / (2.0 * Math.PI * m_Plant.NetworkDefinition.SystemFrequency * r);
            timeConstants[3] = 0;
            return timeConstants;
            }

        #endregion
        }
    }
