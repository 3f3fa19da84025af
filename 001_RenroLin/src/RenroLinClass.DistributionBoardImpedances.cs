/*
 * Adds or removes the supply-side impedances at the plant's start node (node 0) in the per-unit
 * impedance matrices. It also keeps a per-state table of distribution-board impedances in step
 * with changed Min values. AddRemoveNode0 picks the Max or Min set of matrix enums and decides
 * from the start board's earthing arrangement whether the neutral (N0) and protective-earth (PE0)
 * matrices are touched. It then takes impedances from a low-voltage network, a generator, or a
 * high-voltage network plus its transformers, and hands each one to
 * EstablishImpedanceMatrixAddShunt or EstablishImpedanceMatrixAddLoop. Removal reuses the same
 * path with a negated base impedance, so each per-unit value goes in with the opposite sign.
 * Adding and later removing with unchanged inputs and node bases therefore passes equal and
 * opposite values.
 */
using System;
using System.Numerics;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// Converts Impedance to per-unit and routes it to exactly one of the twenty-six Max/Min
        /// matrix fields through ImpedanceMatrixAddShunt, always with m_NoOfNodes as the size.
        /// Zbase carries the add/remove sign as well as the scale. For example, an impedance of
        /// 0.016 with Zbase 0.16 arrives as 0.1 per-unit, and with Zbase −0.16 as −0.1.
        /// </summary>
        internal void EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum ImpedanceMatrix, int NodeNo, Complex Impedance, Complex Zbase, Boolean NodeIsDefinedInMatrix, Boolean doIncludeN, Boolean doIncludePE) 	//Add impedance to node
        {
            // Division happens before the switch, so every branch, including the skipped N0/PE0
            // ones, sees the per-unit value; a zero Zbase gives infinite or NaN components rather
            // than an exception.
            Impedance /= Zbase;
            // Positive- and negative-sequence matrices are always updated; N0 matrices only when
            // doIncludeN and PE0 matrices only when doIncludePE; an enum value not listed changes
            // nothing.
            switch (ImpedanceMatrix)
            {
                case ImpedanceMatricEnum.PosSubtransientMax: ImpedanceMatrixAddShunt(ref m_ZposSubtransientMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PosTransientMax: ImpedanceMatrixAddShunt(ref m_ZposTransientMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PosStationaryMax: ImpedanceMatrixAddShunt(ref m_ZposStationaryMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PosRegulatorMax: ImpedanceMatrixAddShunt(ref m_ZposRegulatorMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.NegSubtransientMax: ImpedanceMatrixAddShunt(ref m_ZnegSubtransientMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0SubtransientMax:
                    // The if guards only the call; the break runs either way, so a skipped N0
                    // entry never falls into the next case.
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NSubtransientMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0TransientMax:
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NTransientMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0StationaryMax:
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NStationaryMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0RegulatorMax:
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NRegulatorMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0SubtransientMax:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PESubtransientMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0TransientMax:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PETransientMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0StationaryMax:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PEStationaryMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0RegulatorMax:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PERegulatorMax, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;

                case ImpedanceMatricEnum.PosSubtransientMin: ImpedanceMatrixAddShunt(ref m_ZposSubtransientMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PosTransientMin: ImpedanceMatrixAddShunt(ref m_ZposTransientMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PosStationaryMin: ImpedanceMatrixAddShunt(ref m_ZposStationaryMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PosRegulatorMin: ImpedanceMatrixAddShunt(ref m_ZposRegulatorMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.NegSubtransientMin: ImpedanceMatrixAddShunt(ref m_ZnegSubtransientMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0SubtransientMin:
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NSubtransientMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0TransientMin:
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NTransientMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0StationaryMin:
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NStationaryMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.N0RegulatorMin:
                    if (doIncludeN) ImpedanceMatrixAddShunt(ref m_Z0NRegulatorMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0SubtransientMin:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PESubtransientMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0TransientMin:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PETransientMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0StationaryMin:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PEStationaryMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
                case ImpedanceMatricEnum.PE0RegulatorMin:
                    if (doIncludePE) ImpedanceMatrixAddShunt(ref m_Z0PERegulatorMin, m_NoOfNodes, NodeNo, Impedance, NodeIsDefinedInMatrix); break;
            }
        }

        /// <summary>
        /// Shifts rows of m_DistributionBoardImp for each state by the difference between the
        /// distributor's stored Min impedances and the new Min values passed in; Max values play no
        /// part. With add true each row gains distributor − new; with add false it gains new −
        /// distributor. For example, a stored ZposSubtransientMin of 0.05 and a new value of 0.03
        /// add 0.02 to rows 1 and 2 of state 0, and the opposite call takes the 0.02 back off.
        /// </summary>
        public void UpdateActiveDistributionBoardImpedances(CircuitDistributor distributor, Complex ZposSubtransientMin, Complex ZposTransientMin, Complex ZposStationaryMin, Complex ZposRegulatorMin, Complex ZnegSubtransientMin,
                                                            Complex Z0NSubtransientMin, Complex Z0NTransientMin, Complex Z0NStationaryMin, Complex Z0NRegulatorMin, Complex Z0PESubtransientMin,
                                                            Complex Z0PETransientMin, Complex Z0PEStationaryMin, Complex Z0PERegulatorMin, Boolean add)
        {
            // p1 weights the distributor's stored value and p2 the new argument; swapping their
            // signs is the only difference between the two modes.
            Complex p1, p2;
            if (add)
            {
                p1 = new Complex(1, 0);
                p2 = new Complex(-1, 0);
            }
            else
            {
                p1 = new Complex(-1, 0);
                p2 = new Complex(1, 0);
            }
            // Only states 0 to 3 have a case; if m_NoOfStates exceeds 4 the extra columns are left
            // untouched, and if it is below 4 the later cases never run.
            for (int i = 0; i < m_NoOfStates; i++)
            {
                switch (i)
                {
                    // State 0 uses the subtransient set; rows 4 and 5 take the negative-sequence
                    // value here, while rows 0, 3, 6 and 9 are never written by this method.
                    case 0:
                        m_DistributionBoardImp[1, i] += (p1 * distributor.ZposSubtransientMin + p2 * ZposSubtransientMin);
                        m_DistributionBoardImp[2, i] += (p1 * distributor.ZposSubtransientMin + p2 * ZposSubtransientMin);
                        m_DistributionBoardImp[4, i] += (p1 * distributor.ZnegSubtransientMin + p2 * ZnegSubtransientMin);
                        m_DistributionBoardImp[5, i] += (p1 * distributor.ZnegSubtransientMin + p2 * ZnegSubtransientMin);
                        m_DistributionBoardImp[7, i] += (p1 * distributor.Z0NSubtransientMin + p2 * Z0NSubtransientMin);
                        m_DistributionBoardImp[8, i] += (p1 * distributor.Z0NSubtransientMin + p2 * Z0NSubtransientMin);
                        m_DistributionBoardImp[10, i] += (p1 * distributor.Z0PESubtransientMin + p2 * Z0PESubtransientMin);
                        m_DistributionBoardImp[11, i] += (p1 * distributor.Z0PESubtransientMin + p2 * Z0PESubtransientMin);
                        break;
                    // States 1 to 3 have no separate negative-sequence argument, so rows 4 and 5
                    // receive the same positive-sequence difference as rows 1 and 2.
                    case 1:
                        m_DistributionBoardImp[1, i] += (p1 * distributor.ZposTransientMin + p2 * ZposTransientMin);
                        m_DistributionBoardImp[2, i] += (p1 * distributor.ZposTransientMin + p2 * ZposTransientMin);
                        m_DistributionBoardImp[4, i] += (p1 * distributor.ZposTransientMin + p2 * ZposTransientMin);
                        m_DistributionBoardImp[5, i] += (p1 * distributor.ZposTransientMin + p2 * ZposTransientMin);
                        m_DistributionBoardImp[7, i] += (p1 * distributor.Z0NTransientMin + p2 * Z0NTransientMin);
                        m_DistributionBoardImp[8, i] += (p1 * distributor.Z0NTransientMin + p2 * Z0NTransientMin);
                        m_DistributionBoardImp[10, i] += (p1 * distributor.Z0PETransientMin + p2 * Z0PETransientMin);
                        m_DistributionBoardImp[11, i] += (p1 * distributor.Z0PETransientMin + p2 * Z0PETransientMin);
                        break;
                    case 2:
                        m_DistributionBoardImp[1, i] += (p1 * distributor.ZposStationaryMin + p2 * ZposStationaryMin);
                        m_DistributionBoardImp[2, i] += (p1 * distributor.ZposStationaryMin + p2 * ZposStationaryMin);
                        m_DistributionBoardImp[4, i] += (p1 * distributor.ZposStationaryMin + p2 * ZposStationaryMin);
                        m_DistributionBoardImp[5, i] += (p1 * distributor.ZposStationaryMin + p2 * ZposStationaryMin);
                        m_DistributionBoardImp[7, i] += (p1 * distributor.Z0NStationaryMin + p2 * Z0NStationaryMin);
                        m_DistributionBoardImp[8, i] += (p1 * distributor.Z0NStationaryMin + p2 * Z0NStationaryMin);
                        m_DistributionBoardImp[10, i] += (p1 * distributor.Z0PEStationaryMin + p2 * Z0PEStationaryMin);
                        m_DistributionBoardImp[11, i] += (p1 * distributor.Z0PEStationaryMin + p2 * Z0PEStationaryMin);
                        break;
                    case 3:
                        m_DistributionBoardImp[1, i] += (p1 * distributor.ZposRegulatorMin + p2 * ZposRegulatorMin);
                        m_DistributionBoardImp[2, i] += (p1 * distributor.ZposRegulatorMin + p2 * ZposRegulatorMin);
                        m_DistributionBoardImp[4, i] += (p1 * distributor.ZposRegulatorMin + p2 * ZposRegulatorMin);
                        m_DistributionBoardImp[5, i] += (p1 * distributor.ZposRegulatorMin + p2 * ZposRegulatorMin);
                        m_DistributionBoardImp[7, i] += (p1 * distributor.Z0NRegulatorMin + p2 * Z0NRegulatorMin);
                        m_DistributionBoardImp[8, i] += (p1 * distributor.Z0NRegulatorMin + p2 * Z0NRegulatorMin);
                        m_DistributionBoardImp[10, i] += (p1 * distributor.Z0PERegulatorMin + p2 * Z0PERegulatorMin);
                        m_DistributionBoardImp[11, i] += (p1 * distributor.Z0PERegulatorMin + p2 * Z0PERegulatorMin);
                        break;
                }
            }
        }

        /// <summary>
        /// Inserts (add true) or withdraws (add false) the source impedances that feed node 0 into
        /// either the Max or the Min matrix family, chosen by maxState. Each matrix receives one
        /// entry per source, either a shunt to node 0 or a transformer secondary node, or a loop
        /// between node 1 and another node.
        /// </summary>
        public void AddRemoveNode0(Boolean add, Boolean maxState = false) // for a distribution board (maybe also for a sub-plant)
        {
            CircuitDistributor distributor;
            CircuitTransformer transformer;
            Complex p1, Zpos1 = new Complex(0, 0), Zpos2 = new Complex(0, 0), Zpos3 = new Complex(0, 0), Zpos4 = new Complex(0, 0), Zpos5 = new Complex(0, 0),
                    Zneg1 = new Complex(0, 0), Zneg2 = new Complex(0, 0), Zneg3 = new Complex(0, 0), Zneg4 = new Complex(0, 0), Zneg5 = new Complex(0, 0),
                    Z0N1 = new Complex(0, 0), Z0N2 = new Complex(0, 0), Z0N3 = new Complex(0, 0), Z0N4 = new Complex(0, 0), Z0N5 = new Complex(0, 0),
                    Z0PE1 = new Complex(0, 0), Z0PE2 = new Complex(0, 0), Z0PE3 = new Complex(0, 0), Z0PE4 = new Complex(0, 0), Z0PE5 = new Complex(0, 0),
                    ZTot;
            Double TransformerImpedanceFactor;
            int iEnd, iStart, i, j;
            Boolean doIncludeN, doIncludePE;
            // These thirteen enum locals fix which matrix each later call writes to, so the body
            // below is shared between Max and Min and differs only in this mapping and in j.
            ImpedanceMatricEnum impedanceMatrixSubtransientZ1, impedanceMatrixTransientZ2, impedanceMatrixStationaryZ3, impedanceMatrixRegulatorZ4, impedanceMatrixSubtransientZ5,
                impedanceMatrixSubtransientZN, impedanceMatrixTransientZN, impedanceMatrixStationaryZN, impedanceMatrixRegulatorZN,
                impedanceMatrixSubtransientZPE, impedanceMatrixTransientZPE, impedanceMatrixStationaryZPE, impedanceMatrixRegulatorZPE;
            if (maxState)
            {
                impedanceMatrixSubtransientZ1 = ImpedanceMatricEnum.PosSubtransientMax;
                impedanceMatrixTransientZ2 = ImpedanceMatricEnum.PosTransientMax;
                impedanceMatrixStationaryZ3 = ImpedanceMatricEnum.PosStationaryMax;
                impedanceMatrixRegulatorZ4 = ImpedanceMatricEnum.PosRegulatorMax;
                impedanceMatrixSubtransientZ5 = ImpedanceMatricEnum.NegSubtransientMax;
                impedanceMatrixSubtransientZN = ImpedanceMatricEnum.N0SubtransientMax;
                impedanceMatrixTransientZN = ImpedanceMatricEnum.N0TransientMax;
                impedanceMatrixStationaryZN = ImpedanceMatricEnum.N0StationaryMax;
                impedanceMatrixRegulatorZN = ImpedanceMatricEnum.N0RegulatorMax;
                impedanceMatrixSubtransientZPE = ImpedanceMatricEnum.PE0SubtransientMax;
                impedanceMatrixTransientZPE = ImpedanceMatricEnum.PE0TransientMax;
                impedanceMatrixStationaryZPE = ImpedanceMatricEnum.PE0StationaryMax;
                impedanceMatrixRegulatorZPE = ImpedanceMatricEnum.PE0RegulatorMax;
                // j = 0 picks the Max entries out of the low-voltage impedance array below, at
                // offsets 0, 6 and 9.
                j = 0;
            }
            else
            {
                impedanceMatrixSubtransientZ1 = ImpedanceMatricEnum.PosSubtransientMin;
                impedanceMatrixTransientZ2 = ImpedanceMatricEnum.PosTransientMin;
                impedanceMatrixStationaryZ3 = ImpedanceMatricEnum.PosStationaryMin;
                impedanceMatrixRegulatorZ4 = ImpedanceMatricEnum.PosRegulatorMin;
                impedanceMatrixSubtransientZ5 = ImpedanceMatricEnum.NegSubtransientMin;
                impedanceMatrixSubtransientZN = ImpedanceMatricEnum.N0SubtransientMin;
                impedanceMatrixTransientZN = ImpedanceMatricEnum.N0TransientMin;
                impedanceMatrixStationaryZN = ImpedanceMatricEnum.N0StationaryMin;
                impedanceMatrixRegulatorZN = ImpedanceMatricEnum.N0RegulatorMin;
                impedanceMatrixSubtransientZPE = ImpedanceMatricEnum.PE0SubtransientMin;
                impedanceMatrixTransientZPE = ImpedanceMatricEnum.PE0TransientMin;
                impedanceMatrixStationaryZPE = ImpedanceMatricEnum.PE0StationaryMin;
                impedanceMatrixRegulatorZPE = ImpedanceMatricEnum.PE0RegulatorMin;
                // j = 1 picks the Min entries, at offsets 1, 7 and 10, of the same array.
                j = 1;
            }
            // The start distribution board's earthing and conductor arrangement decides the two
            // include flags for every call in this method.
            distributor = m_Plant.StartDistributionBoard; ;
            // N0 matrices are skipped for an IT arrangement, or for TT with three line conductors
            // only; every other combination includes them.
            doIncludeN = !(distributor.EarthingArrangement.IsIT() || (distributor.EarthingArrangement.IsTT() && distributor.LiveConductorArrangement.Is3LineOnly()));
            // PE0 matrices are skipped for both IT and TT arrangements, so a TT board with a
            // neutral still updates N0 but not PE0.
            doIncludePE = !(distributor.EarthingArrangement.IsIT() || distributor.EarthingArrangement.IsTT());
            // Base impedance at node 0 is Ubase² / Sbase. For instance, a base voltage of 400 with
            // an Sbase of 1e6 gives 0.16, which EstablishImpedanceMatrixAddShunt divides into each
            // impedance.
            p1 = new Complex(m_UbaseNodes[0] * m_UbaseNodes[0] / MelmeVik.FebMath.Sbase, 0);
            // Negating the base flips the sign of every per-unit value passed on from this point,
            // which is how removal mirrors addition.
            if (!add) p1 = -p1;
            // Three source kinds are handled; any NetworkDefinition that is neither a
            // LowVoltageNetwork nor a GeneratorSupplyNetwork is cast to HighVoltageNetwork, and a
            // different type would make that cast throw.
            if (m_Plant.NetworkDefinition is MelmeVik.LowVoltageNetwork)
            {
                Complex[] Impedances = ((MelmeVik.LowVoltageNetwork)m_Plant.NetworkDefinition).LowVoltageNetImpedances();
                // One positive-sequence network value fills all four positive matrices and the
                // negative matrix, each as a shunt at node 0.
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZ1, 0, Impedances[j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZ2, 0, Impedances[j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZ3, 0, Impedances[j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZ4, 0, Impedances[j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZ5, 0, Impedances[j], p1, true, doIncludeN, doIncludePE);
                // The neutral zero-sequence value at offset 6 + j feeds all four N0 matrices.
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZN, 0, Impedances[6 + j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZN, 0, Impedances[6 + j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZN, 0, Impedances[6 + j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZN, 0, Impedances[6 + j], p1, true, doIncludeN, doIncludePE);
                // The PE zero-sequence value at offset 9 + j feeds all four PE0 matrices.
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZPE, 0, Impedances[9 + j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZPE, 0, Impedances[9 + j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZPE, 0, Impedances[9 + j], p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZPE, 0, Impedances[9 + j], p1, true, doIncludeN, doIncludePE);
            }
            else if (m_Plant.NetworkDefinition is MelmeVik.GeneratorSupplyNetwork)
            {
                // The supply circuit's terminator is cast to CircuitGenerator; any other
                // terminator type would throw here.
                CircuitGenerator generator = (CircuitGenerator)((MelmeVik.GeneratorSupplyNetwork)m_Plant.NetworkDefinition).GeneratorSupplyCircuit.CircuitTerminator;
                Complex Zpos1G = generator.ZposSubtransient;
                Complex Zpos2G = generator.ZposTransient;
                Complex Zpos3G = generator.ZposStationary;
                Complex Zpos4G = generator.ZposRegulator;
                Complex Zneg1G = generator.ZnegSubtransient;
                Complex Z0N1G = generator.Z0NSubtransient;
                Complex Z0PE1G = generator.Z0PESubtransient;

                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZ1, 0, Zpos1G, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZ2, 0, Zpos2G, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZ3, 0, Zpos3G, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZ4, 0, Zpos4G, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZ5, 0, Zneg1G, p1, true, doIncludeN, doIncludePE);
                // Only the subtransient N0 matrix receives the generator's own zero-sequence
                // impedance; the transient, stationary and regulator N0 matrices receive the
                // matching positive-sequence values.
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZN, 0, Z0N1G, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZN, 0, Zpos2G, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZN, 0, Zpos3G, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZN, 0, Zpos4G, p1, true, doIncludeN, doIncludePE);
                // Depending on the start board's IsImpNet test, the PE0 entries go in as loops
                // between nodes 1 and 0 with factor 1, or as shunts at node 0.
                if (((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement.IsImpNet())
                {
                    // As with N0, only the subtransient PE0 entry uses Z0PE1G; the other three
                    // reuse positive-sequence generator values.
                    EstablishImpedanceMatrixAddLoop(impedanceMatrixSubtransientZPE, 1, 0, Z0PE1G, p1, doIncludeN, doIncludePE, 1f);
                    EstablishImpedanceMatrixAddLoop(impedanceMatrixTransientZPE, 1, 0, Zpos2G, p1, doIncludeN, doIncludePE, 1f);
                    EstablishImpedanceMatrixAddLoop(impedanceMatrixStationaryZPE, 1, 0, Zpos3G, p1, doIncludeN, doIncludePE, 1f);
                    EstablishImpedanceMatrixAddLoop(impedanceMatrixRegulatorZPE, 1, 0, Zpos4G, p1, doIncludeN, doIncludePE, 1f);
                }
                else
                {
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZPE, 0, Z0PE1G, p1, true, doIncludeN, doIncludePE);
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZPE, 0, Zpos2G, p1, true, doIncludeN, doIncludePE);
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZPE, 0, Zpos3G, p1, true, doIncludeN, doIncludePE);
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZPE, 0, Zpos4G, p1, true, doIncludeN, doIncludePE);
                }
            }
            else
            {
                // The high-voltage network impedance depends on maxState and is shunted at node 0
                // only in the positive and negative matrices; N0 and PE0 entries come solely from
                // the transformers below.
                Complex ZHV = ((MelmeVik.HighVoltageNetwork)m_Plant.NetworkDefinition).HigVoltageNetImpedance(maxState);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZ1, 0, ZHV, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZ2, 0, ZHV, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZ3, 0, ZHV, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZ4, 0, ZHV, p1, true, doIncludeN, doIncludePE);
                EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZ5, 0, ZHV, p1, true, doIncludeN, doIncludePE);

                // The Max state iterates over every circuit of the high-voltage distribution
                // board; the Min state uses only the one at index m_NetTransformerNumberMinState.
                // Every visited circuit must carry a transformer.
                if (maxState)
                {
                    iStart = 0;
                    iEnd = ((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits.Count;
                }
                else
                {
                    iStart = m_NetTransformerNumberMinState;
                    iEnd = m_NetTransformerNumberMinState + 1;
                }
                for (i = iStart; i < iEnd; i++)
                {
                    // Each visited circuit contributes the transformer whose secondary node NodeTr
                    // receives the zero-sequence entries.
                    transformer = ((CircuitDistributor)m_Plant.HighVoltageDistributionBoard).DbCircuits[i].TransformerInCircuit;
                    int NodeTr = transformer.NodeNoSecondary;

                    // p1 is rebuilt from the secondary node's base voltage, so transformer
                    // impedances are scaled to that node rather than node 0; the add/remove sign
                    // is reapplied right after.
                    p1 = new Complex(m_UbaseNodes[NodeTr] * m_UbaseNodes[NodeTr] / MelmeVik.FebMath.Sbase, 0);
                    if (!add) p1 = -p1;

                    Zpos1 = transformer.ZPositiveSequence(false);
                    Z0N1 = transformer.ZZeroSequence(false);
                    // ZTot starts as the zero-sequence impedance and may be scaled below before it
                    // reaches the N0 and PE0 matrices.
                    ZTot = Z0N1;

                    // Only transformers at index 1 or above add a positive and negative loop
                    // between nodes 1 and 0, scaled by the ratio factor between the base voltages
                    // of nodes 0 and 1. In the Min state with index 0 no such loop is added at
                    // all.
                    if (i > 0)
                    {
                        TransformerImpedanceFactor = transformer.TransformerRatioImpedanceFactor(false, m_UbaseNodes[0], m_UbaseNodes[1]);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixSubtransientZ1, 1, 0, Zpos1, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixTransientZ2, 1, 0, Zpos1, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixStationaryZ3, 1, 0, Zpos1, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixRegulatorZ4, 1, 0, Zpos1, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixSubtransientZ5, 1, 0, Zpos1, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                    }

                    // Only the character at index 1 of the vector-group text is compared, and only
                    // against lower-case 'd'; a text shorter than two characters would throw
                    // IndexOutOfRangeException.
                    if (transformer.VectorGroup.ToString()[1] == 'd')		// zero sequence impedance is just 1e6 times higher
                        ZTot *= 1e6;

                    // This factor, between nodes 1 and NodeTr, replaces the earlier one and is
                    // used only by the PE0 loop calls; the shunt calls take no factor.
                    TransformerImpedanceFactor = transformer.TransformerRatioImpedanceFactor(false, m_UbaseNodes[1], m_UbaseNodes[NodeTr]);
                    // Zero-sequence entries go in as shunts at the transformer's secondary node,
                    // not at node 0, for all four N0 matrices.
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZN, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZN, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZN, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);
                    EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZN, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);

                    // The same IsImpNet test as in the generator branch picks loops between node 1
                    // and NodeTr, or shunts at NodeTr, for the four PE0 matrices.
                    if (((CircuitDistributor)m_Plant.StartDistributionBoard).EarthingArrangement.IsImpNet())
                    {
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixSubtransientZPE, 1, NodeTr, ZTot, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixTransientZPE, 1, NodeTr, ZTot, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixStationaryZPE, 1, NodeTr, ZTot, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                        EstablishImpedanceMatrixAddLoop(impedanceMatrixRegulatorZPE, 1, NodeTr, ZTot, p1, doIncludeN, doIncludePE, TransformerImpedanceFactor);
                    }
                    else
                    {
                        EstablishImpedanceMatrixAddShunt(impedanceMatrixSubtransientZPE, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);
                        EstablishImpedanceMatrixAddShunt(impedanceMatrixTransientZPE, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);
                        EstablishImpedanceMatrixAddShunt(impedanceMatrixStationaryZPE, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);
                        EstablishImpedanceMatrixAddShunt(impedanceMatrixRegulatorZPE, NodeTr, ZTot, p1, true, doIncludeN, doIncludePE);
                    }
                }
            }
        }
    }
}
