/*
 * Builds per-unit impedance matrices by placing the supply at node 0, growing them with
 * EstablishImpedanceMatrixAddNewNode, EstablishImpedanceMatrixAddLoop and
 * EstablishImpedanceMatrixAddShunt, then passing the start board to EstablishImpedanseMatricesNet
 * for the installation below it. The supply is a low-voltage network, a supplying generator with
 * its cable, or a high-voltage grid: all of its transformers enter the max matrices, while the min
 * matrices keep only the path with the largest impedance. Generators beyond the supply are
 * cancelled in the min matrices and then attached one at a time. Each board in m_NetworkDBs keeps
 * the largest min magnitude and the node of the generator that gave it.
 */
using System.Numerics;
using MelmeVik;
using FebUtil.Entities;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Builds every impedance matrix (positive, negative and zero sequence through N and PE;
        /// max and min; subtransient, transient, stationary and regulator) from the supply, then
        /// the installation, then adjusts the min matrices for generators. Matrix entries are per
        /// unit: ohm values divided by Sbase. The non-subtransient matrices are filled only when
        /// m_ImpedanceMatricesForGeneratorEstablished is true.
        /// </summary>
        public void EstablishImpedanceMatrices()
        {
                // dbnode is the board whose values are being copied, dbnode1 the board of the
                // first min-state generator and dbnode2 the board of the candidate generator in
                // the search loop. They are read only for their earthing and live-conductor
                // arrangements and for node numbers.
                CircuitDistributor dbnode, dbnode1, dbnode2;
                CircuitGenerator gen;
                CircuitTransformer tranin;
                CircuitCable cable;
                // Sbase is the per-unit divisor for whichever node is being worked on and is
                // recomputed each time the base voltage may change. Sbase1 keeps the divisor at
                // the node of the generator currently attached to the min matrices, so that its
                // shunts can be removed with the same base they were added with. Several of these
                // locals are reused for unrelated values. For example, Zt0k holds a transformer
                // impedance in one branch and a scaled earthing impedance in another.
                Complex Sbase, Sbase1, Zcable0max, Zcable0min, Zcableposmax, Zcableposmin, Zcablepemax, Zcablepemin,
                        Zgen0smax, Zgen0transmax, Zgenpssmax, Zgenpstransmax, Zgenpsstatmax, Zgenpsregmax, Zgennegsmax,
                        Zk, Zt0k, Zt0licmax, Ztpsnewmax, Ztpsmax, Zearth;
                // UBase2 is the ratio factor handed to every branch that spans a transformer.
                // Branches that stay within one voltage level pass 1.0 instead.
                double UBase2;
                // node1 and node2 are matrix indices; j and k are loop counters that are also
                // reused as node numbers and list indices further down. NodeActiveGenerator is 0
                // for a network or HV supply and 1 for a generator supply. It marks the first
                // entry of m_NetworkGenerators that is not the supply itself.
                int node1, node2, j, k, NodeActiveGenerator = 0;
                // These two flags belong to the board of the generator currently attached to the
                // min matrices. They are kept apart from Earth_ZeroOff and Earth_ZeroEarthing,
                // which are overwritten for each candidate, so that the detach calls pass the same
                // flags the attach calls used.
                bool Earth_ZeroOffMin, Earth_ZeroEarthingMin;

            // These are cleared before the early return so that no entries from an earlier run
            // survive.
            m_NetworkGenerators.Clear();

            // m_NetworkDBs lists the boards that receive their diagonal values at the end of this
            // method. Resetting m_NetTransformerNumberMinState to 0 makes the first HV circuit the
            // min-state transformer unless a later one has a larger impedance.
            m_NetworkDBs.Clear();
            m_NetTransformerNumberMinState = 0;

            // DC systems and boards without three line conductors get no matrices. The generator
            // and board lists and m_NetTransformerNumberMinState are already cleared at this
            // point, so callers see empty lists.
            if (EarthingArrangement.IsDC(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement) || !LiveConductorArrangement.Is3Line(((CircuitTermination) m_Plant.StartDistributionBoard).LiveConductorArrangement))
                return;

            // This is the phase-to-earth base voltage. For example, 400 V gives 400/√3 ≈ 230.9 V,
            // and the impedance base is 230.9² ≈ 53,333 divided by FebMath.Sbase.
            m_UbaseNodes[0] = ((CircuitTermination) m_Plant.StartDistributionBoard).SystemReferenceVoltage/FebMath.SQR3;
            // The value is wrapped in a Complex with zero imaginary part, so dividing a complex
            // impedance by it only scales the impedance and leaves its angle unchanged.
            Sbase = new Complex(m_UbaseNodes[0]*m_UbaseNodes[0]/FebMath.Sbase, 0);

            // True for TN. For TT it is true only when the board is not three-line-only. It is
            // always false for IT.
            bool Earth_ZeroOff = !EarthingArrangement.IsIT(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement) &&
                                (!EarthingArrangement.IsTT(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement) ||
                                !LiveConductorArrangement.Is3LineOnly(((CircuitTermination) m_Plant.StartDistributionBoard).LiveConductorArrangement));

            // True only when the arrangement is neither IT nor TT.
            bool Earth_ZeroEarthing = !EarthingArrangement.IsIT(((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement) &&
                                      !EarthingArrangement.IsTT(((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement);

            //Ima niskona mreža   
            if (m_Plant.NetworkDefinition is LowVoltageNetwork)
            {
                // The returned array is read by fixed positions: 0 and 1 fill the positive and
                // negative max and min entries, 6 and 7 the N zero sequence, and 9 and 10 the PE
                // zero sequence. It must hold at least 11 entries, or the reads fail.
                Complex[] impedances = ((LowVoltageNetwork) m_Plant.NetworkDefinition).LowVoltageNetImpedances();
                // The same pair fills positive and negative sequence, so the negative sequence of
                // a low-voltage supply always equals its positive sequence. Only the [0, 0]
                // entries are written, because this supply is a single node.
                m_ZposSubtransientMax[0, 0] = impedances[0]/Sbase;
                m_ZposSubtransientMin[0, 0] = impedances[1]/Sbase;
                m_ZnegSubtransientMax[0, 0] = impedances[0]/Sbase;
                m_ZnegSubtransientMin[0, 0] = impedances[1]/Sbase;
                m_Z0NSubtransientMax[0, 0] = impedances[6]/Sbase;
                m_Z0NSubtransientMin[0, 0] = impedances[7]/Sbase;
                m_Z0PESubtransientMax[0, 0] = impedances[9]/Sbase;
                m_Z0PESubtransientMin[0, 0] = impedances[10]/Sbase;

                if (m_ImpedanceMatricesForGeneratorEstablished)
                {
                    // The low-voltage supply has no separate transient, stationary or regulator
                    // data. Each of these states gets exactly the subtransient value for the same
                    // sequence and max/min side.
                    m_ZposTransientMax[0, 0] = impedances[0]/Sbase;
                    m_ZposTransientMin[0, 0] = impedances[1]/Sbase;

                    m_ZposStationaryMax[0, 0] = impedances[0]/Sbase;
                    m_ZposStationaryMin[0, 0] = impedances[1]/Sbase;

                    m_ZposRegulatorMax[0, 0] = impedances[0]/Sbase;
                    m_ZposRegulatorMin[0, 0] = impedances[1]/Sbase;

                    // The zero-sequence states follow the same rule as positive sequence:
                    // positions 6/7 for N and 9/10 for PE are repeated across transient,
                    // stationary and regulator.
                    m_Z0NTransientMax[0, 0] = impedances[6]/Sbase;
                    m_Z0NTransientMin[0, 0] = impedances[7]/Sbase;

                    m_Z0NStationaryMax[0, 0] = impedances[6]/Sbase;
                    m_Z0NStationaryMin[0, 0] = impedances[7]/Sbase;

                    m_Z0NRegulatorMax[0, 0] = impedances[6]/Sbase;
                    m_Z0NRegulatorMin[0, 0] = impedances[7]/Sbase;

                    m_Z0PETransientMax[0, 0] = impedances[9]/Sbase;
                    m_Z0PETransientMin[0, 0] = impedances[10]/Sbase;

                    m_Z0PEStationaryMax[0, 0] = impedances[9]/Sbase;
                    m_Z0PEStationaryMin[0, 0] = impedances[10]/Sbase;

                    m_Z0PERegulatorMax[0, 0] = impedances[9]/Sbase;
                    m_Z0PERegulatorMin[0, 0] = impedances[10]/Sbase;
                }
                // A null upstream generator means the supply is not a generator. The
                // generator-supply branch sets both fields to the supplying generator, and the
                // multi-generator block later may replace only the max one.
                m_GenUpstreamMax = null;
                m_GenUpstreamMin = null;

                // Zd of the main source is taken from node 0 before the installation is added, so
                // it is the supply impedance alone, without any cable or board.
                m_MainSourceSupplyZd = m_ZposSubtransientMax[0, 0];

                // IT is tested before the neutral check, so an IT board gives a zero Z0 even with
                // a neutral. TT with a neutral uses the N matrix, and TT without one gives zero.
                if (EarthingArrangement.IsIT(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //IT
                {
                    m_MainSourceSupplyZ0 = Complex.Zero;
                }
                else if (LiveConductorArrangement.Is3LineAndN(((CircuitTermination) m_Plant.StartDistributionBoard).LiveConductorArrangement))
                {
                    m_MainSourceSupplyZ0 = m_Z0NSubtransientMax[0, 0];
                }
                else if (EarthingArrangement.IsTT(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //TT
                {
                    m_MainSourceSupplyZ0 = Complex.Zero;
                }
                else
                {
                    // Reached only by boards that are neither IT nor TT and have no neutral. These
                    // boards take the PE zero-sequence value as the main-source Z0.
                    m_MainSourceSupplyZ0 = m_Z0PESubtransientMax[0, 0];
                }

            }
                //Ima narinutu generatora (slobodni pogone)
            else if (m_Plant.NetworkDefinition is GeneratorSupplyNetwork)
            {
                // The supplying generator is index 0 of m_NetworkGenerators. Setting this to 1
                // makes the later generator loops skip it and require at least two generators.
                NodeActiveGenerator = 1;

                // The generator comes from the terminator of the supply circuit. The cast throws
                // if that terminator is not a CircuitGenerator.
                gen = (CircuitGenerator)((GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit.CircuitTerminator;
                // The list was emptied at the start of the method, so this entry is the only one
                // until the installation is added.
                m_NetworkGenerators.Add(gen);

                m_GenUpstreamMax = gen;
                m_GenUpstreamMin = gen;

                // Max and min are the same for a generator supply: every min entry copies its max
                // entry. Unlike the network and HV branches, the transient, stationary and
                // regulator entries are written here whether or not
                // m_ImpedanceMatricesForGeneratorEstablished is set.
                m_ZposSubtransientMax[0, 0] = gen.ZposSubtransient / Sbase;
                m_ZposSubtransientMin[0, 0] = m_ZposSubtransientMax[0, 0];
                m_ZposTransientMax[0, 0] = gen.ZposTransient / Sbase;
                m_ZposTransientMin[0, 0] = m_ZposTransientMax[0, 0];
                m_ZposStationaryMax[0, 0] = gen.ZposStationary / Sbase;
                m_ZposStationaryMin[0, 0] = m_ZposStationaryMax[0, 0];
                m_ZposRegulatorMax[0, 0] = gen.ZposRegulator / Sbase;
                m_ZposRegulatorMin[0, 0] = m_ZposRegulatorMax[0, 0];


                // The negative sequence uses the generator's own negative-sequence value, whereas
                // the HV grid below copies positive sequence into negative.
                m_ZnegSubtransientMax[0, 0] = gen.ZnegSubtransient / Sbase;
                m_ZnegSubtransientMin[0, 0] = m_ZnegSubtransientMax[0, 0];

                Zt0k = gen.Z0NSubtransient / Sbase;
                // Only the subtransient N zero sequence uses the generator's own Z0N. The
                // transient, stationary and regulator N zero-sequence entries below copy the
                // positive-sequence values of the same state.
                m_Z0NSubtransientMax[0, 0] = gen.Z0NSubtransient / Sbase;
                m_Z0NSubtransientMin[0, 0] = m_Z0NSubtransientMax[0, 0];
                //U impednoj mreži gen nije aktivan
                m_Z0NTransientMax[0, 0] = m_ZposTransientMax[0, 0];
                m_Z0NTransientMin[0, 0] = m_ZposTransientMin[0, 0];
                m_Z0NStationaryMax[0, 0] = m_ZposStationaryMax[0, 0];
                m_Z0NStationaryMin[0, 0] = m_ZposStationaryMin[0, 0];
                m_Z0NRegulatorMax[0, 0] = m_ZposRegulatorMax[0, 0];
                m_Z0NRegulatorMin[0, 0] = m_ZposRegulatorMin[0, 0];

                //Za PE0ki element

                if (EarthingArrangement.IsImpNet(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                {
                    // The system earthing impedance sits on node 1 with the same base voltage as
                    // node 0. The generator's PE zero sequence is then added between nodes 1 and
                    // 0.
                    Zt0k = 3000*new Complex(m_Plant.NetworkDefinition.SystemEarthingResistance, m_Plant.NetworkDefinition.SystemEarthingReactance)/Sbase;

                    // Node 1 serves as the earthing node in IMPNET. It gets a base voltage here so
                    // that any later Sbase computed from m_UbaseNodes[1] matches node 0. The
                    // factor 3000 above is applied to the complex R + jX; for example, 0.5 + j0.1
                    // ohm becomes 1500 + j300 before the per-unit division.
                    m_UbaseNodes[1] = m_UbaseNodes[0];
                    // Every PE state starts node 1's diagonal with the earthing impedance. The
                    // calls below then add the generator as the branch between node 1 and node 0.
                    m_Z0PESubtransientMax[1, 1] = Zt0k;
                    m_Z0PESubtransientMin[1, 1] = Zt0k;

                    m_Z0PETransientMax[1, 1] = Zt0k;
                    m_Z0PETransientMin[1, 1] = Zt0k;

                    m_Z0PEStationaryMax[1, 1] = Zt0k;
                    m_Z0PEStationaryMin[1, 1] = Zt0k;

                    m_Z0PERegulatorMax[1, 1] = Zt0k;
                    m_Z0PERegulatorMin[1, 1] = Zt0k;

                    // The PE transient, stationary and regulator matrices use the
                    // positive-sequence generator values, consistent with the N matrices above.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, 1, 0, gen.Z0NSubtransient, Sbase, true,
                                                   true, 1.0);
                    // The two boolean arguments are passed as literal true here, not as
                    // Earth_ZeroOff and Earth_ZeroEarthing. The ratio is 1.0 because node 0 and
                    // node 1 share a base voltage.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, 1, 0, gen.ZposTransient, Sbase, true,
                                                   true, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, 1, 0, gen.ZposStationary, Sbase, true,
                                                   true, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, 1, 0, gen.ZposRegulator, Sbase, true,
                                                        true, 1.0);

                    // The min PE matrices get the same branches as the max ones, since a supplying
                    // generator has equal max and min values.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, 1, 0, gen.Z0NSubtransient, Sbase, true,
                                                   true, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, 1, 0, gen.ZposTransient, Sbase, true,
                                                   true, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, 1, 0, gen.ZposStationary, Sbase, true,
                                                   true, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, 1, 0, gen.ZposRegulator, Sbase, true,
                                                        true, 1.0);

                }

                else
                {
                    // Without IMPNET, the PE zero sequence at the supply node equals the N zero
                    // sequence in every state.
                    m_Z0PESubtransientMax[0, 0] = m_Z0NSubtransientMax[0, 0];
                    m_Z0PESubtransientMin[0, 0] = m_Z0NSubtransientMin[0, 0];
                    //U sluèaju Z0PE nem reaktanju, u impednoj mreži gen nije aktivan
                    m_Z0PETransientMax[0, 0] = m_Z0NTransientMax[0, 0];
                    m_Z0PETransientMin[0, 0] = m_Z0NTransientMin[0, 0];
                    m_Z0PEStationaryMax[0, 0] = m_Z0NStationaryMax[0, 0];
                    m_Z0PEStationaryMin[0, 0] = m_Z0NStationaryMin[0, 0];
                    m_Z0PERegulatorMax[0, 0] = m_Z0NRegulatorMax[0, 0];
                    m_Z0PERegulatorMin[0, 0] = m_Z0NRegulatorMin[0, 0];

                }

                //za kabel od gen do ploèe
                k = 0;
                // k is 0 so that the cable branch starts at the generator's node 0. node2 is the
                // start board's node, which the cable reaches.
                node2 = ((CircuitDistributor) m_Plant.StartDistributionBoard).NodeNo;
                // This flag selects below between a loop to an existing row and a new row. After
                // the three supply branches the start board is marked as in the matrix in every
                // case.
                bool bornode2 = ((CircuitDistributor) m_Plant.StartDistributionBoard).NodeInMatrix;
                // The generator cable adds no transformer, so the start board shares the base
                // voltage of node 0.
                m_UbaseNodes[node2] = m_UbaseNodes[0];

                // All six are set to zero first because the cable block below may leave them
                // unassigned. C# also requires them to have a value before they are passed on.
                Zcableposmax = Complex.Zero;
                Zcableposmin = Complex.Zero;
                Zcable0max = Complex.Zero;
                Zcable0min = Complex.Zero;
                Zcablepemax = Complex.Zero;
                Zcablepemin = Complex.Zero;

                cable = ((GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit.PrimaryCable;
                // With no cable, or a cable without CableBts, all cable impedances stay zero and
                // the board is still connected with a zero-impedance branch.
                if (cable != null)
                {
                    if (cable.CableBts != null)
                    {
                        // Positions 0/1 of the returned array are taken as positive-sequence
                        // max/min, 3/4 as N zero-sequence max/min and 6/7 as PE max/min. Positions
                        // 2 and 5 are not read here.
                        Complex[] _o = cable.Impedances(((CircuitTermination) m_Plant.StartDistributionBoard).
                                                            LiveConductorArrangement,
                                                        ((CircuitDistributor) m_Plant.StartDistributionBoard).
                                                            EarthingArrangement,
                                                        true, false, false);
                        Zcableposmax = _o[0];
                        Zcableposmin = _o[1];
                        Zcable0max = _o[3];
                        Zcable0min = _o[4];
                        Zcablepemax = _o[6];
                        Zcablepemin = _o[7];
                    }

                }

               

                // A start board already placed in the matrix gets the cable as a loop between
                // existing nodes; otherwise the cable creates the board's node.
                if (bornode2)
                {
                    // A loop adds the cable between node 0 and an already existing node2 without
                    // creating a row. The same positive-sequence cable value is passed for all
                    // four time states, because the cable has no separate transient data.
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosSubtransientMax, k, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosTransientMax, k, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosStationaryMax, k, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosRegulatorMax, k, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);

                    // Negative sequence reuses the positive-sequence cable impedance.
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.NegSubtransientMax, k, node2, Zcableposmax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0SubtransientMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0TransientMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0StationaryMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0RegulatorMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);


                    // The min matrices receive the min cable values taken from positions 1, 4 and
                    // 7 of the cable array, in the same order of calls as the max side.
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosSubtransientMin, k, node2, Zcableposmin, Sbase,
                                                   Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosTransientMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosStationaryMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosRegulatorMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.NegSubtransientMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0SubtransientMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0TransientMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0StationaryMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.N0RegulatorMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                }
                else
                {
                    // Here the cable creates node2 as a new row attached to node 0. The matrices
                    // are visited in the same order as in the loop case, and again the negative
                    // sequence reuses the positive-sequence cable value.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, k, node2, Zcableposmax, Sbase,
                                                   Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, k, node2, Zcableposmax, Sbase,
                                                   Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, k, node2, Zcableposmax, Sbase,
                                                   Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, k, node2, Zcableposmax, Sbase,
                                                   Earth_ZeroOff, Earth_ZeroEarthing, 1.0);


                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, k, node2, Zcableposmax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, k, node2, Zcable0max, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, k, node2, Zcablepemax, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);


                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, k, node2, Zcableposmin, Sbase,
                                                   Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, k, node2, Zcableposmin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin, k, node2, Zcable0min, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, k, node2, Zcablepemin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                }
                


            }
                //Ima visokonaponksa mreža
            else
            {
                ((CircuitTermination)m_Plant.HighVoltageDistributionBoard).Un = 1000 * ((HighVoltageNetwork) m_Plant.NetworkDefinition).HVnetVoltage;
                ((CircuitTermination)m_Plant.HighVoltageDistributionBoard).SystemReferenceVoltage = ((CircuitTermination)m_Plant.HighVoltageDistributionBoard).Un;

                // Sbase is first computed at the HV level for the grid impedance, then recomputed
                // at the LV level once the transformer is known.
                m_UbaseNodes[0] = ((CircuitTermination)m_Plant.HighVoltageDistributionBoard).SystemReferenceVoltage / FebMath.SQR3;
                // Example: an HVnetVoltage of 10 gives Un = 10,000. The node 0 base is then
                // 10,000/√3 ≈ 5,773.5, and its square ≈ 33.3 million before division by
                // FebMath.Sbase.
                Sbase = new Complex(m_UbaseNodes[0] * m_UbaseNodes[0] / FebMath.Sbase, 0);

                // An HV grid is not a generator, so no upstream generator is recorded. The
                // generator block later may set the max one to an equivalent generator.
                m_GenUpstreamMax = null;
                m_GenUpstreamMin = null;

                // HigVoltageNetImpedance(true) is stored as the max entry and
                // HigVoltageNetImpedance(false) as the min entry. Both are divided by the HV-level
                // Sbase computed just above.
                m_ZposSubtransientMax[0, 0] = ((HighVoltageNetwork)m_Plant.NetworkDefinition).HigVoltageNetImpedance(true) / Sbase;
                m_ZposSubtransientMin[0, 0] = ((HighVoltageNetwork)m_Plant.NetworkDefinition).HigVoltageNetImpedance(false) / Sbase;
                // Negative sequence equals positive sequence for the HV grid.
                m_ZnegSubtransientMax[0, 0] = m_ZposSubtransientMax[0, 0];
                m_ZnegSubtransientMin[0, 0] = m_ZposSubtransientMin[0, 0];

                if (m_ImpedanceMatricesForGeneratorEstablished)
                {
                    // The grid has one positive-sequence value per side, so every time state
                    // repeats the subtransient node 0 value. No zero-sequence entry is written at
                    // node 0 for the grid.
                    m_ZposTransientMax[0, 0] = m_ZposSubtransientMax[0, 0];
                    m_ZposStationaryMax[0, 0] = m_ZposSubtransientMax[0, 0];
                    m_ZposRegulatorMax[0, 0] = m_ZposSubtransientMax[0, 0];

                    m_ZposTransientMin[0, 0] = m_ZposSubtransientMin[0, 0];
                    m_ZposStationaryMin[0, 0] = m_ZposSubtransientMin[0, 0];
                    m_ZposRegulatorMin[0, 0] = m_ZposSubtransientMin[0, 0];
                }

                // Circuit 0 of the HV board carries the transformer that first creates the
                // low-voltage side. DbCircuits must contain at least one circuit for this read to
                // succeed.
                tranin = ((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits[0].TransformerInCircuit;
                cable = ((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits[0].SecondaryCable;
                // node1 is the transformer's HV node and node2 its secondary node. Node numbers
                // come from the transformer object, not from a counter in this method.
                node1 = tranin.NodeNoPrimary;
                node2 = tranin.NodeNoSecondary;
                // From here on Sbase is the divisor at the secondary level, taken from the start
                // board's reference voltage. Every transformer and cable below is divided by this
                // low-voltage Sbase.
                m_UbaseNodes[node2] = ((CircuitTermination)m_Plant.StartDistributionBoard).SystemReferenceVoltage / FebMath.SQR3;
                Sbase = new Complex(m_UbaseNodes[node2] * m_UbaseNodes[node2] / FebMath.Sbase, 0);

             
                // This factor converts the transformer impedance between the secondary and primary
                // base voltages. It is passed to every loop or node that spans the transformer.
                UBase2 = tranin.TransformerRatioImpedanceFactor(true, m_UbaseNodes[node2], m_UbaseNodes[node1]);

                // Both impedances are read with the argument false, the same argument used for
                // every transformer in this method.
                Zt0k = tranin.ZPositiveSequence(false);
                // Worked case for the delta scaling below: a zero sequence of 0.01 + j0.04 ohm
                // becomes 10,000 + j40,000 ohm. The comparison looks only at the character at
                // index 1 of the vector group text.
                Zt0licmax = tranin.ZZeroSequence(false);

                // The second character of the vector group selects the delta case, and the
                // zero-sequence impedance is then scaled by 1,000,000. A vector group string
                // shorter than two characters would throw here.
                if (tranin.VectorGroup.ToString()[1] == 'd') //Za veze sa delta namotom
                    Zt0licmax = 1000000.0 * Zt0licmax;

                // The first transformer enters the positive and negative subtransient matrices as
                // a new node on both the max and the min side, with the same impedance and ratio.
                // The positive sequence also serves as the negative sequence.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                
                if (m_ImpedanceMatricesForGeneratorEstablished)
                {
                    // The remaining positive-sequence states get the same transformer branch only
                    // when those matrices are in use. No negative-sequence matrix exists for these
                    // states.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                }

                // The transformer's zero sequence is placed only on the secondary diagonal, so the
                // HV side carries no zero-sequence path into the LV matrices.
                m_Z0NSubtransientMax[node2, node2] = Zt0licmax / Sbase;
                m_Z0NSubtransientMin[node2, node2] = Zt0licmax / Sbase;

                //U sluèaju Z0Pe nema reaktanju, u impednoj mreži trafo nisu aktivni
                if (EarthingArrangement.IsImpNet(((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                {
                    // In an IMPNET arrangement the earthing impedance fills node 1, and the
                    // transformer's zero sequence becomes the branch from node 1 to the secondary.
                    Zearth = 3000 * new Complex(m_Plant.NetworkDefinition.SystemEarthingResistance, m_Plant.NetworkDefinition.SystemEarthingReactance) / Sbase;
                    m_Z0PESubtransientMax[1, 1] = Zearth;
                    m_Z0PESubtransientMin[1, 1] = Zearth;
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, 1, node2, Zt0licmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, 1, node2, Zt0licmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                }
                else
                {
                    // Without IMPNET, both N and PE zero sequence sit as a diagonal entry at the
                    // secondary, divided by the low-voltage Sbase.
                    m_Z0PESubtransientMax[node2, node2] = Zt0licmax / Sbase;
                    m_Z0PESubtransientMin[node2, node2] = Zt0licmax / Sbase;
                }

                //U sluèaju da postoje proraèuni i za generatore više se dodaje još reaktanci i èvorova koji se odnose na trafo, u impednoj mreži trafo nisu aktivni
                if (m_ImpedanceMatricesForGeneratorEstablished)
                {
                    // The transformer's zero sequence is the same in every time state, so each
                    // state repeats the subtransient diagonal value.
                    m_Z0NTransientMax[node2, node2] = Zt0licmax / Sbase;
                    m_Z0NTransientMin[node2, node2] = Zt0licmax / Sbase;

                    m_Z0NStationaryMax[node2, node2] = Zt0licmax / Sbase;
                    m_Z0NStationaryMin[node2, node2] = Zt0licmax / Sbase;

                    m_Z0NRegulatorMax[node2, node2] = Zt0licmax / Sbase;
                    m_Z0NRegulatorMin[node2, node2] = Zt0licmax / Sbase;


                    //U sluèaju Z0Pe nema reaktanju, u impednoj mreži trafo nisu aktivni
                    if (EarthingArrangement.IsImpNet(((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                    {
                        Zearth = 3000 * new Complex(m_Plant.NetworkDefinition.SystemEarthingResistance,
                                                  m_Plant.NetworkDefinition.SystemEarthingReactance) / Sbase;

                        // Node 1's base voltage is set inside this flag block. The subtransient
                        // IMPNET block above writes node 1 without setting it.
                        m_UbaseNodes[1] = m_UbaseNodes[0];

                        m_Z0PETransientMax[1, 1] = Zearth;
                        m_Z0PETransientMin[1, 1] = Zearth;

                        m_Z0PEStationaryMax[1, 1] = Zearth;
                        m_Z0PEStationaryMin[1, 1] = Zearth;

                        m_Z0PERegulatorMax[1, 1] = Zearth;
                        m_Z0PERegulatorMin[1, 1] = Zearth;

                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);


                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);

                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    }
                    else
                    {
                        // Without IMPNET the PE zero sequence of each remaining state is the same
                        // diagonal entry as the N zero sequence.
                        m_Z0PETransientMax[node2, node2] = Zt0licmax / Sbase;
                        m_Z0PETransientMin[node2, node2] = Zt0licmax / Sbase;

                        m_Z0PEStationaryMax[node2, node2] = Zt0licmax / Sbase;
                        m_Z0PEStationaryMin[node2, node2] = Zt0licmax / Sbase;

                        m_Z0PERegulatorMax[node2, node2] = Zt0licmax / Sbase;
                        m_Z0PERegulatorMin[node2, node2] = Zt0licmax / Sbase;
                    }
                }

                // Ztpsmax may be increased by the cable below.
                Ztpsmax = Zt0k;

                //za kabel do trafostanice
                if (cable != null)
                {
                    // The cable runs from the transformer secondary to the start board, so node1
                    // is re-pointed to the secondary and node2 to the board.
                    node1 = tranin.NodeNoSecondary;
                    node2 = ((CircuitDistributor) m_Plant.StartDistributionBoard).NodeNo;
                    // The start board gets the same low-voltage base as the secondary. Sbase is
                    // recomputed for it but has the same value as before.
                    m_UbaseNodes[node2] = ((CircuitTermination)m_Plant.StartDistributionBoard).SystemReferenceVoltage / FebMath.SQR3;
                    Sbase = new Complex(m_UbaseNodes[node2] * m_UbaseNodes[node2] / FebMath.Sbase, 0);

                    if (cable.CableBts != null)
                    {
                        // The live-conductor arrangement comes from the HV board's circuit, while
                        // the earthing arrangement comes from the start board.
                        Complex[] _p = cable.Impedances(
                            ((CircuitDistributor) m_Plant.HighVoltageDistributionBoard).DbCircuits[0].
                                LiveConductorArrangement,
                            ((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement, true, false, false);
                        // Only the max values at positions 0, 3 and 6 enter the matrices here.
                        // Position 1, the min positive-sequence value, is used only in the
                        // comparison sum below.
                        Zcableposmax = _p[0];
                        Zcable0max = _p[3];
                        Zcablepemax = _p[6];
                        // Ztpsmax starts as the first transformer plus its cable. It is the
                        // reference that each further transformer path is compared against at the
                        // end of the loop.
                        Ztpsmax = Ztpsmax + _p[1];
                    }
                    else
                    {
                        // A cable without CableBts still creates the start board node, joined to
                        // the secondary by a zero branch.
                        Zcableposmax = Complex.Zero;
                        Zcable0max = Complex.Zero;
                        Zcablepemax = Complex.Zero;
                    }

                    // Only max matrices are extended here. The min matrices get the cable of the
                    // chosen transformer later, so the cable of a transformer that is not chosen
                    // never enters them.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);


                    if (m_ImpedanceMatricesForGeneratorEstablished)
                    {
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    }

                }
                
                //dodaje se cijela mreža za preostale transformatore

                for (j = 1; j < ((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits.Count; j++)
                {
                    // Circuits from index 1 onward are further transformers in parallel with the
                    // first. Each is compared with Ztpsmax to pick the min-state transformer. With
                    // only one circuit the loop body never runs.
                    tranin = ((CircuitDistributor) m_Plant.HighVoltageDistributionBoard).DbCircuits[j].TransformerInCircuit;
                    cable = ((CircuitDistributor) m_Plant.HighVoltageDistributionBoard).DbCircuits[j].SecondaryCable;
                    // node2 starts at the start board node, so a circuit without a cable connects
                    // its transformer straight to that board.
                    node1 = ((CircuitDistributor)m_Plant.StartDistributionBoard).NodeNo;
                    node2 = node1;

                    // This is reset per transformer, so a circuit without a cable is compared by
                    // its transformer impedance alone.
                    Ztpsnewmax = new Complex(0, 0);

                    if (cable != null)
                    {
                        // With a cable, the transformer's secondary becomes a new row, reached
                        // from the start board through the cable branch added below.
                        node2 = tranin.NodeNoSecondary;
                        // Every parallel transformer's secondary takes the base voltage of the
                        // start board, so the same Sbase applies.
                        m_UbaseNodes[node2] = m_UbaseNodes[node1];
                        if (cable.CableBts != null)
                        {
                            Complex[] _p = cable.Impedances(((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits[j].LiveConductorArrangement,
                                                            ((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement, true, false, false);
                            Zcableposmax = _p[0];
                            Zcable0max = _p[3];
                            Zcablepemax = _p[6];
                            // Ztpsnewmax takes the min positive-sequence cable value, just as the
                            // first transformer's sum did, so both sides of the comparison are
                            // built alike.
                            Ztpsnewmax = _p[1];
                        }
                        else
                        {
                            Zcableposmax = Complex.Zero;
                            Zcable0max = Complex.Zero;
                            Zcablepemax = Complex.Zero;
                        }
                        // As for the first transformer, only the max matrices receive this cable.
                        // Its min side is added later only if this circuit is chosen.
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);


                        if (m_ImpedanceMatricesForGeneratorEstablished)
                        {
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMax, node1, node2, Zcableposmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMax, node1, node2, Zcable0max, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                            EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMax, node1, node2, Zcablepemax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        }
                    }
                    

                    // node2 keeps its value from the cable branch above. When a circuit has no
                    // cable, node2 is the start board node.
                    node1 = tranin.NodeNoPrimary;
                    // The transformer is read after the cable block. node1 becomes its HV primary
                    // node while node2 keeps the secondary or start board node.
                    Zt0k = tranin.ZPositiveSequence(false);
                    Zt0licmax = tranin.ZZeroSequence(false);
                    // UBase2 uses the base of node2, which is the secondary with a cable or the
                    // start board without one. Both were given the same low-voltage base.
                    UBase2 = tranin.TransformerRatioImpedanceFactor(true, m_UbaseNodes[node2], m_UbaseNodes[node1]);

                    if (tranin.VectorGroup.ToString()[1] == 'd') //Za veze sa delta namotom
                        Zt0licmax = 1000000.0*Zt0licmax;

                    // Parallel transformers close a loop between the HV node and the shared LV
                    // node instead of adding a node.
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosSubtransientMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.NegSubtransientMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    // Zero sequence of further transformers enters as a shunt at the secondary
                    // node, not as a loop to the primary. Only positive and negative sequence
                    // couple through the transformer ratio UBase2.
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax, node2, Zt0licmax, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                    if (EarthingArrangement.IsImpNet(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                    {
                        // In an IMPNET arrangement the PE zero sequence is tied to node 1, which
                        // holds the system earthing impedance, instead of to the reference.
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax, 1, node2, Zt0licmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    }
                    else
                    {
                        // Without IMPNET the PE zero sequence is a shunt at node2, exactly like
                        // the N zero sequence above.
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax, node2, Zt0licmax, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                    }
                    if (m_ImpedanceMatricesForGeneratorEstablished)
                    {
                        // The other positive-sequence states close the same loop. Their
                        // zero-sequence states get the same shunts as subtransient.
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosTransientMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosStationaryMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PosRegulatorMax, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax, node2, Zt0licmax, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax, node2, Zt0licmax, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax, node2, Zt0licmax, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);


                        if (EarthingArrangement.IsImpNet(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement))
                        //IMPNET
                        {
                            // In IMPNET the PE states loop to node 1, as in the subtransient call
                            // above.
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax, 1, node2, Zt0licmax,
                                                            Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax, 1, node2, Zt0licmax,
                                                            Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                            EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax, 1, node2, Zt0licmax,
                                                            Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        }
                        else
                        {
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax, node2, Zt0licmax,
                                                             Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax, node2, Zt0licmax,
                                                             Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                            EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax, node2, Zt0licmax,
                                                             Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                        }
                    }

                    // The comparison uses magnitudes and a strict test, so a tie keeps the earlier
                    // circuit. Real-valued example: the first path is 0.02 + 0.01 = 0.03; a second
                    // transformer of 0.025 without a cable does not win, but with a 0.01 cable its
                    // 0.035 does, and j is stored.
                    Ztpsnewmax = Ztpsnewmax + Zt0k;
                    // The min state uses the parallel transformer path with the largest impedance
                    // magnitude. Its DbCircuits index is kept for rebuilding the min matrices
                    // below; it stays 0 when the first circuit is the largest.
                    if (Ztpsnewmax.Magnitude > Ztpsmax.Magnitude)
                    {
                        // Ztpsmax is raised to the winner, so every later transformer must beat
                        // the largest path found so far, not only the first one.
                        Ztpsmax = Ztpsnewmax;
                        m_NetTransformerNumberMinState = j;
                    }
                }



                //TRAFOOO OPET OVDJE

                tranin = ((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits[m_NetTransformerNumberMinState].TransformerInCircuit;
                // The min matrices are built only through the transformer selected above. The max
                // matrices already hold all transformers in parallel.
                cable = ((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits[m_NetTransformerNumberMinState].SecondaryCable;
                // The min-state path is rebuilt from the stored circuit index. node1 and node2 are
                // re-read for that transformer.
                node1 = tranin.NodeNoPrimary;
                node2 = tranin.NodeNoSecondary;
                m_UbaseNodes[node2] = ((CircuitTermination)m_Plant.StartDistributionBoard).SystemReferenceVoltage / FebMath.SQR3;
                Sbase = new Complex(m_UbaseNodes[node2] * m_UbaseNodes[node2] / FebMath.Sbase, 0);

                // Zt0k and Zt0licmax are re-read for the chosen transformer, replacing the values
                // left by the last loop pass.
                Zt0k = tranin.ZPositiveSequence(false);
                Zt0licmax = tranin.ZZeroSequence(false);

                if (tranin.VectorGroup.ToString()[1] == 'd') //Za veze sa delta namotom
                    Zt0licmax = 1000000.0 * Zt0licmax;

                // UBase2 is computed after the secondary base is set, so it uses the low-voltage
                // base of this transformer.
                UBase2 = tranin.TransformerRatioImpedanceFactor(true, m_UbaseNodes[node2], m_UbaseNodes[node1]);


                // These min matrices get only this transformer as a new node, so the other
                // parallel transformers stay out of the min state.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                // The negative subtransient min matrix takes the same transformer branch as the
                // positive one.
                EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);

                if (m_ImpedanceMatricesForGeneratorEstablished)
                {
                    // The other positive-sequence min states follow the same transformer only when
                    // those matrices are in use.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, node1, node2, Zt0k, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                }

                // Only the min zero-sequence entries are overwritten; the max entries keep the
                // values set earlier.
                m_Z0NSubtransientMin[node2, node2] = Zt0licmax / Sbase;
                if (EarthingArrangement.IsImpNet(((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                {
                    Zt0k = 3000 * new Complex(m_Plant.NetworkDefinition.SystemEarthingResistance, m_Plant.NetworkDefinition.SystemEarthingReactance) / Sbase;
                    // Zt0k is reused for the scaled earthing impedance at node 1 of the PE
                    // subtransient min matrix. The transformer value it held is not needed after
                    // the calls above.
                    m_Z0PESubtransientMin[1, 1] = Zt0k;

                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, 1, node2, Zt0licmax, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                }
                else
                {
                    // Without IMPNET the PE min diagonal at the secondary takes the chosen
                    // transformer's zero sequence.
                    m_Z0PESubtransientMin[node2, node2] = Zt0licmax / Sbase;
                }

                if (m_ImpedanceMatricesForGeneratorEstablished)
                {
                    // The remaining N zero-sequence min states take the chosen transformer's zero
                    // sequence as a diagonal entry, like subtransient.
                    m_Z0NTransientMin[node2, node2] = Zt0licmax / Sbase;
                    m_Z0NStationaryMin[node2, node2] = Zt0licmax / Sbase;
                    m_Z0NRegulatorMin[node2, node2] = Zt0licmax / Sbase;

                    if (EarthingArrangement.IsImpNet(((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                    {
                        Zt0k = 3000*
                               new Complex(m_Plant.NetworkDefinition.SystemEarthingResistance,
                                           m_Plant.NetworkDefinition.SystemEarthingReactance)/Sbase;

                        // Node 1 again takes node 0's base voltage before the PE states are tied
                        // to it.
                        m_UbaseNodes[1] = m_UbaseNodes[0];
                        m_Z0PETransientMin[1, 1] = Zt0k;
                        m_Z0PEStationaryMin[1, 1] = Zt0k;
                        m_Z0PERegulatorMin[1, 1] = Zt0k;

                        // In IMPNET each PE min state gets the transformer's zero sequence as the
                        // branch from node 1 to the secondary.
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, 1, node2, Zt0licmax,
                                                           Sbase, Earth_ZeroOff, Earth_ZeroEarthing, UBase2);
                    }
                    else
                    {
                        // Without IMPNET these states get the same diagonal entry as the
                        // subtransient PE min matrix.
                        m_Z0PETransientMin[node2, node2] = Zt0licmax / Sbase;
                        m_Z0PEStationaryMin[node2, node2] = Zt0licmax / Sbase;
                        m_Z0PERegulatorMin[node2, node2] = Zt0licmax / Sbase;
                    }
                }

                if (cable != null)
                {
                    // The min-state cable again runs from that transformer's secondary to the
                    // start board, with the same low-voltage base.
                    node1 = tranin.NodeNoSecondary;
                    node2 = ((CircuitDistributor) m_Plant.StartDistributionBoard).NodeNo;
                    m_UbaseNodes[node2] = ((CircuitTermination)m_Plant.StartDistributionBoard).SystemReferenceVoltage / FebMath.SQR3;
                    Sbase = new Complex(m_UbaseNodes[node2] * m_UbaseNodes[node2] / FebMath.Sbase, 0);

                    if (cable.CableBts != null)
                    {
                        // The live-conductor arrangement is read from the chosen circuit, matching
                        // how the max side read it for that same circuit.
                        Complex[] _p = cable.Impedances(
                            ((CircuitDistributor) m_Plant.HighVoltageDistributionBoard).DbCircuits[
                                m_NetTransformerNumberMinState].LiveConductorArrangement,
                            ((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement, true, false, false);
                        // The min matrices use the min cable impedances at indices 1, 4 and 7. The
                        // max branch uses 0, 3 and 6.
                        Zcableposmin = _p[1];
                        Zcable0min = _p[4];
                        Zcablepemin = _p[7];
                        Ztpsmax = Ztpsmax + _p[1];
                    }
                    else
                    {
                        // A missing CableBts gives a zero branch, so the start board node is still
                        // created in the min matrices.
                        Zcableposmin = Complex.Zero;
                        Zcable0min = Complex.Zero;
                        Zcablepemin = Complex.Zero;
                    }

                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosSubtransientMin, node1, node2, Zcableposmin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    // Negative sequence reuses the positive-sequence min cable value, and N and PE
                    // take their own min values.
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.NegSubtransientMin, node1, node2, Zcableposmin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0SubtransientMin, node1, node2, Zcable0min, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0SubtransientMin, node1, node2, Zcablepemin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    if (m_ImpedanceMatricesForGeneratorEstablished)
                    {
                        // The other time states receive the min cable only when their matrices are
                        // built.
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosTransientMin, node1, node2, Zcableposmin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosStationaryMin, node1, node2, Zcableposmin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PosRegulatorMin, node1, node2, Zcableposmin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0TransientMin, node1, node2, Zcable0min, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0StationaryMin, node1, node2, Zcable0min, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.N0RegulatorMin, node1, node2, Zcable0min, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);

                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0TransientMin, node1, node2, Zcablepemin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0StationaryMin, node1, node2, Zcablepemin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddNewNode(ImpedanceMatricEnum.PE0RegulatorMin, node1, node2, Zcablepemin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    }
                }

                // The main-source Zd and Z0 are read at the start board after all transformers and
                // cables are in place.
                node2 = ((CircuitDistributor) m_Plant.StartDistributionBoard).NodeNo;
                m_MainSourceSupplyZd = m_ZposSubtransientMax[node2, node2];

                // Same precedence as for the low-voltage supply: IT first, then a board with a
                // neutral, then TT, else PE.
                if (EarthingArrangement.IsIT(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //IT
                {
                    m_MainSourceSupplyZ0 = Complex.Zero;
                }
                else if (LiveConductorArrangement.Is3LineAndN(((CircuitTermination) m_Plant.StartDistributionBoard).LiveConductorArrangement))
                {
                    m_MainSourceSupplyZ0 = m_Z0NSubtransientMax[node2, node2];
                }
                else if (EarthingArrangement.IsTT(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //TT
                {
                    m_MainSourceSupplyZ0 = Complex.Zero;
                }
                else
                {
                    m_MainSourceSupplyZ0 = m_Z0PESubtransientMax[node2, node2];
                }

                // The HV board is listed so that its node values are copied to it together with
                // the other boards.
                m_NetworkDBs.Add((CircuitDistributor) m_Plant.HighVoltageDistributionBoard);
            }

            ((CircuitDistributor) m_Plant.StartDistributionBoard).NodeInMatrix = true;
            // The start board is marked before this call using the same flag that chose between
            // loop and new node in the generator branch. The installation below it is then added
            // to all matrices.
            EstablishImpedanseMatricesNet(m_Plant.StartDistributionBoard);

            // It stays null unless generators below the supply exist; the else branch sets it only
            // for a generator supply.
            m_GeneratorMinMatrix = null;

            // Only true when the installation contains generators beyond the supplying one.
            if (m_NetworkGenerators.Count > NodeActiveGenerator)
            {

                // Made before the min matrices are modified, so the equivalent generator reflects
                // all generators attached.
                m_GenUpstreamMaxMulti = EstablishEquivalentGenerator(true, true);
                // The equivalent generator replaces the upstream max generator. For a generator
                // supply, this overrides the supplying generator set earlier.
                m_GenUpstreamMax = m_GenUpstreamMaxMulti;

                // Every generator after the supply gets a negated shunt at its node in the min
                // matrices only. The max matrices keep all generators attached.
                for (k = NodeActiveGenerator; k < m_NetworkGenerators.Count; k++)
                {
                    gen = m_NetworkGenerators[k];
                    node2 = gen.NodeNo; //èvor gdje spaja generator
                    dbnode = gen.DbConnectedTo;

                    // Generator values are taken in ohms and passed with the Sbase of the
                    // generator's own node.
                    Zgenpssmax = gen.ZposSubtransient;
                    Zgenpstransmax = gen.ZposTransient;
                    Zgenpsstatmax = gen.ZposStationary;
                    Zgenpsregmax = gen.ZposRegulator;
                    Zgennegsmax = gen.ZnegSubtransient;
                    Zgen0smax = gen.Z0NSubtransient;
                    // For the N and PE transient, stationary and regulator states the
                    // positive-sequence values are used. This matches how the supplying generator
                    // was entered at node 0.
                    Zgen0transmax = gen.Z0PESubtransient;

                    // The flags are recomputed from each generator's own board, so a generator on
                    // an IT or TT sub-board follows that board's rules.
                    Earth_ZeroOff = !EarthingArrangement.IsIT(dbnode.EarthingArrangement) &&
                                    (!EarthingArrangement.IsTT(dbnode.EarthingArrangement) ||
                                     !LiveConductorArrangement.Is3LineOnly(((CircuitTermination) dbnode).LiveConductorArrangement));

                    Earth_ZeroEarthing = !EarthingArrangement.IsIT(dbnode.EarthingArrangement) &&
                                      !EarthingArrangement.IsTT(dbnode.EarthingArrangement);

                    // Using the generator node's base keeps the removal correct for a generator
                    // below a transformer, whose m_UbaseNodes entry differs from node 0.
                    Sbase = new Complex(m_UbaseNodes[node2] *m_UbaseNodes[node2] / FebMath.Sbase, 0);
                        //osnovna snaga i napon na onom èvoru gdje je vezan generator

                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, node2, -Zgenpssmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin, node2, -Zgenpstransmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin, node2, -Zgenpsstatmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin, node2, -Zgenpsregmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, node2, -Zgennegsmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin, node2, -Zgen0smax, Sbase, true,
                                                     Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin, node2, -Zgenpstransmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin, node2, -Zgenpsstatmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin, node2, -Zgenpsregmax, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);

                    // The IMPNET test reads the start board's arrangement, while the flags passed
                    // come from the generator's board.
                    if (EarthingArrangement.IsImpNet(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                    {
                        // In IMPNET a generator's PE zero sequence is a branch from node 1 to its
                        // node, so it is cancelled with a negated loop rather than a negated
                        // shunt.
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, node2, -Zgen0transmax,
                                                        Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin, 1, node2, -Zgenpstransmax,
                                                        Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin, 1, node2, -Zgenpsstatmax, Sbase,
                                                        Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin, 1, node2, -Zgenpsregmax, Sbase,
                                                        Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    }
                    else
                    {
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, node2, -Zgen0transmax,
                                                         Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, node2, -Zgenpstransmax, Sbase,
                                                         true, Earth_ZeroOff, Earth_ZeroEarthing);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, node2, -Zgenpsstatmax, Sbase,
                                                         true, Earth_ZeroOff, Earth_ZeroEarthing);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, node2, -Zgenpsregmax, Sbase,
                                                         true, Earth_ZeroOff, Earth_ZeroEarthing);
                    }
                }

                // Snapshot of every board's values with all generators attached. NodeNoMinSupply 0
                // marks the main supply as the minimum source.
                for (k = 0; k < m_NetworkDBs.Count; k++)
                {
                    dbnode = m_NetworkDBs[k];
                    node2 = dbnode.NodeNo;
                    // Only the diagonal entry of a board's own node is copied; it is the impedance
                    // seen at that board in each state.
                    dbnode.ZposSubtransientMax = m_ZposSubtransientMax[node2, node2];
                    dbnode.ZposTransientMax = m_ZposTransientMax[node2, node2];
                    dbnode.ZposStationaryMax = m_ZposStationaryMax[node2, node2];
                    dbnode.ZposRegulatorMax = m_ZposRegulatorMax[node2, node2];
                    dbnode.ZnegSubtransientMax = m_ZnegSubtransientMax[node2, node2];
                    dbnode.Z0NSubtransientMax = m_Z0NSubtransientMax[node2, node2];
                    dbnode.Z0NTransientMax = m_Z0NTransientMax[node2, node2];
                    dbnode.Z0NStationaryMax = m_Z0NStationaryMax[node2, node2];
                    dbnode.Z0NRegulatorMax = m_Z0NRegulatorMax[node2, node2];
                    dbnode.Z0PESubtransientMax = m_Z0PESubtransientMax[node2, node2];
                    dbnode.Z0PETransientMax = m_Z0PETransientMax[node2, node2];
                    dbnode.Z0PEStationaryMax = m_Z0PEStationaryMax[node2, node2];
                    dbnode.Z0PERegulatorMax = m_Z0PERegulatorMax[node2, node2];
                    dbnode.ZposSubtransientMin = m_ZposSubtransientMin[node2, node2];
                    dbnode.ZposTransientMin = m_ZposTransientMin[node2, node2];
                    dbnode.ZposStationaryMin = m_ZposStationaryMin[node2, node2];
                    dbnode.ZposRegulatorMin = m_ZposRegulatorMin[node2, node2];
                    dbnode.ZnegSubtransientMin = m_ZnegSubtransientMin[node2, node2];
                    dbnode.Z0NSubtransientMin = m_Z0NSubtransientMin[node2, node2];
                    dbnode.Z0NTransientMin = m_Z0NTransientMin[node2, node2];
                    dbnode.Z0NStationaryMin = m_Z0NStationaryMin[node2, node2];
                    dbnode.Z0NRegulatorMin = m_Z0NRegulatorMin[node2, node2];
                    dbnode.Z0PESubtransientMin = m_Z0PESubtransientMin[node2, node2];
                    dbnode.Z0PETransientMin = m_Z0PETransientMin[node2, node2];
                    dbnode.Z0PEStationaryMin = m_Z0PEStationaryMin[node2, node2];
                    dbnode.Z0PERegulatorMin = m_Z0PERegulatorMin[node2, node2];
                    dbnode.NodeNoMinSupply = 0;
                }

                // The first network generator after the supply becomes the starting minimum
                // source; its data is kept for later detachment.
                gen = m_NetworkGenerators[NodeActiveGenerator];
                // From here on m_GeneratorMinMatrix, m_NodeNoGeneratorMinMatrix and the m_ZGen*Min
                // fields always describe the one generator attached to the min matrices. Every
                // later detach reads them.
                m_GeneratorMinMatrix = gen;
                m_NodeNoGeneratorMinMatrix = gen.NodeNo;
                // m_GenDownstreamMin starts at this generator and moves only when another
                // generator takes over the min matrices.
                m_GenDownstreamMin = gen;
                dbnode1 = gen.DbConnectedTo;
                // j carries this generator's node into the comparison below, where it is stored as
                // NodeNoMinSupply.
                j = m_NodeNoGeneratorMinMatrix;
                // node1 holds the list index of this first candidate. It moves to each later
                // winner and is tested after the search loop.
                node1 = NodeActiveGenerator;

                // The ohm values are stored so that exactly the same impedances can be subtracted
                // when another generator replaces this one.
                m_ZGenPosSubtransientMin = gen.ZposSubtransient;
                m_ZGenPosTransientMin = gen.ZposTransient;
                m_ZGenPosStationaryMin = gen.ZposStationary;
                m_ZGenPosRegulatorMin = gen.ZposRegulator;
                m_ZGenNegSubtransientMin = gen.ZnegSubtransient;
                m_ZGen0NSubtransientMin = gen.Z0NSubtransient;
                m_ZGen0PESubtransientMin = gen.Z0PESubtransient;


                Earth_ZeroOff = !EarthingArrangement.IsIT(dbnode1.EarthingArrangement) &&
                                (!EarthingArrangement.IsTT(dbnode1.EarthingArrangement) ||
                                 !LiveConductorArrangement.Is3LineOnly(((CircuitTermination) dbnode1).LiveConductorArrangement));

                // The earthing flags come from the generator's own board, not from the start
                // board.
                Earth_ZeroEarthing = !EarthingArrangement.IsIT(dbnode1.EarthingArrangement) &&
                                      !EarthingArrangement.IsTT(dbnode1.EarthingArrangement);


                // The base is taken at the generator node, which may differ from node 0 after
                // transformers.
                Sbase = new Complex(m_UbaseNodes[j]*m_UbaseNodes[j] / FebMath.Sbase, 0);
                    //osnovna snaga i napon na onom èvoru gdje je vezan generator

                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, j, m_ZGenPosSubtransientMin,
                                                 Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                // The generator is attached to the positive-sequence min states at its node with
                // its own Sbase.
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin, j, m_ZGenPosTransientMin, Sbase,
                                                 true, Earth_ZeroOff, Earth_ZeroEarthing);
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin, j, m_ZGenPosStationaryMin, Sbase,
                                                 true, Earth_ZeroOff, Earth_ZeroEarthing);
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin, j, m_ZGenPosRegulatorMin, Sbase,
                                                 true, Earth_ZeroOff, Earth_ZeroEarthing);
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, j, m_ZGenNegSubtransientMin,
                                                 Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin, j, m_ZGen0NSubtransientMin, Sbase,
                                                 true, Earth_ZeroOff, Earth_ZeroEarthing);
                // As in the removal loop, the N transient, stationary and regulator shunts use the
                // positive-sequence generator values.
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin, j, m_ZGenPosTransientMin, Sbase, true,
                                                 Earth_ZeroOff, Earth_ZeroEarthing);
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin, j, m_ZGenPosStationaryMin, Sbase, true,
                                                 Earth_ZeroOff, Earth_ZeroEarthing);
                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin, j, m_ZGenPosRegulatorMin, Sbase, true,
                                                 Earth_ZeroOff, Earth_ZeroEarthing);

                if (EarthingArrangement.IsImpNet(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement)) //IMPNET
                {
                    // In IMPNET the PE subtransient min state uses the generator's PE zero
                    // sequence, and the other PE states use positive-sequence values, each as a
                    // loop to node 1.
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, j,
                                                    m_ZGen0PESubtransientMin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing,
                                                    1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin, 1, j, m_ZGenPosTransientMin,
                                                    Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin, 1, j, m_ZGenPosStationaryMin,
                                                    Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin, 1, j, m_ZGenPosRegulatorMin, Sbase,
                                                    Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                }
                else
                {
                    // Without IMPNET the same values are added as shunts at the generator node.
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, j, m_ZGen0PESubtransientMin,
                                                     Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, j, m_ZGenPosTransientMin, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, j, m_ZGenPosStationaryMin, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, j, m_ZGenPosRegulatorMin, Sbase,
                                                     true, Earth_ZeroOff, Earth_ZeroEarthing);
                }

                // The first candidate generator is re-added before the boards are compared with
                // the snapshot.
                AddRemoveNode0(false, false);

                // Boards are compared by the positive subtransient min magnitude only. All other
                // min values follow that single decision.
                for (k = 0; k < m_NetworkDBs.Count; k++)
                    {
                    dbnode = m_NetworkDBs[k];
                    node2 = dbnode.NodeNo;

                        // A board's min values are replaced only when this single-generator state
                        // gives a larger magnitude, and the board then records the generator node
                        // as its minimum supply.
                        if (dbnode.ZposSubtransientMin.Magnitude<m_ZposSubtransientMin[node2, node2].Magnitude)
                        {
                            dbnode.ZposSubtransientMin = m_ZposSubtransientMin[node2, node2];
                            dbnode.ZposTransientMin = m_ZposTransientMin[node2, node2];
                            dbnode.ZposStationaryMin = m_ZposStationaryMin[node2, node2];
                            dbnode.ZposRegulatorMin = m_ZposRegulatorMin[node2, node2];
                            dbnode.ZnegSubtransientMin = m_ZnegSubtransientMin[node2, node2];
                            dbnode.Z0NSubtransientMin = m_Z0NSubtransientMin[node2, node2];
                            dbnode.Z0NTransientMin = m_Z0NTransientMin[node2, node2];
                            dbnode.Z0NStationaryMin = m_Z0NStationaryMin[node2, node2];
                            dbnode.Z0NRegulatorMin = m_Z0NRegulatorMin[node2, node2];
                            dbnode.Z0PESubtransientMin = m_Z0PESubtransientMin[node2, node2];
                            dbnode.Z0PETransientMin = m_Z0PETransientMin[node2, node2];
                            dbnode.Z0PEStationaryMin = m_Z0PEStationaryMin[node2, node2];
                            dbnode.Z0PERegulatorMin = m_Z0PERegulatorMin[node2, node2];
                            // NodeNoMinSupply stores the generator's node number, not its list
                            // index.
                            dbnode.NodeNoMinSupply = j;
                        }
                    }

                // This flag and Sbase1 describe the currently attached minimum generator and are
                // used when detaching it.
                dbnode1 = m_GeneratorMinMatrix.DbConnectedTo;

                Earth_ZeroOffMin = !EarthingArrangement.IsIT(dbnode1.EarthingArrangement) &&
                                   (!EarthingArrangement.IsTT(dbnode1.EarthingArrangement) ||
                                    !LiveConductorArrangement.Is3LineOnly(((CircuitTermination) dbnode1).LiveConductorArrangement));

                Earth_ZeroEarthingMin = !EarthingArrangement.IsIT(dbnode1.EarthingArrangement) &&
                                        !EarthingArrangement.IsTT(dbnode1.EarthingArrangement);

                Sbase1 = new Complex(m_UbaseNodes[m_NodeNoGeneratorMinMatrix] * m_UbaseNodes[m_NodeNoGeneratorMinMatrix] / FebMath.Sbase, 0);

                // Tries each remaining generator as the only one connected. A generator wins for a
                // board when it raises that board's min subtransient magnitude, that is when it is
                // the weaker supply. The winner's node and its data are recorded.
                for (k = NodeActiveGenerator + 1; k < m_NetworkGenerators.Count; k++)
                {
                   
                    // The search starts one past the first candidate, which is already attached.
                    // With only one generator beyond the supply, the loop does not run.
                    gen = m_NetworkGenerators[k];
                    node2 = gen.NodeNo; //èvor gdje spaja generator
                    dbnode2 = gen.DbConnectedTo;

                    // Flags and Sbase are recomputed for the candidate's board and node, and used
                    // for the candidate's attach calls.
                    Earth_ZeroOff = !EarthingArrangement.IsIT(dbnode2.EarthingArrangement) &&
                                    (!EarthingArrangement.IsTT(dbnode2.EarthingArrangement) ||
                                     !LiveConductorArrangement.Is3LineOnly(((CircuitTermination) dbnode2).LiveConductorArrangement));

                    Earth_ZeroEarthing = !EarthingArrangement.IsIT(dbnode2.EarthingArrangement) &&
                                          !EarthingArrangement.IsTT(dbnode2.EarthingArrangement);
                    
                    Sbase = new Complex(m_UbaseNodes[node2] * m_UbaseNodes[node2] / FebMath.Sbase, 0);
                        //osnovna snaga i napon na onom èvoru gdje je vezan generator
                    Zk = m_ZGenPosSubtransientMin;
                    // Zk, set just above, keeps the previous subtransient value, because the field
                    // is overwritten here before the detach call.
                    m_ZGenPosSubtransientMin = gen.ZposSubtransient;

                    // Only the positive subtransient min matrix is switched to every candidate. It
                    // alone decides the comparison, while the other min matrices switch only when
                    // the candidate wins a board.
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, node2, m_ZGenPosSubtransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing );

                    // This detaches the previously attached generator from the positive
                    // subtransient min matrix. Its shunt was added at m_NodeNoGeneratorMinMatrix
                    // with base Sbase1, so it must be removed with the same node and base.
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, m_NodeNoGeneratorMinMatrix, -Zk, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin); //Odvešavanje generatora

              

                    // j now holds the candidate's node. node2 is reused for board nodes in the
                    // inner loop.
                    j = node2;

                    for (int l = 0; l < m_NetworkDBs.Count; l++)
                    {
                        dbnode = m_NetworkDBs[l];
                        node2 = dbnode.NodeNo;
                        // A board keeps whichever single-generator state gives the larger
                        // magnitude. A tie keeps the earlier record.
                        if (dbnode.ZposSubtransientMin.Magnitude < m_ZposSubtransientMin[node2, node2].Magnitude)
                        {
                            // The other min matrices are switched to this generator only once per
                            // generator. After the first board where it wins,
                            // m_NodeNoGeneratorMinMatrix already equals j, so later winning boards
                            // only copy values.
                            if (m_NodeNoGeneratorMinMatrix != j)
                            {
                                // The previous winner's values are saved before the fields take
                                // the new generator's values, so the detach calls below subtract
                                // the right impedances.
                                Zgenpstransmax = m_ZGenPosTransientMin;
                                Zgenpsstatmax = m_ZGenPosStationaryMin;
                                Zgenpsregmax = m_ZGenPosRegulatorMin;
                                Zgennegsmax = m_ZGenNegSubtransientMin;
                                Zgen0smax = m_ZGen0NSubtransientMin;
                                Zgen0transmax = m_ZGen0PESubtransientMin;

                                // The fields now describe the candidate, and the attach calls
                                // below use them with the candidate's node j, Sbase and flags.
                                m_ZGenPosTransientMin = gen.ZposTransient;
                                m_ZGenPosStationaryMin = gen.ZposStationary;
                                m_ZGenPosRegulatorMin = gen.ZposRegulator;
                                m_ZGenNegSubtransientMin = gen.ZnegSubtransient;
                                m_ZGen0NSubtransientMin = gen.Z0NSubtransient;
                                m_ZGen0PESubtransientMin = gen.Z0PESubtransient;

                              
                                // The candidate is attached to every other min state before the
                                // previous winner is detached, with the same value choice per
                                // state as the first candidate.
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin, j, m_ZGenPosTransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);

                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin, j, m_ZGenPosStationaryMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                                
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin, j, m_ZGenPosRegulatorMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                                
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, j, m_ZGenNegSubtransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                                
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin, j, m_ZGen0NSubtransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                                
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin, j, m_ZGenPosTransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                                
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin, j, m_ZGenPosStationaryMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                             
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin, j, m_ZGenPosRegulatorMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                               
                                // The PE states use the IMPNET rule of the start board, as
                                // everywhere else in this method.
                                if (EarthingArrangement.IsImpNet(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement))
                                //IMPNET
                                {
                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, j,
                                                                    m_ZGen0PESubtransientMin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);

                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin, 1, j,
                                                                    m_ZGenPosTransientMin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);

                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin, 1, j,
                                                                    m_ZGenPosStationaryMin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);

                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin, 1, j,
                                                                    m_ZGenPosRegulatorMin, Sbase, Earth_ZeroOff, Earth_ZeroEarthing, 1.0);
                                    
                                }
                                else
                                {
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin,
                                                                     j,
                                                                     m_ZGen0PESubtransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin,
                                                                     j, m_ZGenPosTransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin,
                                                                     j, m_ZGenPosStationaryMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);

                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin,
                                                                     j, m_ZGenPosRegulatorMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                                }

                                // This removes the previous winner's shunts using the values saved
                                // just above, before m_ZGen* were overwritten. Swapping these two
                                // steps would cancel the wrong impedances.
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMin, m_NodeNoGeneratorMinMatrix, -Zgenpstransmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);

                                // The detach calls use Sbase1 and the Min flags. Both were
                                // computed for the first candidate's board and node before this
                                // loop.
                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMin, m_NodeNoGeneratorMinMatrix, -Zgenpsstatmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);

                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMin, m_NodeNoGeneratorMinMatrix, -Zgenpsregmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);

                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMin, m_NodeNoGeneratorMinMatrix, -Zgennegsmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);

                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMin, m_NodeNoGeneratorMinMatrix, -Zgen0smax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);

                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMin, m_NodeNoGeneratorMinMatrix, -Zgenpstransmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);

                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMin, m_NodeNoGeneratorMinMatrix, -Zgenpsstatmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);

                                EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMin, m_NodeNoGeneratorMinMatrix, -Zgenpsregmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);


                                    
                                // In IMPNET the previous winner's PE branches to node 1 are
                                // cancelled with negated loops.
                                if (EarthingArrangement.IsImpNet(((CircuitDistributor) m_Plant.StartDistributionBoard).EarthingArrangement))
                                //IMPNET
                                {
                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMin, 1, m_NodeNoGeneratorMinMatrix, -Zgen0transmax, Sbase1, Earth_ZeroOffMin, Earth_ZeroEarthingMin, 1.0);
                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMin, 1, m_NodeNoGeneratorMinMatrix, -Zgenpstransmax, Sbase1, Earth_ZeroOffMin, Earth_ZeroEarthingMin, 1.0);
                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMin, 1, m_NodeNoGeneratorMinMatrix, -Zgenpsstatmax, Sbase1, Earth_ZeroOffMin, Earth_ZeroEarthingMin, 1.0);
                                    EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMin, 1, m_NodeNoGeneratorMinMatrix, -Zgenpsregmax, Sbase1, Earth_ZeroOffMin, Earth_ZeroEarthingMin, 1.0);
                                }
                                else
                                {
                                    // Without IMPNET the previous winner's PE shunts are cancelled
                                    // at its node.
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMin, m_NodeNoGeneratorMinMatrix, -Zgen0transmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMin, m_NodeNoGeneratorMinMatrix, -Zgenpstransmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMin, m_NodeNoGeneratorMinMatrix, -Zgenpsstatmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);
                                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMin, m_NodeNoGeneratorMinMatrix, -Zgenpsregmax, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin);
                                }
                                // m_GenDownstreamMin follows the generator that last took over the
                                // min matrices.
                                m_GenDownstreamMin = gen;
                            }
                               
                                

                            // These are also set on repeat wins by the same generator, in which
                            // case their values do not change.
                            m_NodeNoGeneratorMinMatrix = j;
                            m_GeneratorMinMatrix = gen;
                            // node1 holds the list index of the last winning generator. The check
                            // after the loop relies on it.
                            node1 = k;

                            // The board records this generator's min values and node. A later
                            // candidate can still replace them if its state gives a larger
                            // magnitude.
                            dbnode.ZposSubtransientMin = m_ZposSubtransientMin[node2, node2];
                            dbnode.ZposTransientMin = m_ZposTransientMin[node2, node2];
                            dbnode.ZposStationaryMin = m_ZposStationaryMin[node2, node2];
                            dbnode.ZposRegulatorMin = m_ZposRegulatorMin[node2, node2];
                            dbnode.ZnegSubtransientMin = m_ZnegSubtransientMin[node2, node2];
                            dbnode.Z0NSubtransientMin = m_Z0NSubtransientMin[node2, node2];
                            dbnode.Z0NTransientMin = m_Z0NTransientMin[node2, node2];
                            dbnode.Z0NStationaryMin = m_Z0NStationaryMin[node2, node2];
                            dbnode.Z0NRegulatorMin = m_Z0NRegulatorMin[node2, node2];
                            dbnode.Z0PESubtransientMin = m_Z0PESubtransientMin[node2, node2];
                            dbnode.Z0PETransientMin = m_Z0PETransientMin[node2, node2];
                            dbnode.Z0PEStationaryMin = m_Z0PEStationaryMin[node2, node2];
                            dbnode.Z0PERegulatorMin = m_Z0PERegulatorMin[node2, node2];
                            dbnode.NodeNoMinSupply = j;
                            
                        }
                    }
                    
                }

                
                // Runs only when node1 is not the last generator index. Inside the loop the
                // positive subtransient min matrix always switched to each generator, but the
                // other matrices switched only on a win, so here the last generator's positive
                // subtransient shunt is swapped out again.
                if (node1 != m_NetworkGenerators.Count - 1) //za zadnji nema dodavanja
                {
                    // Sbase, Earth_ZeroOff and Earth_ZeroEarthing still hold the values from the
                    // last search pass, which belong to the last generator's node.
                    // m_ZGenPosSubtransientMin holds that generator's value, so this negated shunt
                    // removes it. When the loop did not run, node1 equals the last index and this
                    // block is skipped.
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, m_NetworkGenerators[m_NetworkGenerators.Count - 1].NodeNo, -m_ZGenPosSubtransientMin, Sbase, true, Earth_ZeroOff, Earth_ZeroEarthing);
                    // gen is the last winner, found by the list index kept in node1.
                    gen = m_NetworkGenerators[node1];
                    node2 = gen.NodeNo; //èvor gdje spaja generator
                    dbnode2 = gen.DbConnectedTo;

                    
                    // This flag combines the TT and three-line-only tests differently from the
                    // other Earth_ZeroOff expressions in this method.
                    Earth_ZeroOff = !EarthingArrangement.IsIT(dbnode2.EarthingArrangement) &&
                                    (!EarthingArrangement.IsTT(dbnode2.EarthingArrangement) &&
                                     !LiveConductorArrangement.Is3LineOnly(((CircuitTermination) dbnode2).LiveConductorArrangement));

                    Earth_ZeroEarthing = !EarthingArrangement.IsIT(dbnode2.EarthingArrangement) &&
                                          !EarthingArrangement.IsTT(dbnode2.EarthingArrangement);

                    Sbase = new Complex(m_UbaseNodes[node2] * m_UbaseNodes[node2] / FebMath.Sbase, 0);
                        //osnovna snaga i napon na onom èvoru gdje je vezan generator
                    Zk = m_ZGenPosSubtransientMin;
                    // The field takes the winner's subtransient value again, since the last
                    // candidate's value was stored in it during the loop.
                    m_ZGenPosSubtransientMin = gen.ZposSubtransient;
                    // The winner's subtransient shunt is added back at m_NodeNoGeneratorMinMatrix
                    // with Sbase1 and the Min flags, the node and base used for the other min
                    // states.
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMin, m_NodeNoGeneratorMinMatrix, m_ZGenPosSubtransientMin, Sbase1, true, Earth_ZeroOffMin, Earth_ZeroEarthingMin );
                }
            }
            else
            {
                // For a generator supply without further generators, the supplying generator is
                // the min generator.
                if (m_Plant.NetworkDefinition is GeneratorSupplyNetwork)
                    m_GeneratorMinMatrix = m_NetworkGenerators[0];
                //Stavlja se minimum na sva aktivna vozlita, ima trafo ili mreža
                for (k = 0; k < m_NetworkDBs.Count; k++)
                {
                    // With no further generators there is nothing to swap. Boards get the matrices
                    // as built, and NodeNoMinSupply is not written here.
                    dbnode = m_NetworkDBs[k];
                    node2 = dbnode.NodeNo;
                    // Subtransient values are always copied. The other states are copied only when
                    // those matrices were built.
                    dbnode.ZposSubtransientMax = m_ZposSubtransientMax[node2, node2];
                    // Max and min subtransient values are both copied from the same final
                    // matrices.
                    dbnode.ZnegSubtransientMax = m_ZnegSubtransientMax[node2, node2];
                    dbnode.Z0NSubtransientMax = m_Z0NSubtransientMax[node2, node2];
                    dbnode.Z0PESubtransientMax = m_Z0PESubtransientMax[node2, node2];
                    dbnode.ZposSubtransientMin = m_ZposSubtransientMin[node2, node2];
                    dbnode.ZnegSubtransientMin = m_ZnegSubtransientMin[node2, node2];
                    dbnode.Z0NSubtransientMin = m_Z0NSubtransientMin[node2, node2];
                    dbnode.Z0PESubtransientMin = m_Z0PESubtransientMin[node2, node2];

                    // The flag decides whether the transient, stationary and regulator matrices
                    // hold values to copy.
                    if (m_ImpedanceMatricesForGeneratorEstablished)
                    {
                        dbnode.ZposTransientMax = m_ZposTransientMax[node2, node2];
                        dbnode.ZposStationaryMax = m_ZposStationaryMax[node2, node2];
                        dbnode.ZposRegulatorMax = m_ZposRegulatorMax[node2, node2];
                        dbnode.Z0NTransientMax = m_Z0NTransientMax[node2, node2];
                        dbnode.Z0NStationaryMax = m_Z0NStationaryMax[node2, node2];
                        dbnode.Z0NRegulatorMax = m_Z0NRegulatorMax[node2, node2];
                        dbnode.Z0PETransientMax = m_Z0PETransientMax[node2, node2];
                        dbnode.Z0PEStationaryMax = m_Z0PEStationaryMax[node2, node2];
                        dbnode.Z0PERegulatorMax = m_Z0PERegulatorMax[node2, node2];
                        dbnode.ZposTransientMin = m_ZposTransientMin[node2, node2];
                        dbnode.ZposStationaryMin = m_ZposStationaryMin[node2, node2];
                        dbnode.ZposRegulatorMin = m_ZposRegulatorMin[node2, node2];
                        dbnode.Z0NTransientMin = m_Z0NTransientMin[node2, node2];
                        dbnode.Z0NStationaryMin = m_Z0NStationaryMin[node2, node2];
                        dbnode.Z0NRegulatorMin = m_Z0NRegulatorMin[node2, node2];
                        dbnode.Z0PETransientMin = m_Z0PETransientMin[node2, node2];
                        dbnode.Z0PEStationaryMin = m_Z0PEStationaryMin[node2, node2];
                        dbnode.Z0PERegulatorMin = m_Z0PERegulatorMin[node2, node2];
                    }
                }
            }
        }
    }
}
