/*
 * Writes one distribution board, its circuits and, if asked, every board fed from it into an XML
 * tree for a print document. It reads values from the shared PlantView.FebCalcObject, which must
 * first be pointed at the board with SetActiveDistributor. The fault-current and impedance queries
 * depend on that setting. Any value that does not apply to the board's conductors, earthing or
 * design basis is written as -1, so each board node always gets the same set of elements. Child
 * boards are reached by calling the method again on each circuit's terminator, depth first.
 */
using System;
using System.Linq;
using FebGui;
using FebGui.Dialogs;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.Entities;
using System.Numerics;
using System.Windows.Forms;
using SolreRen;
using RenroLin;
using System.Xml.Linq;

namespace IxdeDex
{
	public partial class FebPrintWriter
	{
		/// <summary>
		/// Entry point for one board. It is called again for every CircuitDistributor that
		/// terminates one of its circuits. documentKind selects the Doc04 layout, which is shorter
		/// and stops early. dbLevel is only passed through to the circuit writer and to recursive
		/// calls.
		/// </summary>
		public void XmlDocument05Distributor(CircuitDistributor distributor, XElement parentNode, DocumentKindEnum documentKind,
            bool writeAllDb, bool writeCompleteInfo, string dbLevel,
            string distributionBoardComments = null)
        {
            // The calculation object holds one active distributor, and the load and fault queries
            // below read from it. It is switched only when it differs, so repeated calls for the
            // same board skip SetActiveDistributor.
            if (distributor != PlantView.FebCalcObject.m_ActiveDistributor)
            {
                PlantView.FebCalcObject.SetActiveDistributor(distributor);
            }

            // Stays unassigned on the early-return path and is set on both later branches: a new
            // board element, or parentNode itself.
            XElement node;

            // Group, branch and junction nodes are skipped as boards only when writeAllDb and
            // writeCompleteInfo are both true. With either flag false they fall through and are
            // written like any other board.
            if ((distributor is MelmeVik.GroupNode || distributor is MelmeVik.BranchNode || distributor is MelmeVik.JunctionBox) &&
                writeAllDb && writeCompleteInfo)
            {
                // Distributor contains group nodes - write the distributors below it instead

                foreach(FebCircuit circuit in distributor.DbCircuits)
                {
                    // Only terminators that are CircuitDistributors are followed. Circuits ending
                    // in anything else are dropped here, because this path writes no circuits for
                    // the group node itself.
                    var termination = circuit.CircuitTerminator;
                    if (termination is MelmeVik.CircuitDistributor)
                    {
                        // Children go into the same parentNode, so the group's boards come out
                        // flat as siblings. distributionBoardComments is not passed on, so each
                        // child gets the default null.
                        XmlDocument05Distributor((MelmeVik.CircuitDistributor)termination, parentNode, documentKind,
                            writeAllDb, writeCompleteInfo, dbLevel);
                    }
                   
                }
                // Nothing is written for the group node itself and there is no recursion past its
                // direct children's own calls.
                return;
            }
            else
            {
                if (writeCompleteInfo)
                {
                    // Write distributor data

                    node = new XElement(XmlDistributionBoard);
                    // The node is attached before it is filled, so every later
                    // SavePrintObjectToXml call adds to an element that is already in the tree.
                    parentNode.Add(node);

                    // General board attributes come first in the element order, before SPD, load
                    // and fault values.
                    XmlDocument05DistributorData(distributor, node);

                    // Document 04?

                    if (documentKind == DocumentKindEnum.Doc04)
                    {
                        // SPD and comments for that

                        if (((MelmeVik.DistributionBoard)distributor).ProtectedBySPD != null)
                        {
                            // Doc04 needs the distributor to be a DistributionBoard, because it is
                            // cast directly. The SPD type is turned to text before writing.
                            SavePrintObjectToXml(node,
                                SpdTypeEnumText.ToText(((MelmeVik.DistributionBoard)distributor).ProtectedBySPD.SpdType, null), "SurgeProtectiveDevice");

                            // Writes the reference designation of the SPD that protects the board,
                            // next to its type.
                            SavePrintObjectToXml(node,
                                ((MelmeVik.DistributionBoard)distributor).ProtectedBySPD.ReferenceDesignation, "SurgeProtectiveDeviceReferenceDesignation");
                        }
                        else
                        {
                            // Without an SPD the type becomes -1 and the designation ".", so both
                            // elements always exist in Doc04 output.
                            SavePrintObjectToXml(node, -1, "SurgeProtectiveDevice");
                            SavePrintObjectToXml(node, ".", "SurgeProtectiveDeviceReferenceDesignation");
                        }
                    }

                    // SumLoadCurrentL1-N

                    double Iln1 = -1;
                    // Each phase starts at -1 and keeps it when the phase is absent. For example,
                    // an L1+N board writes real values for L1 and N and -1 for L2 and L3.
                    double Iln2 = -1;
                    double Iln3 = -1;
                    double Iln0 = -1;

                    // AggregatedLoadCurrents is indexed by PhaseEnum and holds complex values.
                    // Only the magnitude is kept.
                    if (LiveConductorArrangement.IsWithL1(distributor.LiveConductorArrangement))
                        Iln1 = distributor.AggregatedLoadCurrents[(int)PhaseEnum.L1].Magnitude;

                    if (LiveConductorArrangement.IsWithL2(distributor.LiveConductorArrangement))
                        Iln2 = distributor.AggregatedLoadCurrents[(int)PhaseEnum.L2].Magnitude;

                    if (LiveConductorArrangement.IsWithL3(distributor.LiveConductorArrangement))
                        Iln3 = distributor.AggregatedLoadCurrents[(int)PhaseEnum.L3].Magnitude;

                    if (LiveConductorArrangement.IsWithN(distributor.LiveConductorArrangement))
                        Iln0 = distributor.AggregatedLoadCurrents[(int)PhaseEnum.N].Magnitude;

                    // Rounded to two decimals, so 15.678 is written as 15.68. The -1 placeholders
                    // pass through rounding unchanged.
                    SavePrintObjectToXml(node, Math.Round(Iln1, 2), "SumLoadCurrentL1");
                    SavePrintObjectToXml(node, Math.Round(Iln2, 2), "SumLoadCurrentL2");
                    SavePrintObjectToXml(node, Math.Round(Iln3, 2), "SumLoadCurrentL3");
                    SavePrintObjectToXml(node, Math.Round(Iln0, 2), "SumLoadCurrentN");

                    // Losses is divided by 1000 and rounded to one decimal, so 12345 becomes 12.3.
                    SavePrintObjectToXml(node, Math.Round(distributor.Losses / 1000, 1), "DownstreamLosses");

                    if (documentKind == DocumentKindEnum.Doc04)
                    {
                        // Distribution board comments
                        SavePrintObjectToXml(node, distributionBoardComments, "DistributionBoardComment");
                        // Doc04 ends here. No fault values are written and no circuits or child
                        // boards follow, even when writeAllDb is true.
                        return;
                    }
                    else
                    {
                        // SumOlPdCurrentL1-L3 - circuits only

                        double I01 = -1;
                        // Unlike the load currents these are written without rounding.
                        double I02 = -1;
                        double I03 = -1;

                        // Only branch nodes carry SumRatedInProtectiveDeviceDownstream. Every
                        // other distributor writes -1 for all three lines. Both arrays are
                        // indexed by PhaseEnum.
                        if (distributor is MelmeVik.BranchNode)
                        {
                            if (LiveConductorArrangement.IsWithL1(distributor.LiveConductorArrangement))
                                I01 = ((MelmeVik.BranchNode)distributor).SumRatedInProtectiveDeviceDownstream[(int)PhaseEnum.L1];

                            if (LiveConductorArrangement.IsWithL2(distributor.LiveConductorArrangement))
                                I02 = ((MelmeVik.BranchNode)distributor).SumRatedInProtectiveDeviceDownstream[(int)PhaseEnum.L2];

                            if (LiveConductorArrangement.IsWithL3(distributor.LiveConductorArrangement))
                                I03 = ((MelmeVik.BranchNode)distributor).SumRatedInProtectiveDeviceDownstream[(int)PhaseEnum.L3];
                        }
                        SavePrintObjectToXml(node, I01, "SumOlPdCurrentL1");
                        SavePrintObjectToXml(node, I02, "SumOlPdCurrentL2");
                        SavePrintObjectToXml(node, I03, "SumOlPdCurrentL3");

                    }

                    // Every fault value starts at -1 and is replaced only when the branches below
                    // find it applies to this board's conductors, earthing and design basis.
                    double Ik3_MAX = -1;
                    double Ik2_MAX = -1;
                    double Ik1_MAX = -1;
                    double Ief_MAX = -1;

                    double cosphi3_MAX = -1;
                    double cosphi2_MAX = -1;
                    double cosphi1_MAX = -1;
                    double cosphie_MAX = -1;

                    double Rkp_MAX = -1;
                    double Rk0_MAX = -1;
                    double Rk0e_MAX = -1;
                    double Xkp_MAX = -1;
                    double Xk0_MAX = -1;
                    double Xk0e_MAX = -1;

                    double Ik3_MIN = -1;
                    double Ik2_MIN = -1;
                    double Ik1_MIN = -1;
                    double Ie1_MIN = -1;
                    double Ie2_MIN = -1;

                    double cosphi3_MIN = -1;
                    double cosphi2_MIN = -1;
                    double cosphi1_MIN = -1;
                    double cosphie1_MIN = -1;
                    double cosphie2_MIN = -1;

                    double Rkp_MIN = -1;
                    double Rk0_MIN = -1;
                    double Rk0e_MIN = -1;
                    double Xkp_MIN = -1;
                    double Xk0_MIN = -1;
                    double Xk0e_MIN = -1;

                    double Zfor = -1;

                    // The active distributor is checked again right before the fault queries,
                    // because GetTotalImpedance, GetLoopImpedanceTotal and
                    // CalculateTouchVoltageNeeded read it and take no distributor argument.
                    if (distributor != PlantView.FebCalcObject.m_ActiveDistributor)
                    {
                        PlantView.FebCalcObject.SetActiveDistributor(distributor);
                    }

                    // If fault currents may not be calculated, no branch below runs and all fault,
                    // power factor and impedance elements stay -1.
                    if (PlantView.FebCalcObject.MayCalculateFaultCurrents() == FaultCurrentsCalculationEnum.OK)
                    {
                        // Positive-sequence resistance and reactance come from the calculation
                        // object only when it reports no UPS upstream. The totals are divided by
                        // 1000 and rounded to four decimals, so 1234.56789 becomes 1.2346.
                        if (PlantView.FebCalcObject.m_UpsUpstream == null)
                        {
                            // Lxyz gives the maximum and Lxy the minimum. The real part is the
                            // resistance and the imaginary part, used below, is the reactance.
                            Rkp_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.Lxyz, false).Real / 1000, 4);
                            Rkp_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.Lxy, false).Real / 1000, 4);

                            // DC boards get resistance only, so their reactance values stay -1.
                            // The same DC rule holds for every power factor below.
                            if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                            {
                                Xkp_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.Lxyz, false).Imaginary / 1000, 4);
                                Xkp_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.Lxy, false).Imaginary / 1000, 4);
                            }
                        }

                        // A three-line board gets both three-pole and two-pole values, because the
                        // next condition also accepts Is3Line. A two-line board gets two-pole
                        // values only.
                        if (LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                        {
                            // Currents are complex, so the magnitude is rounded to three decimals.
                            // The power factor of the same complex value is rounded to two.
                            Ik3_MAX = Math.Round(distributor.Ik3pMax.Magnitude, 3);
                            Ik3_MIN = Math.Round(distributor.Ik3pMin.Magnitude, 3);

                            if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                            {
                                cosphi3_MAX = Math.Round(FebMath.PowerFactor(distributor.Ik3pMax), 2);
                                cosphi3_MIN = Math.Round(FebMath.PowerFactor(distributor.Ik3pMin), 2);
                            }
                        }

                        if (LiveConductorArrangement.Is2Line(distributor.LiveConductorArrangement) || LiveConductorArrangement.Is3Line(distributor.LiveConductorArrangement))
                        {
                            Ik2_MAX = Math.Round(distributor.Ik2pMax.Magnitude, 3);
                            Ik2_MIN = Math.Round(distributor.Ik2pMin.Magnitude, 3);

                            if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                            {
                                cosphi2_MAX = Math.Round(FebMath.PowerFactor(distributor.Ik2pMax), 2);
                                cosphi2_MIN = Math.Round(FebMath.PowerFactor(distributor.Ik2pMin), 2);
                            }
                        }

                        // TN, TT and impedance-earthed networks share this branch. Pure IT
                        // networks take the else-if below, and any other arrangement leaves every
                        // single-pole and earth value at -1.
                        if (EarthingArrangement.IsTN(distributor.EarthingArrangement) || EarthingArrangement.IsTT(distributor.EarthingArrangement) || EarthingArrangement.IsImpNet(distributor.EarthingArrangement))
                        {
                            // Because && binds tighter than ||, this is true for any line-and-N
                            // arrangement, or for a three-line-and-N arrangement only when it is
                            // also TN-S.
                            if (LiveConductorArrangement.IsLineAndN(distributor.LiveConductorArrangement) ||
                                    LiveConductorArrangement.Is3LineAndN(distributor.LiveConductorArrangement) &&
                                    EarthingArrangement.IsTN_S(distributor.EarthingArrangement))
                            {
                                Ik1_MAX = Math.Round(distributor.Ik1pMax.Magnitude, 3);
                                Ik1_MIN = Math.Round(distributor.Ik1pMin.Magnitude, 3);

                                if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                                {
                                    cosphi1_MAX = Math.Round(FebMath.PowerFactor(distributor.Ik1pMax), 2);
                                    cosphi1_MIN = Math.Round(FebMath.PowerFactor(distributor.Ik1pMin), 2);
                                }
                            }

                            // Zero-sequence impedances need a three-line-and-N board and, like the
                            // positive ones, no UPS upstream. Maximum uses LxyzN and minimum uses
                            // LxN.
                            if (LiveConductorArrangement.Is3LineAndN(distributor.LiveConductorArrangement))
                            {
                                if (PlantView.FebCalcObject.m_UpsUpstream == null)
                                {
                                    Rk0_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxyzN, false).Real / 1000, 4);
                                    Rk0_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxN, false).Real / 1000, 4);

                                    if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                                    {
                                        Xk0_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxyzN, false).Imaginary / 1000, 4);
                                        Xk0_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxN, false).Imaginary / 1000, 4);
                                    }
                                }
                            }

                            // Earth-fault current, its power factor, earth-loop impedance and Zfor
                            // are skipped for TT, so in practice this covers TN and
                            // impedance-earthed networks.
                            if (!EarthingArrangement.IsTT(distributor.EarthingArrangement))
                            {
                                Ief_MAX = Math.Round(distributor.IefMax.Magnitude, 3);
                                // The minimum earth-fault value goes into Ie1_MIN. Ie2_MIN is
                                // filled only in the IT branch.
                                Ie1_MIN = Math.Round(distributor.IefMin.Magnitude, 3);


                                if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                                {
                                    cosphie_MAX = Math.Round(FebMath.PowerFactor(distributor.IefMax), 2);
                                    cosphie1_MIN = Math.Round(FebMath.PowerFactor(distributor.IefMin), 2);
                                }

                                if (LiveConductorArrangement.Is3LineAndN(distributor.LiveConductorArrangement))
                                {
                                    if (PlantView.FebCalcObject.m_UpsUpstream == null)
                                    {
                                        // For the PE loop the maximum comes from LxPE and the
                                        // minimum from LxyzPE.
                                        Rk0e_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxPE, false).Real / 1000, 4);
                                        Rk0e_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxyzPE, false).Real / 1000, 4);

                                        if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                                        {
                                            Xk0e_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxPE, false).Imaginary / 1000, 4);
                                            Xk0e_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxyzPE, false).Imaginary / 1000, 4);
                                        }
                                    }
                                }

                                // Zfor is written only for UK, Swedish and Finnish design bases.
                                // Everywhere else it stays -1.
                                if (DesignBasis.IsUK(distributor.DesignBasis) ||
                                    DesignBasis.IsSweden(distributor.DesignBasis) ||
                                    DesignBasis.IsFinland(distributor.DesignBasis))
                                {
                                    // Here the rounding to four decimals happens before the
                                    // division, so 123.45678 becomes 123.4568 and then 0.1234568.
                                    Zfor = Math.Round(PlantView.FebCalcObject.GetLoopImpedanceTotal(), 4) / 1000;
                                }
                            }
                        }
                        else if (EarthingArrangement.IsIT(distributor.EarthingArrangement))
                        {
                            if (LiveConductorArrangement.IsLineAndN(distributor.LiveConductorArrangement))
                            {
                                Ik1_MAX = Math.Round(distributor.Ik1pMax.Magnitude, 3);
                                Ik1_MIN = Math.Round(distributor.Ik1pMin.Magnitude, 3);

                                if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                                {
                                    cosphi1_MAX = Math.Round(FebMath.PowerFactor(distributor.Ik1pMax), 2);
                                    cosphi1_MIN = Math.Round(FebMath.PowerFactor(distributor.Ik1pMin), 2);
                                }

                                // These replace any positive-sequence values set above when no UPS
                                // is upstream. Here LxyzPE gives the maximum and Lxy the minimum,
                                // and they are taken even with a UPS upstream.
                                Rkp_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxyzPE, false).Real / 1000, 4);
                                Rkp_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.Lxy, false).Real / 1000, 4);

                                if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                                {
                                    Xkp_MAX = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.LxyzPE, false).Imaginary / 1000, 4);
                                    Xkp_MIN = Math.Round(PlantView.FebCalcObject.GetTotalImpedance((int)FaultTypeEnum.Lxy, false).Imaginary / 1000, 4);
                                }
                            }
                            // CalculateTouchVoltageNeeded is asked with false. Only when it
                            // returns true are Ie2_MIN and its power factor taken from IefMin.
                            if (PlantView.FebCalcObject.CalculateTouchVoltageNeeded(false))
                            {
                                Ie2_MIN = Math.Round(distributor.IefMin.Magnitude, 3);
                                if (!EarthingArrangement.IsDC(distributor.EarthingArrangement))
                                {
                                    cosphie2_MIN = Math.Round(FebMath.PowerFactor(distributor.IefMin), 2);
                                }
                            }
                        }
                    }
                    // All values are written in this fixed order whatever branches ran, so the
                    // document always has every element, with -1 where a value does not apply.
                    SavePrintObjectToXml(node, Ik3_MAX, "Ik3pMax");
                    SavePrintObjectToXml(node, Ik2_MAX, "Ik2pMax");
                    SavePrintObjectToXml(node, Ik1_MAX, "Ik1pMax");
                    SavePrintObjectToXml(node, Ief_MAX, "Ik1peMax");

                    SavePrintObjectToXml(node, cosphi3_MAX, "CosPhi3pMax");
                    SavePrintObjectToXml(node, cosphi2_MAX, "CosPhi2pMax");
                    SavePrintObjectToXml(node, cosphi1_MAX, "CosPhi1pMax");
                    SavePrintObjectToXml(node, cosphie_MAX, "CosPhi1peMax");

                    SavePrintObjectToXml(node, Rkp_MAX, "RpMax");
                    SavePrintObjectToXml(node, Rk0_MAX, "R0Max");
                    SavePrintObjectToXml(node, Rk0e_MAX, "R0peMax");
                    SavePrintObjectToXml(node, Xkp_MAX, "XpMax");
                    SavePrintObjectToXml(node, Xk0_MAX, "X0Max");
                    SavePrintObjectToXml(node, Xk0e_MAX, "X0peMax");

                    SavePrintObjectToXml(node, Ik3_MIN, "Ik3pMin");
                    SavePrintObjectToXml(node, Ik2_MIN, "Ik2pMin");
                    SavePrintObjectToXml(node, Ik1_MIN, "Ik1pMin");
                    SavePrintObjectToXml(node, Ie1_MIN, "Ik1peMin");
                    SavePrintObjectToXml(node, Ie2_MIN, "Ik2peMin");

                    SavePrintObjectToXml(node, cosphi3_MIN, "CosPhi3pMin");
                    SavePrintObjectToXml(node, cosphi2_MIN, "CosPhi2pMin");
                    SavePrintObjectToXml(node, cosphi1_MIN, "CosPhi1pMin");
                    SavePrintObjectToXml(node, cosphie1_MIN, "CosPhi1peMin");
                    SavePrintObjectToXml(node, cosphie2_MIN, "CosPhi2peMin");

                    SavePrintObjectToXml(node, Rkp_MIN, "RpMin");
                    SavePrintObjectToXml(node, Rk0_MIN, "R0Min");
                    SavePrintObjectToXml(node, Rk0e_MIN, "R0peMin");
                    SavePrintObjectToXml(node, Xkp_MIN, "XpMin");
                    SavePrintObjectToXml(node, Xk0_MIN, "X0Min");
                    SavePrintObjectToXml(node, Xk0e_MIN, "X0peMin");

                    SavePrintObjectToXml(node, Zfor, "Zfor");

                }
                else
                {
                    // Without complete info no board element exists, so the circuits are added
                    // straight to the caller's parent node.
                    node = parentNode;
                }
               
                // A board with no circuits still gets one Circuit element with blank ID, level and
                // description, filled by the empty-part writer at index 0.
                if (distributor.DbCircuits.Count <= 0)
                {
                    var circuit = new XElement("Circuit");
                    node.Add(circuit);

                    SavePrintObjectToXml(circuit, "", "CircuitID");
                    SavePrintObjectToXml(circuit, "", "CircuitLevel");
                    SavePrintObjectToXml(circuit, "", "CircuitDescription");

                    XmlDocument05CircuitEmptyPart(circuit, 0);
                }
                else
                {
                    foreach (MelmeVik.FebCircuit circuit in distributor.DbCircuits)
                    {
                        // Each circuit is written under the board node, or under parentNode when
                        // writeCompleteInfo is false.
                        XmlDocument05Circuit(circuit, node, documentKind, dbLevel);
                    }
                }

                // Child boards are visited only after all of this board's circuits are written,
                // giving a depth-first pre-order. They go into parentNode, not into this board's
                // node.
                if(writeAllDb)
                {
                    foreach (MelmeVik.FebCircuit circuit in distributor.DbCircuits)
                    {
                        var termination = circuit.CircuitTerminator;
                        if(termination is MelmeVik.CircuitDistributor)
                        {
                            // Nested calls get a null distributionBoardComments, and their output
                            // matters only outside Doc04, since Doc04 returns before this point.
                            XmlDocument05Distributor((MelmeVik.CircuitDistributor)termination, parentNode, documentKind, 
                                writeAllDb, writeCompleteInfo, dbLevel);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the board's descriptive attributes into node in a fixed order. Enums that have a
        /// ToText helper are written as text and the others as integers.
        /// </summary>
        public void XmlDocument05DistributorData(MelmeVik.CircuitDistributor distributor, XElement node)
        {
            SavePrintObjectToXml(node, DesignBasis.ToText(distributor.DesignBasis), "DesignBasis");
            SavePrintObjectToXml(node, distributor.ReferenceDesignation, "ReferenceDesignation");
            SavePrintObjectToXml(node, distributor.Description, "Description");

            SavePrintObjectToXml(node, (int)distributor.CircuitTerminationType, "DistributionBoardKind");
            SavePrintObjectToXml(node, distributor.NoOfLineConductors, "NumberOfLiveConductors");
            SavePrintObjectToXml(node, LiveConductorArrangement.ToText(distributor.LiveConductorArrangement), "LiveConductorArrangement");
            SavePrintObjectToXml(node, distributor.Un, "NominalVoltage");
            SavePrintObjectToXml(node, distributor.Ib, "RatedCurrent");
            SavePrintObjectToXml(node, EarthingArrangement.ToText(distributor.EarthingArrangement), "DistributionType");
            SavePrintObjectToXml(node, distributor.IncomingCircuitId, "IncomingFeederCircuitId");

            SavePrintObjectToXml(node, (int)distributor.EarthElectrode, "KindOfEarthElectrode");
            // The placement of the earth electrode is always written as 0, whatever the
            // distributor holds.
            SavePrintObjectToXml(node, 0, "PlacementOfEarthElectrode");


            // The bonding flag is written as 1 or 0, not as a boolean.
            if (distributor.EquipotentialBonding)
            {
                SavePrintObjectToXml(node, 1, XmlEquipotentialBonding);
            }
            else
            {
                SavePrintObjectToXml(node, 0, XmlEquipotentialBonding);
            }

            SavePrintObjectToXml(node, (int)distributor.DistributionBoardOperation, "UnskilledOperation");
            SavePrintObjectToXml(node, distributor.AmbientTemperature, "DistributionBoardTemperature");
            // The frequency comes from the plant-wide network definition, not from the
            // distributor, and is rounded to one decimal, so 50.04 becomes 50.0.
            SavePrintObjectToXml(node, Math.Round(FebPlant.NetworkDefinition.SystemFrequency, 1), "NominalFrequency");
        }
    }
}
