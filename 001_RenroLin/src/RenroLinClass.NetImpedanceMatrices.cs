/*
 * Walks a distribution network from one board downward and adds each branch and shunt to a family
 * of impedance matrices. Each node gets a phase-to-neutral base voltage in m_UbaseNodes, and each
 * branch is passed a base impedance of that voltage squared over FebMath.Sbase. Trunking boards
 * first chain their far end and tap-off nodes. Then each UPS-free three-line circuit to a board or
 * generator becomes cable sums, transformer branches and shunts, and a final branch or loop. Child
 * boards are walked only after all of a board's circuits are in, with m_NetworkDBs as the visited
 * list.
 */
using System;
using System.Numerics;
using FebUtil;
using FebGui;
using FebUtil.Entities;
using MelmeVik;
using SelteVel;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        #region Multiwindow_network
        /// <summary>
        /// Establish impedance matrices for a distriubutor network.
        /// </summary>
        /// <param name="distributor">Distribution board at source of supply.</param>
        private void EstablishImpedanseMatricesNet(CircuitDistributor distributor)
        {
            // Reused for every circuit in both passes. Entries of DbCircuits are cast to
            // FebCircuit without a type test, so each entry must be a FebCircuit.
            FebCircuit circuit;
            // Set only when the plant network is a GeneratorSupplyNetwork, and then compared with
            // each circuit in the first pass. In every other network it stays null.
            FebCircuit circuitToGenerator = null;
            // Set in the first pass when the terminator is a board, and read again much later for
            // the final branch, the NodeInMatrix test and, after a transformer, the downstream
            // earthing and live conductor arrangements. For a generator terminator it keeps the
            // value from an earlier circuit, which the generator path never reads, because every
            // later use is guarded by a board type test.
            CircuitDistributor toNode = null;    //  Circuit Distributor to node data
            // Set only for a generator terminator. The final branch, the source shunts and the
            // m_NetworkGenerators entry all read it.
            CircuitGenerator toNodeGenerator = null;

            // The board is recorded before anything else, so a trunking board with no BtsUsed is
            // still listed even though the method returns early.
            m_NetworkDBs.Add(distributor);

            // Taken from each circuit's TransformerInCircuit. When it is null, the cable loop only
            // sums impedances, so the primary and secondary cables form one branch straight to the
            // terminator.
            CircuitTransformer tran;
            // Holds the primary cable and then the secondary cable on successive passes of the
            // cable loop. Any other index leaves it null.
            CircuitCable cable;

            // The running series impedances of the current branch, filled from indexes 0, 1, 3, 4,
            // 6 and 7 of an impedance array. zPosStea and zPosReg are set only from a generator
            // and are used only for its shunts and earth-return entries.
            Complex zPosSubt, zPosTran, zPosStea, zPosReg, zNegSub, zZeroSub, zPEZeroSub, zPEZeroSubMin;

            // Holds a base impedance: the phase-to-neutral base voltage squared over
            // FebMath.Sbase, with a zero imaginary part. For a 400 V board the numerator is about
            // 53333. It is reassigned on entering tap-offs, transformer secondaries and downstream
            // boards, so each call takes whatever base was set last.
            Complex Sbase;

            // Passed to cable.Impedances for each cable. Both start from the circuit and the
            // supply board. After a transformer toward a board they switch to that board's values,
            // so a secondary cable is evaluated on the secondary-side arrangements.
            LiveConductorArrangementEnum lca;
            // ea is always read from a board, never from the circuit: the supply board at first,
            // and the downstream board after a transformer.
            EarthingArrangementEnum ea;
            // Working copy of the transformer vector group. Its enum name is read letter by letter
            // to choose how zero sequence is entered.
            VectorGroupEnum vectorGr;

            // fromNode starts at the board's own node. The trunking loops walk it along the
            // tap-offs, and the transformer code moves it to the primary and secondary nodes. Each
            // qualifying circuit in the first pass sets it again before use, so no value carries
            // from one circuit to the next.
            int fromNode = distributor.NodeNo;
            // Ubase is phase to neutral, meaning line voltage over the square root of 3. For
            // example, 400 V gives about 230.94 V.
            m_UbaseNodes[fromNode] = distributor.SystemReferenceVoltage / FebMath.SQR3;

            // Target node of the next branch. After the terminator check it also decides whether
            // the circuit enters the matrices at all, since only values above zero are used.
            int toNodeNo;

            // The first flag is false on IT. On TT it is true only if the board is not three-line
            // only. On every other earthing arrangement it is true.
            bool cc1New = ((!EarthingArrangement.IsIT(distributor.EarthingArrangement))
                            && (!EarthingArrangement.IsTT(distributor.EarthingArrangement)
                            || !LiveConductorArrangement.Is3LineOnly(distributor.LiveConductorArrangement)));

            // The second flag is false on both IT and TT.
            bool c2cNew = ((!EarthingArrangement.IsIT(distributor.EarthingArrangement))
                            && (!EarthingArrangement.IsTT(distributor.EarthingArrangement)));

            // From node ubase impedance
            Sbase = new Complex(m_UbaseNodes[fromNode] * m_UbaseNodes[fromNode] / FebMath.Sbase, 0);

            // Flags for the receiving side of a circuit. They start from the same rules as the
            // supply-side flags and, for a board terminator, switch to the downstream board's
            // rules once a transformer is crossed. Most zero-sequence transformer entries and all
            // final branches, loops and generator shunts use them.
            bool c1StarNew;
            bool c2StarNew;
            // Length used to scale the trunking's per-unit-length impedances: first the feed span,
            // then one tap-off segment at a time. It is not used for cables, whose impedances are
            // summed without a length factor.
            double len;

            // Add busbar or busway trunking circuit impedance between source node and first submain node.
            if (distributor is CircuitBusbarTrunking)
            {
                // cbtr is distributor itself, cast to reach the trunking's length, tap-off and
                // busbar data. The type test above means the cast cannot fail.
                CircuitBusbarTrunking cbtr = (CircuitBusbarTrunking)distributor;
                
                // Trunking with no busbar data adds no branches, and neither do its circuits. The
                // recursion below is skipped for it.
                if (cbtr.BtsUsed == null)
                    return;

                // End-fed trunking uses its full length. Centre-fed trunking uses the longer side.
                // For example, a length of 50 with LengthToLeft of 20 gives max(30, 20) = 30.
                if (cbtr.EndPointFeeding)
                    len = System.Math.Abs(cbtr.Length);
                else
                    len = System.Math.Max(cbtr.Length - cbtr.LengthToLeft, cbtr.LengthToLeft);

                // A laying configuration built only for the BtsUsed.Impedances call below. Apart
                // from fixed wiring codes, it carries only the trunking's design basis and ambient
                // temperature, so two trunkings differ here only in those two values.
                SelteVel.CircuitLayingConfiguration btLayCnfg = new SelteVel.CircuitLayingConfiguration();

                // Copied from the trunking, so the design basis test and the impedance call see
                // the same value.
                btLayCnfg.DesignBasis = cbtr.DesignBasis;


                // A UK design basis selects reference method BS_BTS for WiringCode1, and every
                // other basis selects S. The test reads DesignBasis back from the configuration,
                // which has just been given cbtr.DesignBasis.
                if (DesignBasis.IsUK(btLayCnfg.DesignBasis))
                    btLayCnfg.WiringCode1 = RefInstMethodsEnum.BS_BTS;
                else
                    btLayCnfg.WiringCode1 = RefInstMethodsEnum.S;

                // No parallel circuits and busbar laying are set for every trunking, with no input
                // from the board.
                btLayCnfg.WiringCode2 = ParallelCircuitsEnum.NoParallelCircuits;
                btLayCnfg.WiringCode3 = WiringCode3Enum.BusbarLaying;
                // Ambient temperature is the only thermal input. The impedance call also receives
                // the system frequency and the trunking's own conductor and earthing arrangements.
                btLayCnfg.AmbientTemperature = cbtr.AmbientTemperature;

                // These are per-unit-length impedances. Indexes 0, 1, 3, 4, 6 and 7 are used, each
                // scaled by a length in metres along the trunking.
                Complex[] impds = cbtr.BtsUsed.Impedances(m_Plant.NetworkDefinition.SystemFrequency,
                                                    cbtr.LiveConductorArrangement,
                                                    cbtr.EarthingArrangement, true, false,
                                                    cbtr.DesignBasis, btLayCnfg, 1, 1.0);

                // The feed-span branch values are the per-unit-length values times len. For
                // example, len 30 and impds[0] of 0.0001 + 0.00005i give zPosSubt of 0.003 +
                // 0.0015i.
                zPosSubt = len * impds[0];
                zPosTran = len * impds[1];
                // zZeroSub takes index 3 and zNegSub takes index 4. Index 2 and index 5 are never
                // read in this method.
                zZeroSub = len * impds[3];
                zNegSub = len * impds[4];
                // The PE0 values come from index 6 for the maximum matrices and from index 7 for
                // the minimum ones.
                zPEZeroSub = len * impds[6];
                zPEZeroSubMin = len * impds[7];


                // The far end of the trunking is node NodeNo + 1. Tap-off i is node NodeNo + 2 +
                // i.
                toNodeNo = fromNode + 1;
                // Every branch in this method without a transformer passes 1.0 as the last
                // argument. The other arguments are the matrix kind, the two node numbers, the
                // series impedance, the base impedance of fromNode and the two supply-side flags.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                // The negative-sequence matrices take the positive-sequence impedance.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                // The zero-sequence maximum matrix takes the index 3 product, and the PE0 maximum
                // matrix takes the index 6 product.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);

                // The minimum group mirrors the maximum one, with zPosTran in place of zPosSubt
                // for both positive and negative sequence.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                // The N0 minimum matrix takes the index 4 product held in zNegSub, and the PE0
                // minimum matrix takes the index 7 product. This routing is repeated for every
                // trunking and cable branch below.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);

                // The generator-state matrices are filled only once they have been set up, here
                // and at every similar check below.
                if (m_ImpedanceMatricesForGeneratorEstablished)
                {
                    // The trunking branch is the same in every generator state. Each transient,
                    // stationary and regulator maximum matrix gets the value its subtransient
                    // counterpart got above.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);

                    // The minimum generator-state matrices likewise repeat the subtransient
                    // minimum values.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                }

                // A value equal to NoOfTapOffs means that no tap-off with a non-negative distance
                // has been found yet.
                int maxtapOff = cbtr.NoOfTapOffs;
                // Running absolute distance reached so far on the side being chained. Each segment
                // is the new distance minus this value. It is set back to zero before the second
                // loop.
                double length = 0.0;

                // First loop: tap-offs with a non-negative distance are chained from the source
                // node in rising index order. For example, distances -12, -5, 10 and 25 on a board
                // at node 10 give a branch from 10 to 14 of length 10, then one from 14 to 15 of
                // length 15.
                for (int tapOff = 0; tapOff < cbtr.NoOfTapOffs; tapOff++)
                {
                    // Negative distances are skipped here. Only those before the first
                    // non-negative index are chained by the second loop. If index 0 is already
                    // non-negative, maxtapOff becomes -1 and the second loop does not run.
                    if (cbtr.TapOffDistance[tapOff] >= 0)
                    {
                        // The first non-negative distance sets maxtapOff to the index just before
                        // it. The tap-offs up to that index are then chained by the second loop.
                        if (maxtapOff == cbtr.NoOfTapOffs)
                            maxtapOff = tapOff - 1;

                        // Each segment is the distance from the previous tap-off. For example,
                        // distances 10 and 25 give segments of 10 and 15.
                        len = System.Math.Abs(cbtr.TapOffDistance[tapOff]) - length;
                        // On this side the distances must rise with the index. A smaller distance
                        // after a larger one would give a negative segment length.
                        length = System.Math.Abs(cbtr.TapOffDistance[tapOff]);

                        // Segment values are recomputed from the same per-unit-length array for
                        // each tap-off, with no new call to Impedances.
                        zPosSubt = len * impds[0];
                        zPosTran = len * impds[1];
                        zZeroSub = len * impds[3];
                        zNegSub = len * impds[4];
                        zPEZeroSub = len * impds[6];
                        zPEZeroSubMin = len * impds[7];

                        // Tap-off node numbers follow the index, not the distance. Tap-off 2 of a
                        // board at node 10 is node 14, in either loop.
                        toNodeNo = distributor.NodeNo + tapOff + 2;

                        // The matrix kinds and impedance mapping are the same as for the feed
                        // span. The branch starts at the previous tap-off node, or at the source
                        // node for the first tap-off on this side, never at the far-end node.
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);

                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);

                        if (m_ImpedanceMatricesForGeneratorEstablished)
                        {
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);

                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                        }
                        // Tap-offs are chained in series, with each one fed from the one before
                        // it.
                        fromNode = toNodeNo;
                    }
                }

                // Start again from the source node for the other side of the trunking.
                length = 0.0;
                // Both sides start from the source node itself, not from the far-end node NodeNo +
                // 1, so the two chains and the feed span meet only at the source node.
                fromNode = distributor.NodeNo;

                // If no distance was non-negative, the second loop chains every tap-off.
                if (maxtapOff == cbtr.NoOfTapOffs)
                    maxtapOff = cbtr.NoOfTapOffs - 1;

                // Working downward with absolute distances chains these tap-offs outward from the
                // source node in the opposite direction.
                for (int tapOff = maxtapOff; tapOff >= 0; tapOff--)
                {
                    // Second loop example: with distances -12, -5, 10 and 25, maxtapOff is 1.
                    // Index 1 is chained first, with a segment of 5 to node NodeNo + 3. Index 0
                    // follows, with a segment of 7 to node NodeNo + 2. On this side the magnitudes
                    // must grow as the index falls.
                    len = System.Math.Abs(cbtr.TapOffDistance[tapOff]) - length;
                    length = System.Math.Abs(cbtr.TapOffDistance[tapOff]);

                    zPosSubt = len * impds[0];
                    zPosTran = len * impds[1];
                    zZeroSub = len * impds[3];
                    zNegSub = len * impds[4];
                    zPEZeroSub = len * impds[6];
                    zPEZeroSubMin = len * impds[7];

                    // The numbering is the same index-based one as in the first loop, so both
                    // sides share one node range above NodeNo + 1.
                    toNodeNo = distributor.NodeNo + tapOff + 2;

                    // The downward chain adds the same matrix kinds with the same impedance
                    // mapping as the upward one, including the generator-state group when it is
                    // enabled.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);

                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);

                    if (m_ImpedanceMatricesForGeneratorEstablished)
                    {
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, fromNode, toNodeNo, zPosSubt, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, fromNode, toNodeNo, zZeroSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, fromNode, toNodeNo, zPEZeroSub, Sbase, cc1New, c2cNew, 1.0);

                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, fromNode, toNodeNo, zPosTran, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin, fromNode, toNodeNo, zNegSub, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, fromNode, toNodeNo, zPEZeroSubMin, Sbase, cc1New, c2cNew, 1.0);
                    }
                    // The next, lower-indexed tap-off hangs from this one.
                    fromNode = toNodeNo;
                }
            }


            // When the plant is fed through a generator supply network, its supply circuit is read
            // once here and left out of the first pass at every board the walk reaches.
            if (m_Plant.NetworkDefinition is GeneratorSupplyNetwork)
            {
                circuitToGenerator = ((GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit;
            }

            // The first pass over the circuits adds every branch leaving this board. Recursion
            // into downstream boards only happens in the second pass below, so all siblings are in
            // the matrices before any child board adds its own branches.
            for (int k = 0; k < distributor.DbCircuits.Count; k++)
            {
                circuit = (FebCircuit)distributor.DbCircuits[k];

                // Circuits with a UPS, or that are not three-line, are left out of the matrices.
                // They are also skipped by the recursion pass, so nothing downstream of them is
                // built.
                if ((circuit.UpsInCircuit == null) && (LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement)))
                {
                    // The circuit that supplies the generator network is not added here.
                    if (!(circuit == circuitToGenerator))
                    {
                        // Only circuits that end at a board or a generator give branches. A
                        // circuit to any other terminator adds nothing and is also passed over by
                        // the recursion pass.
                        if (circuit.CircuitTerminator is CircuitDistributor ||
                            circuit.CircuitTerminator is CircuitGenerator)
                        {
                            if (distributor is CircuitBusbarTrunking)
                            {
                                // On trunking, circuit k leaves from the tap-off node NodeNo + 2 +
                                // k. This follows the tap-off numbering used above, so circuit
                                // order must match tap-off order.
                                fromNode = distributor.NodeNo + 2 + k;
                                // The tap-off node takes the trunking board's base voltage, the
                                // same value as the source node. For example, a board at node 10
                                // feeds circuit 3 from node 15.
                                m_UbaseNodes[fromNode] = distributor.SystemReferenceVoltage / FebMath.SQR3;
                            }
                            else
                            {
                                // For any other board every circuit starts at the board's own
                                // node. This also drops any fromNode left behind by an earlier
                                // circuit's transformer.
                                fromNode = distributor.NodeNo;
                            }

                            // fromNode may be a tap-off node here, so its base impedance is
                            // recomputed.
                            Sbase = new Complex(m_UbaseNodes[fromNode] * m_UbaseNodes[fromNode] / FebMath.Sbase, 0);

                            // These give the same values as at the top of the method, since they
                            // depend only on the supply board and nothing else in the method
                            // assigns them.
                            cc1New = ((!EarthingArrangement.IsIT(distributor.EarthingArrangement)) &&
                                      (!EarthingArrangement.IsTT(distributor.EarthingArrangement) ||
                                       !LiveConductorArrangement.Is3LineOnly(distributor.LiveConductorArrangement)));

                            c2cNew = ((!EarthingArrangement.IsIT(distributor.EarthingArrangement)) &&
                                      (!EarthingArrangement.IsTT(distributor.EarthingArrangement)));

                            // For a board terminator, toNode and its node number are taken here
                            // and read again after the cable loop.
                            if (circuit.CircuitTerminator is CircuitDistributor)
                            {
                                // The type test just above means the cast cannot fail.
                                toNode = (CircuitDistributor)circuit.CircuitTerminator;
                                toNodeNo = toNode.NodeNo;
                                // The cables use the circuit's own live conductor arrangement,
                                // while the earthing arrangement comes from the supply board.
                                lca = circuit.LiveConductorArrangement;
                                ea = distributor.EarthingArrangement;

                                // Before any transformer the receiving side shares the supply
                                // board's arrangements, so the star flags follow the same rules as
                                // cc1New and c2cNew. They change only if a transformer is crossed.
                                c1StarNew = ((!EarthingArrangement.IsIT(distributor.EarthingArrangement)) &&
                                             (!EarthingArrangement.IsTT(distributor.EarthingArrangement) ||
                                              !LiveConductorArrangement.Is3LineOnly(distributor.LiveConductorArrangement)));

                                c2StarNew = ((!EarthingArrangement.IsIT(distributor.EarthingArrangement)) &&
                                             (!EarthingArrangement.IsTT(distributor.EarthingArrangement)));
                            }
                            else
                            {
                                // A generator branch uses the generator's node number and keeps
                                // the supply board's arrangements for the cable calls, even after
                                // a transformer.
                                toNodeGenerator = (CircuitGenerator)circuit.CircuitTerminator;
                                toNodeNo = toNodeGenerator.NodeNo;
                                lca = circuit.LiveConductorArrangement;
                                ea = distributor.EarthingArrangement;
                                // A generator terminator keeps the flags of the supply board.
                                c1StarNew = cc1New;
                                c2StarNew = c2cNew;
                            }

                            // A node number of 0 or less means the terminator has no place in the
                            // matrices, and the circuit is skipped.
                            if (toNodeNo > 0)
                            {
                                // The terminator node first gets the supply board's base voltage.
                                // A transformer secondary that is the same node, and the final
                                // branch code, overwrite it with the terminator's own voltage.
                                m_UbaseNodes[toNodeNo] = distributor.SystemReferenceVoltage / FebMath.SQR3;

                                tran = circuit.TransformerInCircuit;

                                // Cable impedances build up from here until a transformer node or
                                // the terminator is reached. They are then added as one branch.
                                zPosSubt = Complex.Zero;
                                zPosTran = Complex.Zero;
                                zZeroSub = Complex.Zero;
                                zNegSub = Complex.Zero;
                                zPEZeroSub = Complex.Zero;
                                zPEZeroSubMin = Complex.Zero;


                                // Only index 0 (primary cable) and index 1 (secondary cable) map
                                // to cables. Any other index yields null and adds nothing.
                                for (int cableNo = 0; cableNo < FebMath.MAXCABLE; cableNo++)
                                {
                                    switch (cableNo)
                                    {
                                        case 0:
                                            {
                                                // A null PrimaryCable gives a null cable, which the
                                                // check below skips without adding impedance.
                                                cable = (CircuitCable)circuit.PrimaryCable;
                                                break;
                                            }
                                        case 1:
                                            {
                                                // The secondary cable is summed after the
                                                // transformer, if any, has cleared the sums, so it
                                                // forms its own branch from the secondary node.
                                                cable = (CircuitCable)circuit.SecondaryCable;
                                                break;
                                            }
                                        default:
                                            {
                                                cable = null;
                                                break;
                                            }
                                    }

                                    // A cable without CableBts adds no impedance, but the
                                    // transformer handling below still runs.
                                    if ((cable != null) && (cable.CableBts != null))
                                    {
                                        // Cable impedances are added as returned, with no length
                                        // factor. lca and ea are the values current for this
                                        // cable, which differ between primary and secondary once a
                                        // transformer toward a board has been passed.
                                        Complex[] impds = cable.Impedances(lca, ea, true, false, false);

                                        // Summing places the cables in series. For example, a
                                        // primary of 0.02 + 0.01i and a secondary of 0.03 + 0.01i
                                        // give 0.05 + 0.02i when no transformer lies between them.
                                        zPosSubt += impds[0];
                                        zPosTran += impds[1];
                                        zZeroSub += impds[3];
                                        zNegSub += impds[4];
                                        zPEZeroSub += impds[6];
                                        // Each of the six sums keeps its own index, so the later
                                        // mapping to matrix kinds is the same as for trunking.
                                        zPEZeroSubMin += impds[7];
                                    }

                                    // tran is tested on every cable index, but only index 0 acts
                                    // on it, so the transformer is placed once per circuit.
                                    if (tran != null)
                                    {
                                        // The transformer is placed once, right after the primary
                                        // cable. The secondary cable then builds up from the
                                        // transformer secondary node.
                                        if (cableNo == 0)
                                        {
                                            // With no primary cable, the transformer primary is
                                            // fed directly from fromNode and no node is made for
                                            // it.
                                            if (cable != null)
                                            {
                                                // The transformer primary becomes its own node,
                                                // reached over the primary cable.
                                                toNodeNo = tran.NodeNoPrimary;
                                                // The ratio factor below reads m_UbaseNodes at
                                                // fromNode, which after this block is the primary
                                                // node with the supply board's base.
                                                m_UbaseNodes[toNodeNo] = distributor.SystemReferenceVoltage / FebMath.SQR3;

                                                // The primary cable becomes one branch from fromNode
                                                // to the primary node, with the same mapping of sums
                                                // to matrix kinds as for trunking. Sbase here is
                                                // still the supply side's base.
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, fromNode, toNodeNo, zPosSubt,
                                                            Sbase, cc1New, c2cNew, 1.0);
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, fromNode, toNodeNo, zPosSubt,
                                                            Sbase, cc1New, c2cNew, 1.0);
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax, fromNode, toNodeNo, zZeroSub,
                                                            Sbase, cc1New, c2cNew, 1.0);
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, fromNode, toNodeNo, zPEZeroSub,
                                                            Sbase, cc1New, c2cNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, fromNode, toNodeNo, zPosTran,
                                                            Sbase, cc1New, c2cNew, 1.0);
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, fromNode, toNodeNo, zPosTran,
                                                            Sbase, cc1New, c2cNew, 1.0);
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin, fromNode, toNodeNo, zNegSub,
                                                            Sbase, cc1New, c2cNew, 1.0);
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, fromNode, toNodeNo, zPEZeroSubMin,
                                                                                Sbase, cc1New, c2cNew, 1.0);

                                                if (m_ImpedanceMatricesForGeneratorEstablished)
                                                {
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, fromNode, toNodeNo, zPosSubt,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, fromNode, toNodeNo, zPosSubt,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, fromNode, toNodeNo, zPosSubt,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, fromNode, toNodeNo, zZeroSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, fromNode, toNodeNo, zZeroSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, fromNode, toNodeNo, zZeroSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, fromNode, toNodeNo, zPEZeroSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, fromNode, toNodeNo, zPEZeroSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, fromNode, toNodeNo, zPEZeroSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);

                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, fromNode, toNodeNo, zPosTran,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, fromNode, toNodeNo, zPosTran,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, fromNode, toNodeNo, zPosTran,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin, fromNode, toNodeNo, zNegSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin, fromNode, toNodeNo, zNegSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin, fromNode, toNodeNo, zNegSub,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, fromNode, toNodeNo, zPEZeroSubMin,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, fromNode, toNodeNo, zPEZeroSubMin,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, fromNode, toNodeNo, zPEZeroSubMin,
                                                                    Sbase, cc1New, c2cNew, 1.0);
                                                }
                                                // The transformer branch below now starts at the
                                                // primary node instead of the supply node or tap-off
                                                // node.
                                                fromNode = toNodeNo;
                                            }
                                            // The secondary node comes from the transformer. If
                                            // the primary cable was missing, the transformer
                                            // branch runs straight from the supply node or tap-off
                                            // node.
                                            toNodeNo = tran.NodeNoSecondary;
                                            // The secondary node takes its base voltage from the
                                            // terminator, so the base changes across the
                                            // transformer.
                                            m_UbaseNodes[toNodeNo] = circuit.CircuitTerminator.SystemReferenceVoltage
                                                                     / FebMath.SQR3;

                                            // These values are read once per circuit. zTrPosSubt
                                            // fills every positive and negative matrix, and
                                            // zTrZeroSub fills the zero-sequence branch or shunts
                                            // chosen by the vector group.
                                            Complex zTrPosSubt;                         //  Transformer positive sequence impedance
                                            Complex zTrZeroSub;                         //  Transformer zero sequence impedance
                                            Complex zTrPEZeroSub;                         //  Transformer zero sequence impedance

                                            // The last argument of every transformer series
                                            // branch. Every other branch in this method passes
                                            // 1.0.
                                            double InUbaseRatio;

                                            // With the EarthFault method, impedances are taken
                                            // with the flag set to true and a ratio of 1, and
                                            // Sbase stays on the primary-side base. Otherwise
                                            // Sbase switches to the secondary node base and a
                                            // ratio factor between the two base voltages is passed
                                            // to each branch.
                                            if (m_Plant.PlantDesignCriteriaData.TransformerCalculationMethod ==
                                                TransformerCalculationMethodEnum.OldMethod)
                                            {
                                                zTrPosSubt = tran.ZPositiveSequence(true);
                                                zTrZeroSub = tran.ZZeroSequence(true);
                                                zTrPEZeroSub = tran.ZZeroSequence(true);
                                                InUbaseRatio = 1.0;
                                            }
                                            else
                                            {
                                                // From here on, Sbase belongs to the secondary side.
                                                // Every transformer branch and shunt below uses it,
                                                // not the primary base.
                                                Sbase = new Complex(m_UbaseNodes[toNodeNo] * m_UbaseNodes[toNodeNo] / FebMath.Sbase, 0);

                                                // With any other method the three impedances are
                                                // requested with false, after Sbase has switched to
                                                // the secondary base.
                                                zTrPosSubt = tran.ZPositiveSequence(false);
                                                zTrZeroSub = tran.ZZeroSequence(false);
                                                zTrPEZeroSub = tran.ZZeroSequence(false);
                                                // The ratio factor is computed from the secondary
                                                // base first and the current fromNode base second. A
                                                // 400 V secondary and an 11 kV primary give bases of
                                                // about 230.94 V and 6350.85 V.
                                                InUbaseRatio = tran.TransformerRatioImpedanceFactor(true, m_UbaseNodes[toNodeNo],
                                                                                                    m_UbaseNodes[fromNode]);
                                            }

                                            // For a downstream board, earthing and star flags are
                                            // taken from that board. TN-C-S is handled with
                                            // Type_L1 as the live conductor arrangement.
                                            if (circuit.CircuitTerminator is CircuitDistributor)
                                            {
                                                // toNode is still the board read at the terminator
                                                // check. A generator terminator skips this block, so
                                                // its secondary cable and zero-sequence entries keep
                                                // the supply board's arrangements and flags.
                                                ea = toNode.EarthingArrangement;
                                                // A TN-C-S downstream board has its secondary cable
                                                // evaluated with L1_N. Any other board uses its own
                                                // live conductor arrangement.
                                                if (EarthingArrangement.IsTN_C_S(ea))
                                                    lca = LiveConductorArrangementEnum.L1_N;
                                                else
                                                    lca = toNode.LiveConductorArrangement;

                                                // The star-side first flag needs a board that is not
                                                // IT and has three lines plus neutral.
                                                c1StarNew = ((!EarthingArrangement.IsIT(ea)) &&
                                                             (LiveConductorArrangement.Is3LineAndN(toNode.LiveConductorArrangement)));

                                                // c2StarNew follows the same IT and TT rule as
                                                // c2cNew, but on the downstream board's earthing
                                                // arrangement.
                                                c2StarNew = ((!EarthingArrangement.IsIT(ea)) &&
                                                             (!EarthingArrangement.IsTT(ea)));

                                            }

                                            // The transformer enters the positive and negative
                                            // matrices as a series branch, with the supply-side
                                            // flags and InUbaseRatio. Sbase is the secondary base
                                            // here, unless OldMethod kept the one set before.
                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax,
                                                       fromNode, toNodeNo, zTrPosSubt,
                                                        Sbase, cc1New, c2cNew, InUbaseRatio);

                                            // The negative matrices receive the positive-sequence
                                            // transformer value, as the cable branches do.
                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax,
                                                       fromNode, toNodeNo, zTrPosSubt,
                                                        Sbase, cc1New, c2cNew, InUbaseRatio);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin,
                                                        fromNode, toNodeNo, zTrPosSubt,
                                                        Sbase, cc1New, c2cNew, InUbaseRatio);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin,
                                                        fromNode, toNodeNo, zTrPosSubt,
                                                        Sbase, cc1New, c2cNew, InUbaseRatio);

                                            // No transformer value exists per generator state, so
                                            // the subtransient positive value goes to every
                                            // positive generator-state matrix. The zero-sequence
                                            // generator-state matrices are filled by the vector
                                            // group code below.
                                            if (m_ImpedanceMatricesForGeneratorEstablished)
                                            {
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax,
                                                            fromNode, toNodeNo, zTrPosSubt,
                                                            Sbase, cc1New, c2cNew, InUbaseRatio);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax,
                                                            fromNode, toNodeNo, zTrPosSubt,
                                                            Sbase, cc1New, c2cNew, InUbaseRatio);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax,
                                                            fromNode, toNodeNo, zTrPosSubt,
                                                            Sbase, cc1New, c2cNew, InUbaseRatio);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin,
                                                            fromNode, toNodeNo, zTrPosSubt,
                                                            Sbase, cc1New, c2cNew, InUbaseRatio);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin,
                                                            fromNode, toNodeNo, zTrPosSubt,
                                                            Sbase, cc1New, c2cNew, InUbaseRatio);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin,
                                                            fromNode, toNodeNo, zTrPosSubt,
                                                            Sbase, cc1New, c2cNew, InUbaseRatio);
                                            }

                                            // An unset vector group is treated as Dyn1 so that the
                                            // zero-sequence handling below always has letters to
                                            // test.
                                            if (tran.VectorGroup == VectorGroupEnum.none)
                                                vectorGr = VectorGroupEnum.Dy1;
                                            else
                                                vectorGr = tran.VectorGroup;

                                            // Vector group letters decide zero-sequence coupling.
                                            // A first letter 'D' means the primary is delta, so
                                            // zero-sequence current cannot pass through to the
                                            // primary side.
                                            if (vectorGr.ToString()[0] == 'D')
                                            {
                                                // A delta primary with a star secondary puts the
                                                // transformer zero-sequence impedance as a shunt at
                                                // the secondary node. This gives a zero-sequence
                                                // source on the secondary side only.
                                                if (vectorGr.ToString()[1] != 'd')
                                                {
                                                    // For Dy1 the letters are 'D' and 'y', so this group
                                                    // runs. It places zTrZeroSub, not yet scaled, as a
                                                    // shunt at the secondary node with the star flags.
                                                    // It is the only shunt group in the method that
                                                    // passes false as the fifth argument.
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax,
                                                        toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);

                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax,
                                                        toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);

                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,
                                                        toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);

                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin,
                                                        toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);

                                                    if (m_ImpedanceMatricesForGeneratorEstablished)
                                                    {
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);

                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);
                                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin,
                                                                                     toNodeNo, zTrZeroSub, Sbase, false, c1StarNew, c2StarNew);

                                                    }
                                                }

                                                // The primary node still needs an entry in the
                                                // zero-sequence matrices. A shunt 1.0E6 times the
                                                // transformer value keeps it there while letting
                                                // almost no zero-sequence current flow through it.
                                                // This multiplication changes zTrZeroSub for
                                                // everything after this line in the block.
                                                zTrZeroSub = zTrZeroSub * 1.0E6;

                                                // These primary-side shunts use the scaled value and
                                                // the supply-side flags. They are added for every
                                                // group that starts with 'D', whatever the second
                                                // letter. For example, a zTrZeroSub of 0.01 + 0.04i
                                                // becomes 10000 + 40000i.
                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax,
                                                            fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax,
                                                            fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,
                                                            fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin,
                                                             fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);

                                                if (m_ImpedanceMatricesForGeneratorEstablished)
                                                {
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin,
                                                                                     fromNode, zTrZeroSub, Sbase, true, cc1New, c2cNew);

                                                }
                                            }
                                            else if (vectorGr.ToString()[1] == 'd')
                                            {
                                                // Reached when the first letter is not 'D' and the
                                                // second is 'd'. The unscaled zero-sequence value is
                                                // added as a shunt at fromNode, the primary side,
                                                // with the star flags rather than cc1New and c2cNew.
                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax,
                                                    fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax,
                                                    fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,
                                                    fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin,
                                                    fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                if (m_ImpedanceMatricesForGeneratorEstablished)
                                                {
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin,
                                                                                 fromNode, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                }

                                                // This is the same very large shunt as above, now on
                                                // the secondary side, so the secondary node exists
                                                // in the zero-sequence matrices without a real
                                                // zero-sequence path.
                                                zTrZeroSub = zTrZeroSub * 1.0E6;

                                                // The secondary node gets the scaled shunt with the
                                                // star flags, the counterpart of the primary-side
                                                // shunt in the delta-primary case.
                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax,
                                                    toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax,
                                                    toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,
                                                    toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin,
                                                    toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                if (m_ImpedanceMatricesForGeneratorEstablished)
                                                {
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);
                                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin,
                                                                                 toNodeNo, zTrZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                                }
                                            }
                                            else
                                            {
                                                //  Add transformer zero sequence impedance as new node.
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax,
                                                    fromNode, toNodeNo, zTrZeroSub,
                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                // The PE0 matrices get the same zTrZeroSub branch as
                                                // the N0 ones. Unlike the positive-sequence
                                                // transformer branches, these pass the star flags,
                                                // which for a board terminator are already the
                                                // downstream board's.
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax,
                                                    fromNode, toNodeNo, zTrZeroSub,
                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin,
                                                    fromNode, toNodeNo, zTrZeroSub,
                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin,
                                                    fromNode, toNodeNo, zTrZeroSub,
                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);

                                                if (m_ImpedanceMatricesForGeneratorEstablished)
                                                {
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);

                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);
                                                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, fromNode, toNodeNo, zTrZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, InUbaseRatio);

                                                }
                                            }

                                            // Reset the accumulators so that the secondary cable
                                            // is measured from the transformer secondary node
                                            // only.
                                            zPosSubt = Complex.Zero;
                                            zPosTran = Complex.Zero;
                                            zZeroSub = Complex.Zero;
                                            zNegSub = Complex.Zero;
                                            zPEZeroSub = Complex.Zero;
                                            zPEZeroSubMin = Complex.Zero;
                                            // The next branch starts at the transformer secondary,
                                            // with that node's base impedance.
                                            fromNode = toNodeNo;
                                            // Sbase now follows the transformer secondary base.
                                            Sbase = new Complex(m_UbaseNodes[fromNode] * m_UbaseNodes[fromNode] / FebMath.Sbase, 0);
                                        }
                                    }
                                }

                                // What is left in the sums is the run from fromNode to the
                                // terminator. That is the whole cable run when there is no
                                // transformer, or only the secondary cable when there is one.
                                if (circuit.CircuitTerminator is CircuitDistributor)
                                {
                                    // toNodeNo is read again because the transformer code may have
                                    // left it at the secondary node.
                                    toNodeNo = toNode.NodeNo;
                                    // The branch into a board is scaled on that board's base
                                    // voltage.
                                    m_UbaseNodes[toNodeNo] = toNode.SystemReferenceVoltage / FebMath.SQR3;
                                    // Sbase switches to the terminating board's base, so the last
                                    // branch is passed the receiving side's base even when
                                    // fromNode is the supply board.
                                    Sbase = new Complex(m_UbaseNodes[toNodeNo] * m_UbaseNodes[toNodeNo] / FebMath.Sbase, 0);

                                    // Equal node numbers mean there is no impedance to insert, so
                                    // no branch is added.
                                    if (fromNode != toNodeNo)
                                    {
                                        // If the terminating board was already reached over
                                        // another path, this circuit closes a mesh. It is added as
                                        // a loop between two existing nodes instead of creating a
                                        // new node.
                                        if (toNode.NodeInMatrix)
                                        {
                                            // AddLoop is called with the same argument list as
                                            // AddNewNode, for a board already marked NodeInMatrix,
                                            // so the circuit joins two nodes that are both already
                                            // in the matrices.
                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosSubtransientMax,
                                                    fromNode, toNodeNo, zPosSubt, Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.NegSubtransientMax,
                                                    fromNode, toNodeNo, zPosSubt, Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0SubtransientMax,
                                                    fromNode, toNodeNo, zZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax,
                                                    fromNode, toNodeNo, zPEZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                            // As with new nodes, the minimum loops use zPosTran
                                            // for positive and negative sequence, zNegSub for N0
                                            // and zPEZeroSubMin for PE0.
                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosSubtransientMin,
                                                    fromNode, toNodeNo, zPosTran, Sbase, c1StarNew, c2StarNew, 1.0);
                                            
                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.NegSubtransientMin,
                                                    fromNode, toNodeNo, zPosTran, Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0SubtransientMin,
                                                    fromNode, toNodeNo, zNegSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin,
                                                    fromNode, toNodeNo, zPEZeroSubMin, Sbase, c1StarNew, c2StarNew, 1.0);

                                            if (m_ImpedanceMatricesForGeneratorEstablished)
                                            {
                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosTransientMax,
                                                    fromNode, toNodeNo, zPosSubt, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosStationaryMax,
                                                    fromNode, toNodeNo, zPosSubt, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosRegulatorMax,
                                                    fromNode, toNodeNo, zPosSubt, Sbase, c1StarNew, c2StarNew, 1.0);


                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0TransientMax,
                                                    fromNode, toNodeNo, zZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0StationaryMax,
                                                    fromNode, toNodeNo, zZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0RegulatorMax,
                                                    fromNode, toNodeNo, zZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);


                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax,
                                                    fromNode, toNodeNo, zPEZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax,
                                                    fromNode, toNodeNo, zPEZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax,
                                                    fromNode, toNodeNo, zPEZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);


                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosTransientMin,
                                                    fromNode, toNodeNo, zPosTran, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosStationaryMin,
                                                    fromNode, toNodeNo, zPosTran, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosRegulatorMin,
                                                    fromNode, toNodeNo, zPosTran, Sbase, c1StarNew, c2StarNew, 1.0);


                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0TransientMin,
                                                    fromNode, toNodeNo, zNegSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0StationaryMin,
                                                    fromNode, toNodeNo, zNegSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0RegulatorMin,
                                                    fromNode, toNodeNo, zNegSub, Sbase, c1StarNew, c2StarNew, 1.0);


                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin,
                                                    fromNode, toNodeNo, zPEZeroSubMin, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin,
                                                    fromNode, toNodeNo, zPEZeroSubMin, Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin,
                                                    fromNode, toNodeNo, zPEZeroSubMin, Sbase, c1StarNew, c2StarNew, 1.0);
                                            }
                                        }
                                        else
                                        {
                                            // This is the first arrival at this board. The branch
                                            // brings its node into the matrices with the
                                            // receiving-side star flags and a ratio of 1.0.
                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax,
                                                fromNode, toNodeNo, zPosSubt,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax,
                                                fromNode, toNodeNo, zPosSubt,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax,
                                                fromNode, toNodeNo, zZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax,
                                                fromNode, toNodeNo, zPEZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin,
                                                fromNode, toNodeNo, zPosTran,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin,
                                                fromNode, toNodeNo, zPosTran,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin,
                                                fromNode, toNodeNo, zNegSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin,
                                                fromNode, toNodeNo, zPEZeroSubMin,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                            if (m_ImpedanceMatricesForGeneratorEstablished)
                                            {
                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax,
                                                                    fromNode, toNodeNo, zPosSubt,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax,
                                                                    fromNode, toNodeNo, zPosSubt,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax,
                                                                    fromNode, toNodeNo, zPosSubt,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax,
                                                                    fromNode, toNodeNo, zZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax,
                                                                    fromNode, toNodeNo, zZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax,
                                                                    fromNode, toNodeNo, zZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax,
                                                                    fromNode, toNodeNo, zPEZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax,
                                                                    fromNode, toNodeNo, zPEZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);


                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax,
                                                                    fromNode, toNodeNo, zPEZeroSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin,
                                                                    fromNode, toNodeNo, zPosTran,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin,
                                                                    fromNode, toNodeNo, zPosTran,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin,
                                                                    fromNode, toNodeNo, zPosTran,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin,
                                                                    fromNode, toNodeNo, zNegSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin,
                                                                    fromNode, toNodeNo, zNegSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin,
                                                                    fromNode, toNodeNo, zNegSub,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin,
                                                                    fromNode, toNodeNo, zPEZeroSubMin,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin,
                                                                    fromNode, toNodeNo, zPEZeroSubMin,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin,
                                                                    fromNode, toNodeNo, zPEZeroSubMin,
                                                                    Sbase, c1StarNew, c2StarNew, 1.0);

                                            }
                                        }
                                    }
                                    // Marking the node after the branch is added makes any later
                                    // circuit to the same board go through the loop case above.
                                    toNode.NodeInMatrix = true;
                                }
                                else
                                {
                                    // Each generator reached is recorded for later use. Its node
                                    // gets the generator's own reference voltage as base.
                                    m_NetworkGenerators.Add(toNodeGenerator);
                                    
                                    // There is no NodeInMatrix test on this path. Every circuit
                                    // that reaches a generator adds new-node branches and shunts
                                    // at the generator's node.
                                    toNodeNo = toNodeGenerator.NodeNo;
                                    // This overwrites the base set earlier from the supply board.
                                    // Sbase is not recomputed here, so the generator branch and
                                    // its shunts are passed the base left by the supply side or by
                                    // the last transformer secondary.
                                    m_UbaseNodes[toNodeNo] = toNodeGenerator.SystemReferenceVoltage
                                                             / FebMath.SQR3;

                                    // The generator branch fills every state matrix without the
                                    // m_ImpedanceMatricesForGeneratorEstablished check used
                                    // elsewhere in the method.
                                    if (fromNode != toNodeNo)
                                    {
                                        // The cable sums go into each state's matrix unchanged.
                                        // zPosSubt fills every positive maximum state and the
                                        // negative maximum, zZeroSub fills N0 and zPEZeroSub fills
                                        // PE0. The minimum set below uses zPosTran, zNegSub and
                                        // zPEZeroSubMin.
                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax,
                                                fromNode, toNodeNo, zPosSubt,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax,
                                                fromNode, toNodeNo, zPosSubt,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax,
                                                fromNode, toNodeNo, zPosSubt,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax,
                                                fromNode, toNodeNo, zPosSubt,
                                                Sbase, c1StarNew, c2StarNew, 1.0);


                                        // The negative matrix uses the positive-sequence cable
                                        // sum, as every other branch in this method does.
                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax,
                                                fromNode, toNodeNo, zPosSubt,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax,
                                                fromNode, toNodeNo, zZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax,
                                                fromNode, toNodeNo, zZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);
                                        
                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax,
                                                fromNode, toNodeNo, zZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax,
                                                fromNode, toNodeNo, zZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);


                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax,
                                                fromNode, toNodeNo, zPEZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax,
                                                fromNode, toNodeNo, zPEZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax,
                                                fromNode, toNodeNo, zPEZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax,
                                                fromNode, toNodeNo, zPEZeroSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);


                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin,
                                                fromNode, toNodeNo, zPosTran,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin,
                                                fromNode, toNodeNo, zPosTran,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin,
                                                fromNode, toNodeNo, zPosTran,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin,
                                                fromNode, toNodeNo, zPosTran,
                                                Sbase, c1StarNew, c2StarNew, 1.0);


                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin,
                                                fromNode, toNodeNo, zPosTran,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin,
                                                fromNode, toNodeNo, zNegSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin,
                                                fromNode, toNodeNo, zNegSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin,
                                                fromNode, toNodeNo, zNegSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin,
                                                fromNode, toNodeNo, zNegSub,
                                                Sbase, c1StarNew, c2StarNew, 1.0);


                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin,
                                                fromNode, toNodeNo, zPEZeroSubMin,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin,
                                                fromNode, toNodeNo, zPEZeroSubMin,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin,
                                                fromNode, toNodeNo, zPEZeroSubMin,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin,
                                                fromNode, toNodeNo, zPEZeroSubMin,
                                                Sbase, c1StarNew, c2StarNew, 1.0);

                                    }

                                    // Generator source impedances are shunts from the generator
                                    // node to reference, one per generator state.
                                    zPosSubt = toNodeGenerator.ZposSubtransient;
                                    // The accumulators are reused for the generator's own
                                    // impedances. The cable sums are not needed after the branch
                                    // above.
                                    zPosTran = toNodeGenerator.ZposTransient;
                                    zPosStea = toNodeGenerator.ZposStationary;
                                    zPosReg = toNodeGenerator.ZposRegulator;

                                    // The generator gives only subtransient values for negative,
                                    // N0 and PE0 sequence. Its transient, stationary and regulator
                                    // values exist only for positive sequence and are reused for
                                    // the zero-sequence and PE0 states below.
                                    zNegSub = toNodeGenerator.ZnegSubtransient;
                                    zZeroSub = toNodeGenerator.Z0NSubtransient;
                                    zPEZeroSub = toNodeGenerator.Z0PESubtransient;

                                    //  Add generator source impedance to the generator node.
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMax,
                                            toNodeNo, zPosSubt,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    // Each positive matrix takes the generator impedance of its
                                    // own state.
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMax,
                                            toNodeNo, zPosTran,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMax,
                                            toNodeNo, zPosStea,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMax,
                                           toNodeNo, zPosReg,
                                           Sbase, true, c1StarNew, c2StarNew);

                                    // Only a subtransient negative value exists, and it is used
                                    // for both negative matrices.
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMax,
                                            toNodeNo, zNegSub,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax,
                                            toNodeNo, zZeroSub,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    // The zero-sequence transient, stationary and regulator
                                    // matrices take the generator's positive-sequence impedance
                                    // for the same state.
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax,
                                            toNodeNo, zPosTran,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax,
                                            toNodeNo, zPosStea,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax,
                                            toNodeNo, zPosReg,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    // The minimum shunts repeat the maximum ones value for value,
                                    // so generator strength does not differ between the two sets.
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin,
                                            toNodeNo, zPosSubt,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin,
                                            toNodeNo, zPosTran,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin,
                                            toNodeNo, zPosStea,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin,
                                            toNodeNo, zPosReg,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin,
                                            toNodeNo, zNegSub,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,
                                            toNodeNo, zZeroSub,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,
                                            toNodeNo, zPosTran,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,
                                            toNodeNo, zPosStea,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,
                                            toNodeNo, zPosReg,
                                            Sbase, true, c1StarNew, c2StarNew);

                                    // On an IsImpNet supply the generator's earth-return impedance
                                    // goes in as a loop branch between node 1 and the generator
                                    // node, not as a shunt to reference. The earth-return matrices
                                    // then see the generator in series with node 1 rather than in
                                    // parallel to earth.
                                    if (EarthingArrangement.IsImpNet(distributor.EarthingArrangement))
                                    {
                                        // Node 1 is used here as a fixed node number, not
                                        // fromNode. The subtransient loops take Z0PESubtransient,
                                        // while the transient, stationary and regulator loops take
                                        // the generator's positive-sequence values for those
                                        // states.
                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax,
                                                           1, toNodeNo, zPEZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax,
                                                           1, toNodeNo, zPosTran, Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax,
                                                           1, toNodeNo, zPosStea, Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax,
                                                           1, toNodeNo, zPosReg, Sbase, c1StarNew, c2StarNew, 1.0);

                                        // The minimum loops repeat the maximum ones with the same
                                        // values.
                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin,
                                                           1, toNodeNo, zPEZeroSub, Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin,
                                                           1, toNodeNo, zPosTran, Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin,
                                                           1, toNodeNo, zPosStea, Sbase, c1StarNew, c2StarNew, 1.0);

                                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin,
                                                           1, toNodeNo, zPosReg, Sbase, c1StarNew, c2StarNew, 1.0);
                                    }
                                    else
                                    {
                                        // Otherwise the same values go in as shunts at the
                                        // generator node, with the same choice of impedance for
                                        // each state.
                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax,
                                                           toNodeNo, zPEZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax,
                                                           toNodeNo, zPosTran, Sbase, true, c1StarNew, c2StarNew);

                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax,
                                                           toNodeNo, zPosStea, Sbase, true, c1StarNew, c2StarNew);

                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax,
                                                           toNodeNo, zPosReg, Sbase, true, c1StarNew, c2StarNew);

                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin,
                                                           toNodeNo, zPEZeroSub, Sbase, true, c1StarNew, c2StarNew);

                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin,
                                                           toNodeNo, zPosTran, Sbase, true, c1StarNew, c2StarNew);

                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin,
                                                           toNodeNo, zPosStea, Sbase, true, c1StarNew, c2StarNew);

                                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin,
                                                           toNodeNo, zPosReg, Sbase, true, c1StarNew, c2StarNew);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The second pass recurses into each downstream board reached over a UPS-free
            // three-line circuit. The recursion goes as deep as the chain of boards.
            for (int circuitcount = 0; circuitcount < distributor.DbCircuits.Count; circuitcount++)
            {
                // The second pass reads the same circuit list again, in the same order.
                circuit = (FebCircuit)distributor.DbCircuits[circuitcount];

                // This is the same filter as in the first pass, so boards beyond a UPS or a
                // circuit that is not three-line are never walked. The generator supply circuit is
                // not excluded here.
                if ((circuit.UpsInCircuit == null) && (LiveConductorArrangement.Is3Line(circuit.LiveConductorArrangement)))
                {
                    // Only board terminators are followed. A generator ends the walk on that
                    // circuit.
                    if (circuit.CircuitTerminator is CircuitDistributor)
                    {
                        toNode = (CircuitDistributor)circuit.CircuitTerminator;
                        // m_NetworkDBs is filled at the top of each call. This test stops a board
                        // from being walked twice when several circuits or a mesh reach it, and
                        // cuts off any path back to a board already walked.
                        if (!m_NetworkDBs.Contains(toNode))
                            EstablishImpedanseMatricesNet(toNode);
                    }
                }
            }
        }
        #endregion
    }

    
}
