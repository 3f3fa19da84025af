/*
 * Evaluates the short-circuit impedance seen at a distributor node by trying each network
 * generator in turn, either those inside the downstream set or those outside it. Shunts for
 * exactly one generator are kept in the shared "Min" impedance matrices, tracked by
 * m_NodeNoGeneratorMinMatrix, m_GeneratorMinMatrix and the m_ZGen…Min fields. Switching generators
 * adds the new generator's shunts and then subtracts the previous one's with negated impedances,
 * so these fields must always describe what the matrices currently contain. After each switch the
 * matrix diagonals at the distributor node are compared and may be copied into the distributor,
 * which also records the supplying node number.
 */
namespace RenroLin
{
    #region Using Directives

    using MelmeVik;
    using FebUtil.Entities;
    using FebUtil;
    using System.Numerics;

    using MelmeVik;

    #endregion


    public partial class RenroLinClass
    {
        /// <summary>
        /// Finds the generator in the downstream set giving min impedance
        /// </summary>
        public void FindMinFaultGeneratorInSet(CircuitDistributor activeDistributor)
        {
            // Leaves the matrices holding the last in-set generator visited, and copies diagonals
            // to activeDistributor only when at least one generator passes the downstream-set
            // test. If none passes, the distributor and the matrices are left untouched.
            var distrNodeNo = activeDistributor.NodeNo;
            // Forces the first qualifying generator to overwrite whatever the distributor held
            // from an earlier call, whatever the magnitudes.
            var isFirstTime = true;

            // Example: G1 at node 3 and G2 at node 7, both in the set, with the matrices already
            // holding G1 (m_NodeNoGeneratorMinMatrix is 3). G1 skips the rebuild and goes straight
            // to the comparison. G2 adds its shunts at node 7, subtracts G1's at node 3, and node
            // 7 becomes the recorded node.
            foreach (var circuitGenerator in m_NetworkGenerators)
            {
                var db = circuitGenerator.DbConnectedTo;
                var generatorNodeNo = circuitGenerator.NodeNo;
                if (this.IsGeneratorNodeNoInDownstreamSet(generatorNodeNo))
                {
                    // A generator already in the matrices needs no rebuild; adding it again would
                    // double its shunts.
                    if (generatorNodeNo != m_NodeNoGeneratorMinMatrix)
                    {
                        // The outgoing generator's impedances must be captured before the fields
                        // are overwritten below. Otherwise the subtraction further down would
                        // remove the new generator's values instead of the old ones, leaving both
                        // sets in the matrices.
                        var oldZgenPosSubtransientMin     = m_ZGenPosSubtransientMin;
                        var oldZgenPosTransientMin       = m_ZGenPosTransientMin;
                        var oldZgenPosStationaryMin       = m_ZGenPosStationaryMin;
                        var oldZgenPosRegulatorMin        = m_ZGenPosRegulatorMin;
                        var oldZgenNegSubtransientMin     = m_ZGenNegSubtransientMin;
                        var oldZgen0NSubtransientMin      = m_ZGen0NSubtransientMin;
                        var oldZgen0PESubtransientMin     = m_ZGen0PESubtransientMin;

                        // These fields now describe the incoming generator, which keeps them in
                        // step with the matrices once the old shunts are removed.
                        m_ZGenPosSubtransientMin = circuitGenerator.ZposSubtransient;
                        m_ZGenPosTransientMin   = circuitGenerator.ZposTransient;
                        m_ZGenPosStationaryMin   = circuitGenerator.ZposStationary;
                        m_ZGenPosRegulatorMin    = circuitGenerator.ZposRegulator;
                        m_ZGenNegSubtransientMin = circuitGenerator.ZnegSubtransient;
                        m_ZGen0NSubtransientMin  = circuitGenerator.Z0NSubtransient;
                        m_ZGen0PESubtransientMin = circuitGenerator.Z0PESubtransient;

                        // For a TN-style board neither IT nor TT holds, so both flags are true.
                        // For IT both are false. For TT, is3la depends on the conductor
                        // arrangement: a 3-line-only board gives false, anything else gives true.
                        // The cast to CircuitTermination only runs for TT boards because ||
                        // short-circuits; a TT board of another type would throw
                        // InvalidCastException.
                        var is3la = !(db.EarthingArrangement.IsIT()) && (!(db.EarthingArrangement.IsTT()) || !(((CircuitTermination)db).LiveConductorArrangement.Is3LineOnly()));
                        // Unlike is3la, this ignores the conductor arrangement, so only a board
                        // that is neither IT nor TT gives true.
                        var is5la = !(db.EarthingArrangement.IsIT()) && !(db.EarthingArrangement.IsTT());
                        // Ubase of the generator's node squared, divided by FebMath.Sbase, as a
                        // real complex number. It depends on this node, so the removal below
                        // recomputes it for the old generator's node.
                        var votage = new Complex(m_UbaseNodes[generatorNodeNo] * m_UbaseNodes[generatorNodeNo] / FebMath.Sbase, 0.0);

                        // The positive-sequence matrices take the generator's matching
                        // subtransient, transient, stationary and regulator impedances one-to-one.
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, generatorNodeNo, m_ZGenPosSubtransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin,   generatorNodeNo, m_ZGenPosTransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin,   generatorNodeNo, m_ZGenPosStationaryMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin,    generatorNodeNo, m_ZGenPosRegulatorMin, votage, true, is3la, is5la);

                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, generatorNodeNo, m_ZGenNegSubtransientMin, votage, true, is3la, is5la);

                        // Only the subtransient zero-sequence matrix uses a zero-sequence
                        // generator impedance. The transient, stationary and regulator N0 matrices
                        // reuse the positive-sequence generator values, and the removal below
                        // mirrors exactly this pairing.
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,  generatorNodeNo, m_ZGen0NSubtransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,     generatorNodeNo, m_ZGenPosTransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,     generatorNodeNo, m_ZGenPosStationaryMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,      generatorNodeNo, m_ZGenPosRegulatorMin, votage, true, is3la, is5la);

                        // The loop-versus-shunt choice for the PE0 matrices follows the plant's
                        // start distribution board, not the generator's own board. The same test
                        // is repeated for the removal, so both sides of a switch use the same
                        // method.
                        if (((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement.IsImpNet())
                        {
                            // Like the N0 group, only the subtransient PE0 entry uses the
                            // generator's PE-specific impedance; the other three reuse
                            // positive-sequence values.
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, generatorNodeNo, m_ZGen0PESubtransientMin, votage, is3la, is5la, 1.0);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin,   1, generatorNodeNo, m_ZGenPosTransientMin, votage, is3la, is5la, 1.0);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin,   1, generatorNodeNo, m_ZGenPosStationaryMin, votage, is3la, is5la, 1.0);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin,    1, generatorNodeNo, m_ZGenPosRegulatorMin, votage, is3la, is5la, 1.0);
                        }
                        else
                        {
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, generatorNodeNo, m_ZGen0PESubtransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, generatorNodeNo, m_ZGenPosTransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, generatorNodeNo, m_ZGenPosStationaryMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, generatorNodeNo, m_ZGenPosRegulatorMin, votage, true, is3la, is5la);
                        }
                     
                        // Node 0 marks that no generator shunts are in the matrices, so there is
                        // nothing to subtract and AddRemoveNode0 is called instead. In a
                        // GeneratorSupplyNetwork the else branch runs even for node 0, which needs
                        // m_GeneratorMinMatrix to be set.
                        if ((m_NodeNoGeneratorMinMatrix == 0) && (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork)))
                        {
                            AddRemoveNode0(false, false);
                        }
                        else
                        {
                            // The removal must match the earlier addition exactly, so the board
                            // flags and the U²/Sbase factor are recomputed from the outgoing
                            // generator and its node rather than reused from the incoming one.
                            db = m_GeneratorMinMatrix.DbConnectedTo;
                            is3la = !(db.EarthingArrangement.IsIT()) && (!(db.EarthingArrangement.IsTT()) || !(((CircuitTermination)db).LiveConductorArrangement.Is3LineOnly()));
                            is5la = !(db.EarthingArrangement.IsIT()) && !(db.EarthingArrangement.IsTT());
                            votage = new Complex(m_UbaseNodes[m_NodeNoGeneratorMinMatrix] * m_UbaseNodes[m_NodeNoGeneratorMinMatrix] / FebMath.Sbase, 0);
                            // Adding the negated impedance at the same node, with the same factor
                            // and flags, undoes that generator's earlier shunt. Each of the nine
                            // shunt calls here pairs with an addition that used the same impedance
                            // field.
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosSubtransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin,   m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin,   m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin,    m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, true, is3la, is5la);

                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, m_NodeNoGeneratorMinMatrix, -oldZgenNegSubtransientMin, votage, true, is3la, is5la);

                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,  m_NodeNoGeneratorMinMatrix, -oldZgen0NSubtransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,     m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,     m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,      m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, true, is3la, is5la);

                            // This branch must agree with the one used when the old generator was
                            // added; both read the same start board.
                            if (((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement.IsImpNet())
                            {
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, m_NodeNoGeneratorMinMatrix, -oldZgen0PESubtransientMin, votage, is3la, is5la, 1.0);
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin,   1, m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, is3la, is5la, 1.0);
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin,   1, m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, is3la, is5la, 1.0);
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin,    1, m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, is3la, is5la, 1.0);
                            }
                            else
                            {
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, m_NodeNoGeneratorMinMatrix, -oldZgen0PESubtransientMin, votage, true, is3la, is5la);
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, true, is3la, is5la);
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, true, is3la, is5la);
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, true, is3la, is5la);
                            }
                        }

                        // Updated only after both the addition and the removal, so the next switch
                        // subtracts the generator now in the matrices.
                        m_NodeNoGeneratorMinMatrix = generatorNodeNo;
                        m_GeneratorMinMatrix = circuitGenerator;
                    }

                    // The diagonal at the distributor's node replaces the stored set whenever the
                    // stored positive subtransient magnitude is smaller. With first |Z| = 0.5
                    // (copied because isFirstTime), second 0.8 (0.5 < 0.8, replaced) and third 0.4
                    // (0.8 < 0.4 is false, kept), the distributor ends with the 0.8 generator.
                    if (((activeDistributor.ZposSubtransientMin.Magnitude < m_ZposSubtransientMin[distrNodeNo, distrNodeNo].Magnitude) || (isFirstTime)))
                    {
                        // Every copied value comes from the same matrix state, so the stored set
                        // always belongs to a single generator.
                        activeDistributor.ZposSubtransientMin = m_ZposSubtransientMin[distrNodeNo, distrNodeNo];

                        activeDistributor.ZposTransientMin   = m_ZposTransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.ZposStationaryMin   = m_ZposStationaryMin[distrNodeNo, distrNodeNo];
                        activeDistributor.ZposRegulatorMin    = m_ZposRegulatorMin[distrNodeNo, distrNodeNo];

                        activeDistributor.ZnegSubtransientMin = m_ZnegSubtransientMin[distrNodeNo, distrNodeNo];

                        activeDistributor.Z0NSubtransientMin  = m_Z0NSubtransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0NTransientMin     = m_Z0NTransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0NStationaryMin     = m_Z0NStationaryMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0NRegulatorMin      = m_Z0NRegulatorMin[distrNodeNo, distrNodeNo];

                        activeDistributor.Z0PESubtransientMin = m_Z0PESubtransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0PETransientMin   = m_Z0PETransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0PEStationaryMin   = m_Z0PEStationaryMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0PERegulatorMin    = m_Z0PERegulatorMin[distrNodeNo, distrNodeNo];

                        // Records which generator's matrix state produced the stored values. Only
                        // the in-set search also updates m_GenDownstreamMin.
                        activeDistributor.NodeNoMinSupply = generatorNodeNo;
                        isFirstTime = false;
                        m_GenDownstreamMin = circuitGenerator;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the generator outside the downstream set giving min impedance
        /// </summary>
        public void FindMinFaultGeneratorNotInSet(CircuitDistributor activeDistributor)
        {
            // Uses the same switching and comparison as FindMinFaultGeneratorInSet but keeps the
            // generators the downstream-set test rejects. When there are none, it strips any
            // generator shunts from the matrices and stores the plain diagonals with supply node
            // 0.
            var distrNodeNo = activeDistributor.NodeNo;
            // Despite its name, this only records whether any generator lies outside the
            // downstream set. It stays true when the loop body never runs, which includes an empty
            // generator list.
            var allZeroZgen = true;
            var isFirstTime = true;

            foreach (var circuitGenerator in m_NetworkGenerators)
            {
                var db = circuitGenerator.DbConnectedTo;
                var generatorNodeNo = circuitGenerator.NodeNo;
                // The inverted test from the in-set search, so each generator is handled by
                // exactly one of the two methods.
                if (!this.IsGeneratorNodeNoInDownstreamSet(generatorNodeNo))
                {
                    allZeroZgen = false;
                    // Same swap as in the in-set search: save the old impedances, load the new
                    // ones, add the new shunts, then remove the old shunts or call AddRemoveNode0
                    // when leaving node 0.
                    if (generatorNodeNo != m_NodeNoGeneratorMinMatrix)
                    {
                        var oldZgenPosSubtransientMin     = m_ZGenPosSubtransientMin;
                        var oldZgenPosTransientMin       = m_ZGenPosTransientMin;
                        var oldZgenPosStationaryMin       = m_ZGenPosStationaryMin;
                        var oldZgenPosRegulatorMin        = m_ZGenPosRegulatorMin;
                        var oldZgenNegSubtransientMin     = m_ZGenNegSubtransientMin;
                        var oldZgen0NSubtransientMin      = m_ZGen0NSubtransientMin;
                        var oldZgen0PESubtransientMin     = m_ZGen0PESubtransientMin;

                        m_ZGenPosSubtransientMin = circuitGenerator.ZposSubtransient;
                        m_ZGenPosTransientMin   = circuitGenerator.ZposTransient;
                        m_ZGenPosStationaryMin   = circuitGenerator.ZposStationary;
                        m_ZGenPosRegulatorMin    = circuitGenerator.ZposRegulator;
                        m_ZGenNegSubtransientMin = circuitGenerator.ZnegSubtransient;
                        m_ZGen0NSubtransientMin  = circuitGenerator.Z0NSubtransient;
                        m_ZGen0PESubtransientMin = circuitGenerator.Z0PESubtransient;

                        // Flags for the incoming generator's board. The TT cast caveat from the
                        // in-set search applies here too.
                        var is3la = !(db.EarthingArrangement.IsIT()) && (!(db.EarthingArrangement.IsTT()) || !(((CircuitTermination)db).LiveConductorArrangement.Is3LineOnly()));
                        var is5la = !(db.EarthingArrangement.IsIT()) && !(db.EarthingArrangement.IsTT());
                        var votage = new Complex(m_UbaseNodes[generatorNodeNo] * m_UbaseNodes[generatorNodeNo] / FebMath.Sbase, 0.0);

                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, generatorNodeNo, m_ZGenPosSubtransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin,   generatorNodeNo, m_ZGenPosTransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin,   generatorNodeNo, m_ZGenPosStationaryMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin,    generatorNodeNo, m_ZGenPosRegulatorMin, votage, true, is3la, is5la);

                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, generatorNodeNo, m_ZGenNegSubtransientMin, votage, true, is3la, is5la);

                        // Zero-sequence and PE0 pairings match the in-set search, and the removal
                        // below must mirror them.
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,  generatorNodeNo, m_ZGen0NSubtransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,     generatorNodeNo, m_ZGenPosTransientMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,     generatorNodeNo, m_ZGenPosStationaryMin, votage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,      generatorNodeNo, m_ZGenPosRegulatorMin, votage, true, is3la, is5la);

                        if (((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement.IsImpNet())
                        {
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, generatorNodeNo, m_ZGen0PESubtransientMin, votage, is3la, is5la, 1.0);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin,   1, generatorNodeNo, m_ZGenPosTransientMin, votage, is3la, is5la, 1.0);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin,   1, generatorNodeNo, m_ZGenPosStationaryMin, votage, is3la, is5la, 1.0);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin,    1, generatorNodeNo, m_ZGenPosRegulatorMin, votage, is3la, is5la, 1.0);
                        }
                        else
                        {
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, generatorNodeNo, m_ZGen0PESubtransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, generatorNodeNo, m_ZGenPosTransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, generatorNodeNo, m_ZGenPosStationaryMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, generatorNodeNo, m_ZGenPosRegulatorMin, votage, true, is3la, is5la);
                        }
                     
                        // Leaving the no-generator state is the node-0 case, passing false to
                        // AddRemoveNode0. The reset below passes true when returning to node 0.
                        if ((m_NodeNoGeneratorMinMatrix == 0) && (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork)))
                        {
                            AddRemoveNode0(false, false);
                        }
                        else
                        {
                            // Precondition: m_GeneratorMinMatrix must be the generator whose
                            // shunts are in the matrices, since its board and node drive the
                            // removal.
                            db = m_GeneratorMinMatrix.DbConnectedTo;
                            is3la = !(db.EarthingArrangement.IsIT()) && (!(db.EarthingArrangement.IsTT()) || !(((CircuitTermination)db).LiveConductorArrangement.Is3LineOnly()));
                            is5la = !(db.EarthingArrangement.IsIT()) && !(db.EarthingArrangement.IsTT());
                            votage = new Complex(m_UbaseNodes[m_NodeNoGeneratorMinMatrix] * m_UbaseNodes[m_NodeNoGeneratorMinMatrix] / FebMath.Sbase, 0);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosSubtransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin,   m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin,   m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin,    m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, true, is3la, is5la);

                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, m_NodeNoGeneratorMinMatrix, -oldZgenNegSubtransientMin, votage, true, is3la, is5la);

                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,  m_NodeNoGeneratorMinMatrix, -oldZgen0NSubtransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,     m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,     m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, true, is3la, is5la);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,      m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, true, is3la, is5la);

                            if (((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement.IsImpNet())
                            {
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, m_NodeNoGeneratorMinMatrix, -oldZgen0PESubtransientMin, votage, is3la, is5la, 1.0);
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin,   1, m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, is3la, is5la, 1.0);
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin,   1, m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, is3la, is5la, 1.0);
                                EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin,    1, m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, is3la, is5la, 1.0);
                            }
                            else
                            {
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, m_NodeNoGeneratorMinMatrix, -oldZgen0PESubtransientMin, votage, true, is3la, is5la);
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosTransientMin, votage, true, is3la, is5la);
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosStationaryMin, votage, true, is3la, is5la);
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, m_NodeNoGeneratorMinMatrix, -oldZgenPosRegulatorMin, votage, true, is3la, is5la);
                            }
                        }

                        // From here on the out-of-set generator is the one in the matrices, and
                        // later calls of either method start from it.
                        m_NodeNoGeneratorMinMatrix = generatorNodeNo;
                        m_GeneratorMinMatrix = circuitGenerator;
                    }

                    // Same replace-when-stored-magnitude-is-smaller rule as the in-set search. No
                    // generator reference is recorded besides NodeNoMinSupply.
                    if (((activeDistributor.ZposSubtransientMin.Magnitude < m_ZposSubtransientMin[distrNodeNo, distrNodeNo].Magnitude) || (isFirstTime)))
                    {
                        activeDistributor.ZposSubtransientMin = m_ZposSubtransientMin[distrNodeNo, distrNodeNo];

                        activeDistributor.ZposTransientMin   = m_ZposTransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.ZposStationaryMin   = m_ZposStationaryMin[distrNodeNo, distrNodeNo];
                        activeDistributor.ZposRegulatorMin    = m_ZposRegulatorMin[distrNodeNo, distrNodeNo];

                        activeDistributor.ZnegSubtransientMin = m_ZnegSubtransientMin[distrNodeNo, distrNodeNo];

                        activeDistributor.Z0NSubtransientMin  = m_Z0NSubtransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0NTransientMin     = m_Z0NTransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0NStationaryMin     = m_Z0NStationaryMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0NRegulatorMin      = m_Z0NRegulatorMin[distrNodeNo, distrNodeNo];

                        activeDistributor.Z0PESubtransientMin = m_Z0PESubtransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0PETransientMin   = m_Z0PETransientMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0PEStationaryMin   = m_Z0PEStationaryMin[distrNodeNo, distrNodeNo];
                        activeDistributor.Z0PERegulatorMin    = m_Z0PERegulatorMin[distrNodeNo, distrNodeNo];

                        activeDistributor.NodeNoMinSupply = generatorNodeNo;
                        isFirstTime = false;
                    }
                }
            }

            // Reached when no generator lies outside the downstream set. The matrices are returned
            // to the no-generator state so the stored diagonals include no generator shunt.
            if (allZeroZgen)
            {
                // At node 0 the matrices already hold no generator, so only the bookkeeping and
                // the copy below run.
                if (m_NodeNoGeneratorMinMatrix != 0)
                {
                    if (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork))
                    {
                        // Paired with the AddRemoveNode0(false, false) call made when the matrices
                        // first left node 0. It is skipped for a GeneratorSupplyNetwork, just as
                        // that call is.
                        AddRemoveNode0(true, false);
                    }

                    // The generator being removed is the last one added, so its board supplies the
                    // flags, and its current m_ZGen fields, not saved copies, are negated below.
                    var db = m_GeneratorMinMatrix.DbConnectedTo;
                    var is3la = !(db.EarthingArrangement.IsIT()) && (!(db.EarthingArrangement.IsTT()) || !(((CircuitTermination)db).LiveConductorArrangement.Is3LineOnly()));
                    var is5la = !(db.EarthingArrangement.IsIT()) && !(db.EarthingArrangement.IsTT());

                    // Must use the same node's Ubase as the addition did so the negated shunt
                    // cancels it.
                    var voltage = new Complex(m_UbaseNodes[m_NodeNoGeneratorMinMatrix] * m_UbaseNodes[m_NodeNoGeneratorMinMatrix] / FebMath.Sbase, 0.0);

                    // Negating the values currently held in the fields removes the shunts for that
                    // generator across all matrices, using the same pairings as the additions.
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, m_NodeNoGeneratorMinMatrix, -m_ZGenPosSubtransientMin, voltage, true, is3la, is5la);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin,   m_NodeNoGeneratorMinMatrix, -m_ZGenPosTransientMin, voltage, true, is3la, is5la);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin,   m_NodeNoGeneratorMinMatrix, -m_ZGenPosStationaryMin, voltage, true, is3la, is5la);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin,    m_NodeNoGeneratorMinMatrix, -m_ZGenPosRegulatorMin, voltage, true, is3la, is5la);

                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, m_NodeNoGeneratorMinMatrix, -m_ZGenNegSubtransientMin, voltage, true, is3la, is5la);

                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin,  m_NodeNoGeneratorMinMatrix, -m_ZGen0NSubtransientMin, voltage, true, is3la, is5la);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin,     m_NodeNoGeneratorMinMatrix, -m_ZGenPosTransientMin, voltage, true, is3la, is5la);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin,     m_NodeNoGeneratorMinMatrix, -m_ZGenPosStationaryMin, voltage, true, is3la, is5la);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin,      m_NodeNoGeneratorMinMatrix, -m_ZGenPosRegulatorMin, voltage, true, is3la, is5la);

                    // Same start-board test as when the PE0 entries were added, so loop additions
                    // are undone by loops and shunts by shunts.
                    if (((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement.IsImpNet())
                    {
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, m_NodeNoGeneratorMinMatrix, -m_ZGen0PESubtransientMin, voltage, is3la, is5la, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin,   1, m_NodeNoGeneratorMinMatrix, -m_ZGenPosTransientMin, voltage, is3la, is5la, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin,   1, m_NodeNoGeneratorMinMatrix, -m_ZGenPosStationaryMin, voltage, is3la, is5la, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin,    1, m_NodeNoGeneratorMinMatrix, -m_ZGenPosRegulatorMin, voltage, is3la, is5la, 1.0);
                    }
                    else
                    {
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, m_NodeNoGeneratorMinMatrix, -m_ZGen0PESubtransientMin, voltage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, m_NodeNoGeneratorMinMatrix, -m_ZGenPosTransientMin, voltage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, m_NodeNoGeneratorMinMatrix, -m_ZGenPosStationaryMin, voltage, true, is3la, is5la);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, m_NodeNoGeneratorMinMatrix, -m_ZGenPosRegulatorMin, voltage, true, is3la, is5la);
                    }

                    // Zeroing marks that no generator impedance is in the matrices, so a later
                    // switch away from node 0 saves zeros as the old values. m_GeneratorMinMatrix
                    // is not cleared and still names the removed generator.
                    m_ZGenPosSubtransientMin = Complex.Zero;
                    m_ZGenPosTransientMin = Complex.Zero;
                    m_ZGenPosStationaryMin = Complex.Zero;
                    m_ZGenPosRegulatorMin = Complex.Zero;
                    m_ZGenNegSubtransientMin = Complex.Zero;
                    m_ZGen0NSubtransientMin = Complex.Zero;
                    m_ZGen0PESubtransientMin = Complex.Zero;
                }

                // Set in both cases, so the next call of either method treats the matrices as
                // holding no generator.
                m_NodeNoGeneratorMinMatrix = 0;

                // Copied unconditionally, with no magnitude comparison, so the distributor always
                // ends with the diagonals of the no-generator matrices.
                activeDistributor.ZposSubtransientMin =  m_ZposSubtransientMin[distrNodeNo, distrNodeNo];

                activeDistributor.ZposTransientMin   =  m_ZposTransientMin[distrNodeNo, distrNodeNo];
                activeDistributor.ZposStationaryMin   =  m_ZposStationaryMin[distrNodeNo, distrNodeNo];
                activeDistributor.ZposRegulatorMin    =  m_ZposRegulatorMin[distrNodeNo, distrNodeNo];

                activeDistributor.ZnegSubtransientMin =  m_ZnegSubtransientMin[distrNodeNo, distrNodeNo];

                activeDistributor.Z0NSubtransientMin  =  m_Z0NSubtransientMin[distrNodeNo, distrNodeNo];
                activeDistributor.Z0NTransientMin     =  m_Z0NTransientMin[distrNodeNo, distrNodeNo];
                activeDistributor.Z0NStationaryMin     =  m_Z0NStationaryMin[distrNodeNo, distrNodeNo];
                activeDistributor.Z0NRegulatorMin      =  m_Z0NRegulatorMin[distrNodeNo, distrNodeNo];

                activeDistributor.Z0PESubtransientMin =  m_Z0PESubtransientMin[distrNodeNo, distrNodeNo];
                activeDistributor.Z0PETransientMin   =  m_Z0PETransientMin[distrNodeNo, distrNodeNo];
                activeDistributor.Z0PEStationaryMin   =  m_Z0PEStationaryMin[distrNodeNo, distrNodeNo];
                activeDistributor.Z0PERegulatorMin    =  m_Z0PERegulatorMin[distrNodeNo, distrNodeNo];
                 
                // Supply node 0 tells readers of NodeNoMinSupply that these values came from no
                // generator.
                activeDistributor.NodeNoMinSupply = 0;
            }
        }
    }
}
