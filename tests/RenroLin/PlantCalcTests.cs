/*
 * Checks the plant calculation against values worked out by hand: fault currents, voltage drop,
 * cable protection, touch voltage, parallel-cable earth fault impedance, how earthing and
 * live-conductor arrangements carry through transformers, the upstream overload device, and
 * generator supply. Plant builds the network, a 10 kV board and a supply circuit feeding the start
 * board. AddCircuit hangs MCB–cable–load circuits on that board. Calculate runs the calculation
 * steps. Some tests read results as rows from PlantCalcParser.Go. Others call SetActiveCircuit on
 * a calculated RenroLinClass and read its fields, so the plant must be complete before either
 * route runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using FebUtil.Entities;
using MelmeVik;
using RenroLin;
using RenroLin.PlantCalc;
using Xunit;

namespace Tests.RenroLin
{
    /// <summary>
    /// A small plant typed by hand: a 10 kV network (250 MVA), a 400 kVA 10/0.4 kV transformer
    /// (uR 1 %, uX 3.873 %) and a 400 V TN-S board with final circuits of MCB B16, copper cable
    /// and a 10 A three-phase load, calculated in the order the plant view runs.
    /// </summary>
    public class PlantCalcTests
    {
        /// <summary>
        /// Scales 20 °C resistance as R(θ) = R20·(1 + Alpha·(θ − 20)); at 70 °C the factor is 1 +
        /// 0.00393·50 = 1.1965.
        /// </summary>
        private const double Alpha = 0.00393;               // copper, per K
        /// <summary>
        /// 2π·50·0.3e-3 ≈ 0.0942 Ω/km, which is the same number in mΩ/m; it matches the Lpos of 0.3
        /// that CableOf gives each conductor.
        /// </summary>
        private const double X = 2 * Math.PI * 50 * 0.3e-3; // mΩ/m from 0.3 mH/km

        /// <summary>
        /// Only 1.5 mm² is told apart (12.1 mΩ/m); every other size, 240 included, gets the 2.5 mm²
        /// value 7.41.
        /// </summary>
        private static double R20(float csa) => csa == 1.5f ? 12.1 : 7.41;

        /// <summary>
        /// Four-core PVC cable with line, N and PE all of the given size; each loop resistance is
        /// twice one conductor's and each loop inductance is 0.6, twice 0.3.
        /// </summary>
        private static Cable CableOf(float csa)
        {
            // Cast because the Cable resistance fields are float.
            float r = (float)R20(csa);
            return new Cable
            {
                Guid = Guid.NewGuid().ToString(), CableId = "5G" + csa, InsulationMaterial = InsulationMaterialEnum.PVC,
                MaxOperationalTemperature = 70, MaxShortCircuitTemperature = 160, CableKind = CableKindEnum.MultiCore,
                NoOfLiveConductors = 4, NoOfLiveCoresInCable = 4, LineConductorCsa = csa, NConductorCsa = csa, PEConductorCsa = csa,
                Rpos = r, Lpos = 0.3f, RPE = r, LPE = 0.3f, RLineLineConductors = 2 * r, LLineLineConductors = 0.6f,
                RLineNConductors = 2 * r, LLineNConductors = 0.6f, RLinePEConductors = 2 * r, LLinePEConductors = 0.6f,
            };
        }

        /// <summary>A B-curve MCB: magnetic release 3..5 In, class 3 let-through, Icu 25 kA.</summary>
        private static ProtectiveDeviceApplied Mcb(float ratedIn)
        {
            // I4 = 3 and I5 = 5 are multiples of In, so a 16 A device has its magnetic band at
            // 48..80 A; the I5 limit of 80 A is what the CableLengthI5Max test expects at the
            // cable end.
            return new ProtectiveDeviceApplied(new ProtectiveDevice
            {
                Guid = Guid.NewGuid().ToString(), TrippingClass = TrippingClassEnum.MCB, BreakerClass = BreakerClassEnum.MCB,
                BreakerUnitRatedIn = ratedIn, RatedInProtection = ratedIn, PerformanceClass = "10",
                BreakerUnit = new BreakerUnit
                {
                    RatedIn = ratedIn, Un = 400, Umax = 440, Uop400V = true,
                    BUIcs = { new BreakerUnitIc { PerformanceClass = "10", Uoperational = 400, Icu = 25, Ics = 25 } },
                    Curves_I2t = { new ProtectiveDeviceCurve { CurveType = CurveTypeEnum.BreakerUnit_I2t, RatedInProtection = ratedIn, Uoperational = 400,
                        Curve = { new CurvePoint(0.1f, 1000), new CurvePoint(1, 6000), new CurvePoint(10, 35000), new CurvePoint(25, 60000) } } },
                },
                TrippingUnit = new TrippingUnit
                {
                    TrippingClass = TrippingClassEnum.MCB,
                    ThermalMagnetic = new ThermalMagneticTrippingUnit
                    {
                        DefinedAtTemperature = 30, TemperatureCorrectionFactor = 0.5f, I1 = 1.13f, I2 = 1.45f, T2 = 3600, I4 = 3, I5 = 5, T5 = 0.1f,
                        UpperCurve = new ProtectiveDeviceCurve { Curve = { new CurvePoint(1.45f, 3600), new CurvePoint(3, 100), new CurvePoint(10, 10) } },
                        LowerCurve = new ProtectiveDeviceCurve { Curve = { new CurvePoint(1.13f, 3600), new CurvePoint(2, 100), new CurvePoint(10, 1) } },
                    },
                },
            });
        }

        /// <summary>
        /// Builds board → MCB → cable → load; the circuit starts with only the load as its first
        /// connected element, and each device is inserted upstream of one already present.
        /// </summary>
        private static FebCircuit AddCircuit(FebDokPlant plant, float csa, double length, float ratedIn = 16)
        {
            DistributionBoard board = plant.StartDistributionBoard;
            // Ib = 10 A at cosφ 1, so the voltage drop test can use resistance alone.
            var load = new CircuitFixedLoad { LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, Ib = 10, Un = 400, SystemReferenceVoltage = 400, CosPhi = 1.0 };
            var circuit = new FebCircuit
            {
                FebPlant = plant, FedFrom = board, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N,
                FirstConnectedElement = load, ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined,
            };
            var cable = new CircuitCable { Length = length, CableBts = new CableApplied { CableUsed = CableOf(csa) } };
            // The cable must be in the circuit before the device is inserted upstream of it.
            circuit.InsertDeviceUpstreamOfDevice(cable, load);
            // A device new in the plant takes its settings from the product, as after choosing it.
            circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice
            {
                ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined, ProtectiveDeviceUsed = Mcb(ratedIn),
                SetValueThermalSet = true, SetValueShortTimeSet = true, SetValueInstantaneousSet = true,
            }, cable);
            // Numbered from the count before this circuit is added, so the first circuit is =W1,
            // the second =W2.
            circuit.ReferenceDesignation = "=W" + (board.DbCircuits.Count + 1);
            // Only circuits in DbCircuits are seen by the parser and by CheckDistributorCircuits.
            board.DbCircuits.Add(circuit);
            return circuit;
        }

        /// <summary>
        /// withTransformer false leaves the 10 kV supply circuit feeding the 400 V board directly;
        /// one test relies on this to get the missing-transformer result.
        /// </summary>
        private static FebDokPlant Plant(bool withTransformer = true)
        {
            var plant = new FebDokPlant();
            var network = new HighVoltageNetwork { FebPlant = plant };
            plant.NetworkDefinition = network;
            network.HVnetVoltage = 10;
            // Equal maximum and minimum short-circuit power of 250 MVA, so both fault current
            // cases start from the same source.
            network.ShortCircuitPowerMax = 250;
            network.ShortCircuitPowerMin = 250;
            network.SystemVoltage = 400;
            network.SystemFrequency = 50;
            network.SystemEarthingArrangement = EarthingArrangementEnum.TN_S;
            network.DataDefined = true;

            // The 400 V board every final circuit is fed from; its DesignBasis is copied into each
            // circuit.
            DistributionBoard board = plant.StartDistributionBoard;
            board.EarthingArrangement = EarthingArrangementEnum.TN_S;
            board.LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N;
            board.Un = 400;
            board.SystemReferenceVoltage = 400;
            board.DesignBasis = DesignBasisEnum.NEK400_2018;

            // The 10 kV board exists only to hold the supply circuit; it is not in any list of
            // boards shown here.
            var hv = new DistributionBoard { FebPlant = plant, Un = 10000, SystemReferenceVoltage = 10000, EarthingArrangement = EarthingArrangementEnum.TN_S };
            plant.HighVoltageDistributionBoard = hv;
            // The start board is the supply circuit's terminal element, so the transformer goes in
            // just before it.
            var supply = new FebCircuit { FebPlant = plant, FedFrom = hv, DesignBasis = board.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3, FirstConnectedElement = board };
            // Er 1 % and Ex 3.873 % give uk = √(1 + 15.0) ≈ 4 %, and 400 kVA at 400 V gives 4 +
            // j15.49 mΩ.
            if (withTransformer)
                supply.InsertBeforeEndOfCircuit(new CircuitTransformer { UnPrimary = 10000, UnSecondary = 400, Sn = 400, Er = 1, Ex = 3.873, U0r = 1, U0x = 1, VectorGroup = VectorGroupEnum.Dy11, NeutralEarthed = true });
            hv.DbCircuits.Add(supply);
            // Links the start board upward so the calculation can walk from it to the supply.
            board.ParentDistributor = hv;
            return plant;
        }

        /// <summary>The plant view's sequence after an edit (FebPlantView).</summary>
        private static RenroLinClass Calculate(FebDokPlant plant)
        {
            // A single calc object carries the state from one step to the next, so the steps are
            // called on it in this order.
            var calc = new RenroLinClass { m_Plant = plant };
            calc.SetActiveDistributor(plant.StartDistributionBoard);
            calc.ConstructImpedanceMatrices();
            calc.EstablishImpedanceMatrices();
            calc.UpdateAggregatedLoadCurrents(plant.StartDistributionBoard);
            calc.UpdateRatedInOverloadPd(plant.StartDistributionBoard);
            // Checks every circuit on the start board, filling each device's CheckedStatus and
            // error lists.
            calc.CheckDistributorCircuits(plant.StartDistributionBoard, null, false, true);
            return calc;
        }

        /// <summary>
        /// Single throws if a result is missing or duplicated, so such a row fails the test rather
        /// than giving a default.
        /// </summary>
        private static double Value(IEnumerable<CalcProp> rows, FebCircuit circuit, string property) =>
            rows.Single(r => r.Circuit == circuit && r.Property == property).Value;

        // Source impedance at 400 V in mΩ: network U²/S''k with R/X 0.1, transformer uk·U²/Sn.
        private static readonly Complex Source = new Complex(0.0995, 0.995) * 0.4 * 0.4 / 250 * 1000 + new Complex(1, 3.873) / 100 * 400 * 400 / 400;

        /// <summary>IEC 60909: Ik3 = c·Un / (√3·|Z|), c = 1.05, at the board and at a cable end.</summary>
        [Fact]
        public void FaultCurrents_FollowSourceAndCable()
        {
            FebDokPlant plant = Plant();
            FebCircuit near = AddCircuit(plant, 2.5f, 20);
            FebCircuit far = AddCircuit(plant, 2.5f, 80);
            FebCircuit thin = AddCircuit(plant, 1.5f, 20);

            // The parser runs the calculation for the whole plant and returns one row per result.
            List<CalcProp> rows = PlantCalcParser.Go(plant).ToList();

            double board = rows.Single(r => r.ComponentPosition == "StartDistributionBoard" && r.Property == "Distributor.Ik3pMax").Value;
            // Source ≈ (0.064 + j0.637) + (4 + j15.49) = 4.064 + j16.13 mΩ, |Z| ≈ 16.63, so
            // 1.05·400/(√3·16.63) ≈ 14.58.
            Assert.Equal(1.05 * 400 / (Math.Sqrt(3) * Source.Magnitude), board, 2);
            // Cable resistance at the 30 °C ambient for the maximum current.
            Complex cable = 20 * new Complex(7.41 * (1 + Alpha * 10), X);
            // Source plus cable ≈ 158.1 + j18.0 mΩ, |Z| ≈ 159.1, so the expected PdIk[1] ≈
            // 420/275.6 ≈ 1.524.
            Assert.Equal(1.05 * 400 / (Math.Sqrt(3) * (Source + cable).Magnitude), Value(rows, near, "ProtectiveDevice.PdIk[1]"), 2);
            // Only the order is checked: 80 m of the same cable must give less current than 20 m.
            Assert.True(Value(rows, far, "ProtectiveDevice.PdIk[1]") < Value(rows, near, "ProtectiveDevice.PdIk[1]"));
            // 1.5 mm² has the higher resistance of the two sizes, so it too must give less
            // current.
            Assert.True(Value(rows, thin, "ProtectiveDevice.PdIk[1]") < Value(rows, near, "ProtectiveDevice.PdIk[1]"));
        }

        /// <summary>ΔU = Ib·R·L at the 70 °C operating temperature, against U0 = 230.9 V.</summary>
        [Fact]
        public void VoltageDrop_FollowsCableLengthAndSize()
        {
            FebDokPlant plant = Plant();
            var drops = new List<double>();
            // All three circuits are added before the loop, so each pass recalculates the same
            // three-circuit plant and only the active circuit changes.
            foreach (FebCircuit circuit in new[] { AddCircuit(plant, 2.5f, 20), AddCircuit(plant, 2.5f, 80), AddCircuit(plant, 1.5f, 20) })
            {
                // A fresh calculation each pass, so nothing carries over from the circuit made
                // active before.
                RenroLinClass calc = Calculate(plant);
                calc.SetActiveCircuit(circuit, true);
                drops.Add(calc.m_VoltageDropRelativeTotal);
            }

            // 10 A · 20 m · 7.41e-3 Ω/m · 1.1965 ≈ 1.773 V over 230.94 V ≈ 0.768 %; only one
            // conductor's length counts, as the load is balanced.
            Assert.Equal(100 * 10 * 20 * 7.41e-3 * (1 + Alpha * 50) / (400 / Math.Sqrt(3)), drops[0], 2);
            // The 80 m and the 1.5 mm² circuits must both drop more than the 20 m, 2.5 mm² one.
            Assert.True(drops[1] > drops[0] && drops[2] > drops[0]);
        }

        /// <summary>A 16 A MCB on 1.5 mm² (Iz 13.5 A, method A1) does not protect the cable.</summary>
        [Fact]
        public void DeviceTooLargeForItsCable_IsAnErrorCircuit()
        {
            FebDokPlant plant = Plant();
            FebCircuit fitting = AddCircuit(plant, 2.5f, 20);
            FebCircuit tooLarge = AddCircuit(plant, 1.5f, 20);

            Calculate(plant);

            // The fitting circuit is checked on the same board in the same run as the failing one,
            // so one bad circuit does not mark the other.
            Assert.Equal(ProtectiveDeviceErrorWarningEnum.OK, fitting.ShortCircuitCircuitProtectiveDevice.CheckedStatus);
            // The failing circuit is listed on its own short-circuit device.
            Assert.Contains(tooLarge, tooLarge.ShortCircuitCircuitProtectiveDevice.ListOfErrorCircuits);
        }

        /// <summary>
        /// At the length GetCableLengthI5Max gives, the minimum earth fault current at the cable
        /// end is the magnetic release's upper limit, 5 In = 80 A.
        /// </summary>
        [Fact]
        public void CableLengthI5Max_GivesTheLengthWhereTheMinimumFaultCurrentTripsTheDevice()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = AddCircuit(plant, 2.5f, 20);
            RenroLinClass calc = Calculate(plant);
            calc.SetActiveCircuit(circuit, true);
            // Found with the 20 m length still in place; the length written back below replaces
            // it.
            double length = calc.GetCableLengthI5Max(CircuitProtectiveDeviceEnum.ShortCircuit, CircuitCableEnum.Primary);

            circuit.PrimaryCable.Length = length;
            // A new calculation is needed because the impedances were built for the old length.
            calc = Calculate(plant);
            calc.SetActiveCircuit(circuit, true);

            // The returned length is only bounded here, to 100..200 m.
            Assert.InRange(length, 100, 200);
            // IjMin is 0.080 here, which is 80 A, 5 · 16 A, read after recalculating at the new
            // length.
            Assert.Equal(0.080, calc.m_BrgCables[CircuitCableEnum.Primary].IjMin(CircuitCableEnum.Primary), 3);
        }

        /// <summary>
        /// Without equipotential bonding the touch voltage is the earth fault current times the
        /// protective conductor back to the source: here the cable's own PE at 80 °C.
        /// </summary>
        [Fact]
        public void TouchVoltage_IsEarthFaultCurrentTimesProtectiveConductor()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = AddCircuit(plant, 2.5f, 20);
            RenroLinClass calc = Calculate(plant);
            calc.SetActiveCircuit(circuit, true);

            // The touch voltage must be needed before CalculateTouchVoltage is meaningful for this
            // TN-S circuit.
            Assert.True(calc.CalculateTouchVoltageNeeded());
            double ief = calc.m_BrgCables[CircuitCableEnum.Primary].IjMin(CircuitCableEnum.Primary);
            // 1 + Alpha·60 puts the PE at 80 °C: 7.41·1.2358 ≈ 9.157 mΩ/m, so about 183 mΩ over 20
            // m, times the minimum earth fault current.
            Assert.Equal(ief * 20 * Complex.Abs(new Complex(7.41 * (1 + Alpha * 60), X)), calc.CalculateTouchVoltage(), 0);
            // The value found for this circuit is not accepted by IsTouchVoltageCalculationOK.
            Assert.False(calc.IsTouchVoltageCalculationOK());
        }

        /// <summary>
        /// Three parallel cables in a row, d apart, PE unbroken: a fault in cable 0 returns through
        /// cables 1 and 2 at one voltage. Cable 1 lies d from cables 0 and 2, cable 2 lies 2d from
        /// cable 0, so (Zs − M(d))·(x1 − x2) = M(d) − M(2d) with x1 + x2 = 1.
        /// </summary>
        [Fact]
        public void EarthFaultInThreeParallelCables_TakesEachPairsOwnSpacing()
        {
            Cable cable = CableOf(240);
            // GMD 9 mm and outer diameter 40 mm feed the self and mutual reactances worked out
            // below.
            cable.GmdLineConductor = 0.009f;
            cable.CableOuterDiameter = 0.04f;
            var applied = new CableApplied { CableUsed = cable };
            Complex z = Complex.Zero, share = Complex.Zero;
            // z and share are outputs; the test uses no other result of the call.
            new RenroLinClass().EarthFaultImpedanceParallelConductorsPEUnbroken(applied, 3, 50, 50, ref z, ref share);

            // q ≈ 0.0628 Ω/km per unit of ln; d = 0.08 m, the cables touching side by side.
            double q = 2 * Math.PI * 50 * 2e-4, d = 2 * cable.CableOuterDiameter;   // ω·μ0/2π in Ω/km
            // Self impedance: resistance at operating temperature plus q·ln(1/0.009) ≈ 0.0628·4.71
            // ≈ 0.296 Ω/km.
            Complex zs = new Complex(FebUtil.Operations.CableCalc.GetResistance(240, cable.LineConductorMaterial) * applied.TemperatureCorrectionP1(), q * Math.Log(1 / cable.GmdLineConductor));
            // m1 ≈ j0.0628·2.526 ≈ j0.159 and m2 ≈ j0.0628·1.833 ≈ j0.115 Ω/km.
            Complex m1 = new Complex(0, q * Math.Log(1 / d)), m2 = new Complex(0, q * Math.Log(1 / (2 * d)));
            // Solves the pair equation for the two return shares; x1 and x2 always sum to 1, and
            // x1 > x2 because cable 1 lies nearer the faulted cable.
            Complex delta = (m1 - m2) / (zs - m1), x1 = (1 + delta) / 2, x2 = (1 - delta) / 2;
            // With +1 out in cable 0 and −x1, −x2 back, the first bracket is minus cable 1's
            // voltage and the second minus cable 0's, so expected is V0 − V1, the loop impedance.
            Complex expected = (-m1 + zs * x1 + m1 * x2) - (-zs + m1 * x1 + m2 * x2);
            Assert.Equal(expected.Real, z.Real, 6);
            Assert.Equal(expected.Imaginary, z.Imaginary, 6);
            // Only the real part of the share is compared.
            Assert.Equal(x2.Real, share.Real, 6);
        }

        [Fact]
        public void HighVoltageSupplyWithoutTransformer_ReportsMissingTransformerData()
        {
            // The 10 kV supply reaches the 400 V board with no transformer in between.
            FebDokPlant plant = Plant(withTransformer: false);
            FebCircuit circuit = AddCircuit(plant, 2.5f, 20);
            var calc = new RenroLinClass { m_Plant = plant };
            calc.SetActiveDistributor(plant.StartDistributionBoard);
            // false here, whereas the other tests pass true; CalculateFaultCurrents is called
            // straight after, without the Calculate steps.
            calc.SetActiveCircuit(circuit, false);

            Assert.Equal(FaultCurrentsCalculationEnum.TransformerDataMissing, calc.CalculateFaultCurrents());
        }

        /// <summary>A UPS with input and output feeder transformers on a TT board, feeding a
        /// single-phase load: the input transformer's earthed neutral makes its secondary cable TN-S.</summary>
        [Fact]
        public void UpsInputTransformerWithEarthedNeutral_MakesTheInputSecondaryCableTnS()
        {
            FebDokPlant plant = Plant();
            // TT on the board, so any TN-S further down must come from the transformer.
            plant.StartDistributionBoard.EarthingArrangement = EarthingArrangementEnum.TT;
            FebCircuit circuit = AddCircuit(plant, 2.5f, 20);
            CircuitTermination load = circuit.CircuitTerminator;
            // Single-phase load at the end of the circuit.
            load.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
            // Each later insertion goes directly upstream of the load, so the final order is MCB,
            // 20 m cable, 400/400 transformer, 5 m cable, UPS, 400/230 transformer, load.
            circuit.InsertDeviceUpstreamOfDevice(new CircuitTransformer { UnPrimary = 400, UnSecondary = 400, Sn = 10, NeutralEarthed = true }, load);
            circuit.InsertDeviceUpstreamOfDevice(new CircuitCable { Length = 5, CableBts = new CableApplied { CableUsed = CableOf(2.5f) } }, load);
            circuit.InsertDeviceUpstreamOfDevice(new CircuitUps { PrimaryFeederTransformer = true, OutputFeederTransformer = true }, load);
            circuit.InsertDeviceUpstreamOfDevice(new CircuitTransformer { UnPrimary = 400, UnSecondary = 230, Sn = 10 }, load);
            var calc = new RenroLinClass { m_Plant = plant };
            calc.SetActiveDistributor(plant.StartDistributionBoard);
            calc.SetActiveCircuit(circuit, false);

            // The secondary cable is the 5 m one behind the 400/400 transformer with an earthed
            // neutral.
            Assert.Equal(EarthingArrangementEnum.TN_S, calc.m_BrgCables[CircuitCableEnum.Secondary].EarthingArrangement);
        }

        /// <summary>A transformer with an earthed neutral feeding a three-phase TN-C-S board: the
        /// secondary cable is three-phase, the neutral in the PEN not counted as live.</summary>
        [Fact]
        public void TransformerToTnCsBoard_MakesTheSecondaryCableThreePhaseWithThreeLiveConductors()
        {
            FebDokPlant plant = Plant();
            var subBoard = new DistributionBoard { FebPlant = plant, ParentDistributor = plant.StartDistributionBoard, EarthingArrangement = EarthingArrangementEnum.TN_C_S, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, Un = 400, SystemReferenceVoltage = 400, DesignBasis = DesignBasisEnum.NEK400_2018 };
            var circuit = new FebCircuit { FebPlant = plant, FedFrom = plant.StartDistributionBoard, DesignBasis = subBoard.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, FirstConnectedElement = subBoard, ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined };
            // InsertBeforeEndOfCircuit keeps the call order: MCB, 20 m cable, transformer, 5 m
            // cable, then the sub board.
            circuit.InsertBeforeEndOfCircuit(new CircuitProtectiveDevice { ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined, ProtectiveDeviceUsed = Mcb(16) });
            circuit.InsertBeforeEndOfCircuit(new CircuitCable { Length = 20, CableBts = new CableApplied { CableUsed = CableOf(2.5f) } });
            circuit.InsertBeforeEndOfCircuit(new CircuitTransformer { UnPrimary = 400, UnSecondary = 400, Sn = 10, NeutralEarthed = true });
            circuit.InsertBeforeEndOfCircuit(new CircuitCable { Length = 5, CableBts = new CableApplied { CableUsed = CableOf(2.5f) } });
            plant.StartDistributionBoard.DbCircuits.Add(circuit);
            var calc = new RenroLinClass { m_Plant = plant };
            calc.SetActiveDistributor(plant.StartDistributionBoard);
            calc.SetActiveCircuit(circuit, false);

            // The 5 m cable takes the sub board's arrangement, neutral included.
            Assert.Equal(LiveConductorArrangementEnum.L1_L2_L3_N, calc.m_BrgCables[CircuitCableEnum.Secondary].LiveConductorArrangement);
            // Three live conductors, not four: the neutral is not counted on the TN-C-S side.
            Assert.Equal(3, calc.m_BrgCables[CircuitCableEnum.Secondary].NoOfLiveConductors);
        }

        /// <summary>A board fed through a short-circuit-only device, from a board whose own feeder
        /// has an overload-only device: that device is the upstream overload device.</summary>
        [Fact]
        public void ShortCircuitOnlyFeeder_TakesTheOverloadDeviceFurtherUpstream()
        {
            FebDokPlant plant = Plant();
            // Builds a feeder circuit from one board to another, with a 10 m cable and an MCB
            // doing the given function, and returns that device.
            CircuitProtectiveDevice Feed(DistributionBoard from, DistributionBoard to, CircuitProtectiveDeviceFunctionEnum function)
            {
                var circuit = new FebCircuit { FebPlant = plant, FedFrom = from, DesignBasis = from.DesignBasis, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, FirstConnectedElement = to, ProtectiveDeviceFunction = function };
                var device = new CircuitProtectiveDevice { ProtectiveDeviceFunction = function, ProtectiveDeviceUsed = Mcb(16) };
                circuit.InsertDeviceUpstreamOfDevice(new CircuitCable { Length = 10, CableBts = new CableApplied { CableUsed = CableOf(2.5f) } }, to);
                // FirstConnectedElement is the target board here, so both insertions are placed
                // relative to it.
                circuit.InsertDeviceUpstreamOfDevice(device, circuit.FirstConnectedElement);
                // The parent link lets the calculation walk from the last board back up the chain.
                to.ParentDistributor = from;
                from.DbCircuits.Add(circuit);
                return device;
            }
            // Each call gives a new TN-S 400 V board.
            DistributionBoard Board() => new DistributionBoard { FebPlant = plant, EarthingArrangement = EarthingArrangementEnum.TN_S, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N, Un = 400, SystemReferenceVoltage = 400, DesignBasis = DesignBasisEnum.NEK400_2018 };
            DistributionBoard subBoard = Board(), lastBoard = Board();
            // The chain is start board → sub board (overload only) → last board (short circuit
            // only).
            CircuitProtectiveDevice overload = Feed(plant.StartDistributionBoard, subBoard, CircuitProtectiveDeviceFunctionEnum.Overload);
            Feed(subBoard, lastBoard, CircuitProtectiveDeviceFunctionEnum.ShortCircuit);
            var calc = new RenroLinClass { m_Plant = plant };
            // Setting the distributor alone fills m_BrgProtectiveDevices; no circuit is made
            // active.
            calc.SetActiveDistributor(lastBoard);

            // Same checks reference identity: it must be the overload device one board up, not a
            // copy.
            Assert.Same(overload, calc.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit);
            Assert.True(calc.m_UpstreamOverloadDeviceUpstreamOfShortCircuitDevice);
        }

        /// <summary>A cable without a product adds no impedance and is given no Iz.</summary>
        [Fact]
        public void CircuitWithoutCableProduct_SeesTheBoardCurrentAndHasNoIz()
        {
            FebDokPlant plant = Plant();
            FebCircuit circuit = AddCircuit(plant, 2.5f, 20);
            // A null product leaves the cable in the circuit with nothing to compute from.
            circuit.PrimaryCable.CableBts = null;

            List<CalcProp> rows = PlantCalcParser.Go(plant).ToList();

            // With no cable impedance the circuit's fault current equals the board's to two
            // decimals.
            Assert.Equal(rows.Single(r => r.ComponentPosition == "StartDistributionBoard" && r.Property == "Distributor.Ik3pMax").Value,
                Value(rows, circuit, "ProtectiveDevice.PdIk[1]"), 2);
            // No Iz row is written for the circuit.
            Assert.DoesNotContain(rows, r => r.Circuit == circuit && r.Property == "ProtectiveDevice.Iz");
        }

        /// <summary>A plant fed by its own generator: Ik3'' at the board is c·Un / (√3·|Z''|), with
        /// Z'' = (Ra + jXd'')·Un² / Sn and Sn in kVA.</summary>
        [Fact]
        public void GeneratorSupply_BoardFaultCurrentFollowsTheGeneratorsRatedPower()
        {
            FebDokPlant plant = Plant();
            var network = new GeneratorSupplyNetwork { FebPlant = plant, SystemVoltage = 400, SystemFrequency = 50, SystemEarthingArrangement = EarthingArrangementEnum.TN_S, DataDefined = true };
            // Replaces the 10 kV network from Plant; the transformer and 10 kV board built there
            // stay in the plant.
            plant.NetworkDefinition = network;
            // The network's own generator circuit ends in the generator; the cast throws if it
            // ends in anything else.
            var generator = (CircuitGenerator)network.GeneratorSupplyCircuit.CircuitTerminator;
            generator.Sn = 100;
            generator.Ra = 0.01;
            generator.XdSubTransient = 0.1;

            List<CalcProp> rows = PlantCalcParser.Go(plant).ToList();

            // (0.01 + j0.1)·160000/100000 = 0.016 + j0.16, |z| ≈ 0.1608, so the expected value is
            // 1.05·400/(√3·0.1608) ≈ 1508.
            Complex z = new Complex(0.01, 0.1) * 400 * 400 / (1000 * 100);
            Assert.Equal(1.05 * 400 / (Math.Sqrt(3) * z.Magnitude), rows.Single(r => r.ComponentPosition == "StartDistributionBoard" && r.Property == "Distributor.Ik3pMax").Value, 0);
        }
    }
}
