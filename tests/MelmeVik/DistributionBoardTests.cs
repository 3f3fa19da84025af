using FebUtil.Entities;
using MelmeVik;
using Xunit;

namespace Tests.MelmeVik
{
    public class DistributionBoardTests
    {
        /// <summary>
        /// IkMin is the smallest of the board's minimum fault currents (kA) that the calculation set.
        /// </summary>
        [Fact]
        public void IkMin_OfLargeFaultCurrents_IsTheSmallestOfThem()
        {
            var board = new DistributionBoard { Ik3pMin = 1500, Ik2pMin = 1300, Ik1pMin = 1200, IefMin = 1100 };

            Assert.Equal(1100, board.IkMin, 3);
        }

        /// <summary>
        /// Under IT a 3-line board's L2-N circuit keeps its line: L2-L3, as a board of its own gets.
        /// </summary>
        [Fact]
        public void EarthingArrangement_SetToIT_GivesL2NCircuitTheL2L3Pair()
        {
            var board = new DistributionBoard { LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3_N };
            var circuit = new FebCircuit { FedFrom = board, LiveConductorArrangement = LiveConductorArrangementEnum.L2_N, FirstConnectedElement = new CircuitFixedLoad { LiveConductorArrangement = LiveConductorArrangementEnum.L2_N } };
            board.DbCircuits.Add(circuit);

            board.EarthingArrangement = EarthingArrangementEnum.IT;

            Assert.Equal(LiveConductorArrangementEnum.L2_L3, circuit.LiveConductorArrangement);
        }

        /// <summary>
        /// Resetting the voltage passes over an outgoing circuit that has no terminator yet.
        /// </summary>
        [Fact]
        public void ResetUn_WithCircuitWithoutTerminator_RestoresTheVoltage()
        {
            var board = new DistributionBoard { Un = 230 };
            board.DbCircuits.Add(new FebCircuit { FedFrom = board });
            board.Un = 400;

            board.ResetUn();

            Assert.Equal(230, board.Un, 3);
        }

        /// <summary>
        /// A deep copy of a transformer has ratings of its own.
        /// </summary>
        [Fact]
        public void TransformerCopyDeep_ChangingTheCopy_LeavesTheOriginal()
        {
            var transformer = new CircuitTransformer { Sn = 100 };
            var copy = (CircuitTransformer)transformer.CopyDeep();

            copy.Sn = 250;

            Assert.Equal(100, transformer.Sn, 3);
        }

        /// <summary>
        /// A deep copy of a generator has ratings of its own.
        /// </summary>
        [Fact]
        public void GeneratorCopyDeep_ChangingTheCopy_LeavesTheOriginal()
        {
            var generator = new CircuitGenerator { Sn = 100 };
            var copy = (CircuitGenerator)generator.CopyDeep();

            copy.Sn = 250;

            Assert.Equal(100, generator.Sn, 3);
        }

        /// <summary>
        /// An end-fed busbar trunking can be shortened below a left length it had before.
        /// </summary>
        [Fact]
        public void BusbarTrunkingLength_AfterSwitchingToEndFeeding_IsNotHeldAtTheOldLeftLength()
        {
            var trunking = new CircuitBusbarTrunking { Length = 10, EndPointFeeding = false };
            trunking.LengthToLeft = 5;
            trunking.EndPointFeeding = true;

            trunking.Length = 3;

            Assert.Equal(3, trunking.Length, 3);
        }

        /// <summary>
        /// In TN-S a two-line network's Lx-PE impedance gives its earth fault loop.
        /// </summary>
        [Fact]
        public void RLxPEMax_OfTwoLineNetworkInTNS_GivesTheLoopImpedance()
        {
            var network = new LowVoltageNetwork { SystemEarthingArrangement = EarthingArrangementEnum.TN_S, LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2 };

            network.RLxPEMax = 60;
            network.XLxPEMax = 80;

            Assert.Equal(100, network.ZloopMax, 3);
        }

        /// <summary>
        /// The diagram symbol follows a device that is replaced by one of another class.
        /// </summary>
        [Fact]
        public void ProtectiveDeviceSymbol_AfterReplacingFuseByMcb_IsTheMcbSymbol()
        {
            var device = new CircuitProtectiveDevice { ProtectiveDeviceUsed = new ProtectiveDeviceApplied { BreakerClass = BreakerClassEnum.Fuse, TrippingClass = TrippingClassEnum.Diazed } };
            var graphic = FebGraphicObject.CreateGraphicObject(device, FebGraphicRepresentation.DistributionBoardDiagram);
            var fuseSymbol = graphic.FebSymbol;

            device.ProtectiveDeviceUsed = new ProtectiveDeviceApplied { BreakerClass = BreakerClassEnum.MCB, TrippingClass = TrippingClassEnum.MCB };

            Assert.NotSame(fuseSymbol, graphic.FebSymbol);
        }
    }
}
