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
		/// Reduces the main supply and the selected generators to one generator at the start board,
		/// seen from upstream (upstreamNetwork true) or downstream. If allGenerators is true, every
		/// generator counts as upstream. If only one source contributes, that generator object is
		/// returned unchanged. If no generator qualifies, null is returned, even when the main
		/// supply was counted.
		/// </summary>
		public CircuitGenerator EstablishEquivalentGenerator(bool upstreamNetwork, bool allGenerators)
		{
			double n = 0.0;
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			double num6 = 0.0;
			double num7 = 0.0;
			double num8 = 0.0;
			int num9 = 0;
		    var num10 = 6.283185307179586 * m_Plant.NetworkDefinition.SystemFrequency;
			var num11 = 0.0;
			var num12 = 0.0;
			double num14;
			double num15;
			double num18;
			double num19;
			double num20;
			double num21;
			double num22;
			double num23;
			double num24;
			double num25;
			double num26;
			var flag3 = false;

            if (upstreamNetwork && !(m_Plant.NetworkDefinition is GeneratorSupplyNetwork))
			{
                // The main supply counts as a source with I = 1/(√3·|Zd|) in every time stage,
                // because the supply does not decay. It never counts for a generator-supplied
                // network or for the downstream side.
                num14 = 1.0 / (FebMath.SQR3 * m_MainSourceSupplyZd.Magnitude);
				// DC time constant τ = X/(ω·R), with ω = 2π·f from 27.
				num15 = m_MainSourceSupplyZd.Imaginary / (num10 * m_MainSourceSupplyZd.Real);
				n = num14;
				num = num14;
				num2 = num14;
				num3 = num14;
				// DC peak at 20 ms: √2·I·e^(-0.02/τ).
				num4 = FebMath.SQR2 * num14 * Math.Pow(Math.E, -0.02 / num15);
				// Two-phase fault with Z2 equal to Zd.
				num6 = 0.5 / m_MainSourceSupplyZd.Magnitude;
				// Single-phase fault, √3 / |2·Zd + Z0|.
				num5 = FebMath.SQR3 / (2.0 * m_MainSourceSupplyZd + m_MainSourceSupplyZ0).Magnitude;
				num7 = num14;
				// Once the main supply counts, any selected generator makes more than one source,
				// so the equivalent must be built.
				flag3 = true;
			}
		    bool flag;
		    bool flag2 = flag = false;
			CircuitGenerator circuitGenerator = null;
		    int num17;
			for (int i = num9; i < m_NetworkGenerators.Count; i = num17 + 1)
			{
				if (!allGenerators)
				{
					if (IsGeneratorNodeNoInDownstreamSet(m_NetworkGenerators[i].NodeNo))
					{
						flag = !upstreamNetwork;
					}
					else
					{
						flag = upstreamNetwork;
					}
				}
				else
				{
					flag = upstreamNetwork;
				}
				if (flag)
				{
					if (flag3)
					{
						flag2 = true;
					}
					else
					{
						// Without the main supply, an equivalent is needed only from the second
						// selected generator on.
						flag2 = (flag2 || circuitGenerator != null);
					}
					circuitGenerator = m_NetworkGenerators[i];
					// Factor that moves a generator's per-unit data from its own rating to the
					// system base and node voltage: Ubase²·1000·Sn / (Un²·Sbase), Sn in kVA. Example:
					// Ubase = Un and 1000·Sn = Sbase/2 give 0.5, so Xd'' = 0.1 becomes 0.2 on the system base.
					num18 = m_UbaseNodes[circuitGenerator.NodeNo] * m_UbaseNodes[circuitGenerator.NodeNo] * 1000 * circuitGenerator.Sn / (circuitGenerator.Un * circuitGenerator.Un * FebMath.Sbase);
					num19 = circuitGenerator.Ra / num18;
					num20 = circuitGenerator.XdSubTransient / num18;
					num21 = circuitGenerator.XdTransient / num18;
					num22 = circuitGenerator.Xd / num18;
					num23 = circuitGenerator.X2 / num18;
					num24 = circuitGenerator.X0 / num18;
					num25 = circuitGenerator.TdSubTransient;
					num26 = circuitGenerator.TdTransient;
					var complex = new Complex(num19, num20);
					var complex2 = new Complex(num19, num21);
					var complex3 = new Complex(num19, num22);
					var complex4 = new Complex(num19, num23);
					var complex5 = new Complex(num19, num24);
					num14 = 1.0 / (FebMath.SQR3 * complex3.Magnitude);
					var num27 = 1.0 / (FebMath.SQR3 * complex2.Magnitude);
					var num28 = 1.0 / (FebMath.SQR3 * complex.Magnitude);
					num15 = num20 / (num10 * num19);
					n += num14;
					num += num27;
					num2 += num28;
					// Generator current 20 ms after fault start. Subtransient and transient parts
					// decay with Td'' and Td' in milliseconds, on top of the steady current.
					num3 += (num28 - num27) * Math.Pow(Math.E, -20.0 / num25) + (num27 - num14) * Math.Pow(Math.E, -20.0 / num26) + num14;
					// DC peak at 20 ms, √2·I''·e^(-0.02/τ). τ = X''/(ω·R) is in seconds.
					num4 += FebMath.SQR2 * num28 * Math.Pow(Math.E, -0.02 / num15);
					// Two-phase fault current contribution, using Z1 + Z2.
					num6 += 1.0 / (complex + complex4).Magnitude;
                    // Single-phase fault current contribution, √3 / |Z1 + Z2 + Z0|.
                    num5 += FebMath.SQR3 / (complex + complex4 + complex5).Magnitude;
					// Like num3, but the transient part does not decay. Used in 141 to separate
					// T''.
					num7 += (num28 - num27) * Math.Pow(Math.E, -20.0 / num25) + num27;
					if (circuitGenerator.VoltageRegulatorEndCurrent > 0.0)
					{
						// Regulator end currents are summed in amperes. They are turned back into
						// a per-unit multiple of the equivalent In in 174.
						num8 += circuitGenerator.VoltageRegulatorEndCurrent * circuitGenerator.In;
						// The equivalent regulator ends at the latest end time.
						num11 = Math.Max(circuitGenerator.VoltageRegulatorEndTime, num11);
						// The start time is the earliest start of the generators that have a
						// regulator current. Zero means no start taken yet.
						if (num12 > 0.0)
						{
							num12 = Math.Min(circuitGenerator.VoltageRegulatorStartTime, num12);
						}
						else
						{
							num12 = circuitGenerator.VoltageRegulatorStartTime;
						}
					}
				}
				num17 = i;
			}
			CircuitGenerator circuitGenerator2;
			if (flag2)
			{
				// If subtransient and transient currents are nearly equal, the log in 141 would be
				// of about 0/0. Both time constants are then set to zero.
				if (num2 - num < 1E-06)
				{
					num25 = 0.0;
					num26 = 0.0;
				}
				else
				{
					// Inverts I(t) = I' + (I'' - I')·e^(-t/T'') at t = 20 ms to T'' = -0.02 /
					// ln((I20 - I') / (I'' - I')). It only works while num7 lies between num and
					// num2.
					num25 = -0.02 / Math.Log((num7 - num) / (num2 - num));
					// T' comes the same way, from the 20 ms current after the subtransient part
					// and the steady current are removed. The result is in seconds.
					num26 = -0.02 / Math.Log((num3 - (num2 - num) * Math.Pow(Math.E, -0.02 / num25) - n) / (num - n));
				}
				// Inverts the summed DC peak √2·I''·e^(-0.02/τ) to the equivalent DC time constant
				// τ.
				num15 = -0.02 / Math.Log(num4 / (FebMath.SQR2 * num2));
				// From here num10 holds R/X = 1/(ω·τ), no longer ω. Example: ω = 314.16 and τ =
				// 0.0318 s give R/X = 0.1.
				num10 = 1.0 / (num10 * num15);
				// X'' = |Z''| / √(1 + (R/X)²) with |Z''| = 1/(√3·I''). Example: I'' = 1 and R/X =
				// 0.1 give X'' ≈ 0.5745.
				num20 = 1.0 / (FebMath.SQR3 * num2 * Math.Sqrt(1.0 + num10 * num10));
				// R = (R/X)·X''. Continuing the example, R ≈ 0.0574.
				num19 = num10 * num20;
				// X' and Xd use the same R and the impedance magnitudes 1/(√3·I') and 1/(√3·I). If
				// R exceeds that magnitude, Math.Sqrt returns NaN.
				num21 = Math.Sqrt(1.0 / (3.0 * num * num) - num19 * num19);
				num22 = Math.Sqrt(1.0 / (3.0 * n * n) - num19 * num19);
				var num29 = 1.0;
				var num30 = 2.0 * num20;
				var num31 = 4.0 * num19 * num19 + num20 * num20 - 1.0 / (num6 * num6);
				// Positive root of X2² + 2X''·X2 + (4R² + X''² - 1/num6²) = 0. This gives
				// (X''+X2)² + (2R)² = (1/num6)², so |Z1 + Z2| matches the summed two-phase
				// current.
				num23 = (-num30 + Math.Sqrt(num30 * num30 - 4.0 * num29 * num31)) / (2.0 * num29);
				num30 = 2.0 * (num20 + num23);
				num31 = 9.0 * num19 * num19 + (num20 + num23) * (num20 + num23) - 3.0 / (num5 * num5);
				// Same for the zero sequence: (X''+X2+X0)² + (3R)² = 3/num5², so |Z1 + Z2 + Z0|
				// matches the summed single-phase current.
				num24 = (-num30 + Math.Sqrt(num30 * num30 - 4.0 * num29 * num31)) / (2.0 * num29);
				// Ohm base at the start board: Un² / Sbase.
				num18 = m_Plant.StartDistributionBoard.Un * m_Plant.StartDistributionBoard.Un / FebMath.Sbase;
				num20 = num20 * num18;
				num21 = num21 * num18;
				num22 = num22 * num18;
				num23 = num23 * num18;
				num24 = num24 * num18;
				num19 = num19 * num18;
				circuitGenerator2 = new CircuitGenerator();
				circuitGenerator2.NodeNo = m_Plant.StartDistributionBoard.NodeNo;
				circuitGenerator2.Un = m_Plant.StartDistributionBoard.Un;
				// The rated power comes from the largest of the three reactances, so no reactance
				// exceeds the base the generator is built on. Sn is in kVA.
				circuitGenerator2.Sn = circuitGenerator2.Un * circuitGenerator2.Un / Math.Max(num22, Math.Max(num21, num20)) / 1000;
				circuitGenerator2.Ra = num19 / circuitGenerator2.Zbase.Magnitude;
				circuitGenerator2.XdSubTransient = num20 / circuitGenerator2.Zbase.Magnitude;
				circuitGenerator2.XdTransient = num21 / circuitGenerator2.Zbase.Magnitude;
				circuitGenerator2.Xd = num22 / circuitGenerator2.Zbase.Magnitude;
				circuitGenerator2.X2 = num23 / circuitGenerator2.Zbase.Magnitude;
				circuitGenerator2.X0 = num24 / circuitGenerator2.Zbase.Magnitude;
				// The time constants were computed in seconds. Generator time constants are stored
				// in milliseconds, matching the -20.0 / Td terms above.
				circuitGenerator2.TdSubTransient = 1000.0 * num25;
				circuitGenerator2.TdTransient = 1000.0 * num26;
				circuitGenerator2.VoltageRegulatorStartTime = num12;
				circuitGenerator2.VoltageRegulatorEndTime = num11;
				circuitGenerator2.VoltageRegulatorEndCurrent = num8 / circuitGenerator2.In;
			}
			else
			{
				circuitGenerator2 = circuitGenerator;
			}
			return circuitGenerator2;
		}

        /// <summary>
        /// Splits or rejoins the generator contributions at the active board. With makeComplete
        /// false, board impedances are saved, and the generators are removed and re-added so
        /// upstream and downstream equivalents can be formed. With makeComplete true, the saved
        /// values are restored and all generators are put back as upstream.
        /// </summary>
        public void ModifyMaxMatricesForDownstreamGenerators(CircuitDistributor activeDistributor, bool makeComplete)
        {
            // A generator-supplied network with a single generator needs no matrix changes; that
            // generator is just assigned to one side. m_NetworkGenerators[0] requires at least one
            // generator.
            if (m_Plant.NetworkDefinition is GeneratorSupplyNetwork && m_NetworkGenerators.Count < 2)
            {
                if (activeDistributor == null && !makeComplete)
                {
                    m_GenUpstreamMaxMulti = null;
                    m_GenUpstreamMax = null;
                    m_GenDownstreamMaxMulti = m_NetworkGenerators[0];
                    m_GenDownstreamMax = m_NetworkGenerators[0];
                    return;
                }
                m_GenUpstreamMaxMulti = m_NetworkGenerators[0];
                m_GenUpstreamMax = m_NetworkGenerators[0];
                m_GenDownstreamMaxMulti = null;
                m_GenDownstreamMax = null;
                return;
            }
            int i;
            if (!makeComplete)
            {
                // Saves the board impedances before the active board's own diagonal entries are
                // subtracted. The makeComplete pass restores them from these copies, so that pass
                // must follow a non-complete one.
                for (i = 0; i < m_NoOfStates; i++)
                {
                    m_ZposActiveDbMax[i] = m_DistributionBoardImp[0, i];
                    m_ZnegActiveDbMax[i] = m_DistributionBoardImp[3, i];
                    m_Z0NActiveDbMax[i] = m_DistributionBoardImp[6, i];
                    m_Z0PEActiveDbMax[i] = m_DistributionBoardImp[9, i];
                    var activeDistributorNodeNo = m_ActiveDistributor.NodeNo;
                    switch (i)
                    {
                        case 0:
                            m_DistributionBoardImp[0, i] = m_DistributionBoardImp[0, i] - m_ZposSubtransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[3, i] = m_DistributionBoardImp[3, i] - m_ZnegSubtransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[6, i] = m_DistributionBoardImp[6, i] - m_Z0NSubtransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[9, i] = m_DistributionBoardImp[9, i] - m_Z0PESubtransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            break;
                        case 1:
                            m_DistributionBoardImp[0, i] = m_DistributionBoardImp[0, i] - m_ZposTransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[3, i] = m_DistributionBoardImp[3, i] - m_ZposTransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[6, i] = m_DistributionBoardImp[6, i] - m_Z0NTransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[9, i] = m_DistributionBoardImp[9, i] - m_Z0PETransientMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            break;
                        case 2:
                            m_DistributionBoardImp[0, i] = m_DistributionBoardImp[0, i] - m_ZposStationaryMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[3, i] = m_DistributionBoardImp[3, i] - m_ZposStationaryMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[6, i] = m_DistributionBoardImp[6, i] - m_Z0NStationaryMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[9, i] = m_DistributionBoardImp[9, i] - m_Z0PEStationaryMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            break;
                        case 3:
                            m_DistributionBoardImp[0, i] = m_DistributionBoardImp[0, i] - m_ZposRegulatorMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[3, i] = m_DistributionBoardImp[3, i] - m_ZposRegulatorMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[6, i] = m_DistributionBoardImp[6, i] - m_Z0NRegulatorMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            m_DistributionBoardImp[9, i] = m_DistributionBoardImp[9, i] - m_Z0PERegulatorMax[activeDistributorNodeNo, activeDistributorNodeNo];
                            break;
                    }
                }
            }
            Complex complex;
            if (makeComplete)
            {
                for (i = 0; i < m_NoOfStates; i++)
                {
                    m_DistributionBoardImp[0, i] = m_ZposActiveDbMax[i];
                    m_DistributionBoardImp[3, i] = m_ZnegActiveDbMax[i];
                    m_DistributionBoardImp[6, i] = m_Z0NActiveDbMax[i];
                    m_DistributionBoardImp[9, i] = m_Z0PEActiveDbMax[i];
                }
                // Sign +1 adds generator shunts back to the matrices; -1 in 258 removes them.
                complex = new Complex(1.0, 0.0);
                if (activeDistributor != null && !(m_Plant.NetworkDefinition is GeneratorSupplyNetwork))
                {
                    // Node 0 is handled here only when a board is active and the supply is not a
                    // generator network. It is balanced by AddRemoveNode0(false, true) in 396.
                    AddRemoveNode0(true, true);
                }
            }
            else
            {
                complex = new Complex(-1.0, 0.0);
            }
            var complex2 = default(Complex);
            var complex3 = default(Complex);
            var complex4 = default(Complex);
            var complex5 = default(Complex);
            var complex6 = default(Complex);
            var complex7 = default(Complex);
            var complex8 = default(Complex);
            foreach (var circuitGenerator in m_NetworkGenerators)
            {
                var nodeNo = circuitGenerator.NodeNo;
                var dbConnectedTo = circuitGenerator.DbConnectedTo;
                bool flag;
                // Downstream generators are removed when splitting or restoring without an active
                // board. Upstream ones are added back only when completing with an active board.
                if (IsGeneratorNodeNoInDownstreamSet(nodeNo))
                {
                    flag = (!makeComplete || activeDistributor == null);
                }
                else
                {
                    flag = (makeComplete && activeDistributor != null);
                }
                if (flag)
                {
                    complex2 = Complex.Multiply(complex, circuitGenerator.ZposSubtransient);
                    complex3 = Complex.Multiply(complex, circuitGenerator.ZposTransient);
                    complex4 = Complex.Multiply(complex, circuitGenerator.ZposStationary);
                    complex5 = Complex.Multiply(complex, circuitGenerator.ZposRegulator);
                    complex6 = Complex.Multiply(complex, circuitGenerator.ZnegSubtransient);
                    complex8 = Complex.Multiply(complex, circuitGenerator.Z0NSubtransient);
                    complex7 = Complex.Multiply(complex, circuitGenerator.Z0PESubtransient);
                    // The first flag is set only outside IT systems, and in TT only when the board
                    // has more than three line conductors. The second flag requires neither IT nor
                    // TT.
                    var flag2 = !EarthingArrangement.IsIT(dbConnectedTo.EarthingArrangement) && (!EarthingArrangement.IsTT(dbConnectedTo.EarthingArrangement) || !LiveConductorArrangement.Is3LineOnly(dbConnectedTo.LiveConductorArrangement));
                    var flag3 = !EarthingArrangement.IsIT(dbConnectedTo.EarthingArrangement) && !EarthingArrangement.IsTT(dbConnectedTo.EarthingArrangement);
                    // Base impedance at the generator node, Ubase² / Sbase, passed to each matrix
                    // update.
                    var imaginary = new Complex(m_UbaseNodes[nodeNo] * m_UbaseNodes[nodeNo] / FebMath.Sbase, 0.0);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMax, nodeNo, complex2, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMax, nodeNo, complex3, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMax, nodeNo, complex4, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMax, nodeNo, complex5, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMax, nodeNo, complex6, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax, nodeNo, complex8, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax, nodeNo, complex3, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax, nodeNo, complex4, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax, nodeNo, complex5, imaginary, true, flag2, flag3);
                    // With this start-board earthing, PE zero-sequence contributions go in as a
                    // loop; otherwise as a shunt like the other matrices.
                    if (EarthingArrangement.IsImpNet(m_Plant.StartDistributionBoard.EarthingArrangement))
                    {
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax, 1, nodeNo, complex7, imaginary, flag2, flag3, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax, 1, nodeNo, complex3, imaginary, flag2, flag3, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax, 1, nodeNo, complex4, imaginary, flag2, flag3, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax, 1, nodeNo, complex5, imaginary, flag2, flag3, 1.0);
                    }
                    else
                    {
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax, nodeNo, complex7, imaginary, true, flag2, flag3);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax, nodeNo, complex3, imaginary, true, flag2, flag3);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax, nodeNo, complex4, imaginary, true, flag2, flag3);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax, nodeNo, complex5, imaginary, true, flag2, flag3);
                    }
                }
            }
            if (makeComplete)
            {
                // With all generators back in the matrices, everything is treated as upstream.
                m_GenUpstreamMaxMulti = EstablishEquivalentGenerator(true, true);
                m_GenUpstreamMax = m_GenUpstreamMaxMulti;
                if (activeDistributor != null)
                {
                    i = activeDistributor.NodeNo;
                    activeDistributor.ZposSubtransientMax = m_ZposSubtransientMax[i, i];
                    activeDistributor.ZposTransientMax = m_ZposTransientMax[i, i];
                    activeDistributor.ZposStationaryMax = m_ZposStationaryMax[i, i];
                    activeDistributor.ZposRegulatorMax = m_ZposRegulatorMax[i, i];
                    activeDistributor.ZnegSubtransientMax = m_ZnegSubtransientMax[i, i];
                    activeDistributor.Z0NSubtransientMax = m_Z0NSubtransientMax[i, i];
                    activeDistributor.Z0NTransientMax = m_Z0NTransientMax[i, i];
                    activeDistributor.Z0NStationaryMax = m_Z0NStationaryMax[i, i];
                    activeDistributor.Z0NRegulatorMax = m_Z0NRegulatorMax[i, i];
                    activeDistributor.Z0PESubtransientMax = m_Z0PESubtransientMax[i, i];
                    activeDistributor.Z0PETransientMax = m_Z0PETransientMax[i, i];
                    activeDistributor.Z0PEStationaryMax = m_Z0PEStationaryMax[i, i];
                    activeDistributor.Z0PERegulatorMax = m_Z0PERegulatorMax[i, i];
                }
            }
            else
            {
                m_GenUpstreamMaxMulti = EstablishEquivalentGenerator(true, false);
                m_GenUpstreamMax = m_GenUpstreamMaxMulti;
                // A single downstream generator is used directly instead of an equivalent.
                // m_NodeNoDownstreamGenerators must hold at least one entry here, and no match
                // leaves m_GenDownstreamMax unchanged.
                if (m_NodeNoDownstreamGenerators.Count > 1)
                {
                    m_GenDownstreamMaxMulti = EstablishEquivalentGenerator(false, false);
                    m_GenDownstreamMax = m_GenDownstreamMaxMulti;
                }
                else
                {
                    foreach (var circuitGenerator2 in m_NetworkGenerators)
                    {
                        if (circuitGenerator2.NodeNo == m_NodeNoDownstreamGenerators[0])
                        {
                            m_GenDownstreamMax = circuitGenerator2;
                            break;
                        }
                    }
                }
                i = m_ActiveDistributor.NodeNo;
                // Adds the active board's diagonal back after the generator changes. This reverses
                // the subtraction in 204 with the new matrices.
                for (var j = 0; j < m_NoOfStates; j++)
                {
                    switch (j)
                    {
                        case 0:
                            m_DistributionBoardImp[0, j] = m_DistributionBoardImp[0, j] + m_ZposSubtransientMax[i, i];
                            m_DistributionBoardImp[3, j] = m_DistributionBoardImp[3, j] + m_ZnegSubtransientMax[i, i];
                            m_DistributionBoardImp[6, j] = m_DistributionBoardImp[6, j] + m_Z0NSubtransientMax[i, i];
                            m_DistributionBoardImp[9, j] = m_DistributionBoardImp[9, j] + m_Z0PESubtransientMax[i, i];
                            break;
                        case 1:
                            m_DistributionBoardImp[0, j] = m_DistributionBoardImp[0, j] + m_ZposTransientMax[i, i];
                            m_DistributionBoardImp[3, j] = m_DistributionBoardImp[3, j] + m_ZposTransientMax[i, i];
                            m_DistributionBoardImp[6, j] = m_DistributionBoardImp[6, j] + m_Z0NTransientMax[i, i];
                            m_DistributionBoardImp[9, j] = m_DistributionBoardImp[9, j] + m_Z0PETransientMax[i, i];
                            break;
                        case 2:
                            m_DistributionBoardImp[0, j] = m_DistributionBoardImp[0, j] + m_ZposStationaryMax[i, i];
                            m_DistributionBoardImp[3, j] = m_DistributionBoardImp[3, j] + m_ZposStationaryMax[i, i];
                            m_DistributionBoardImp[6, j] = m_DistributionBoardImp[6, j] + m_Z0NStationaryMax[i, i];
                            m_DistributionBoardImp[9, j] = m_DistributionBoardImp[9, j] + m_Z0PEStationaryMax[i, i];
                            break;
                        case 3:
                            m_DistributionBoardImp[0, j] = m_DistributionBoardImp[0, j] + m_ZposRegulatorMax[i, i];
                            m_DistributionBoardImp[3, j] = m_DistributionBoardImp[3, j] + m_ZposRegulatorMax[i, i];
                            m_DistributionBoardImp[6, j] = m_DistributionBoardImp[6, j] + m_Z0NRegulatorMax[i, i];
                            m_DistributionBoardImp[9, j] = m_DistributionBoardImp[9, j] + m_Z0PERegulatorMax[i, i];
                            break;
                    }
                }
                if (activeDistributor != null)
                {
                    // Downstream generators are added first, then upstream ones removed, so the
                    // matrices end up holding only the downstream side.
                    ModifyMaxMatricesForDownstreamGeneratorsSub(true);
                    ModifyMaxMatricesForDownstreamGeneratorsSub(false);
                    if (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork))
                    {
                        AddRemoveNode0(false, true);
                    }
                    // Copies the active board's diagonal impedances for each time stage onto the
                    // board object.
                    i = activeDistributor.NodeNo;
                    activeDistributor.ZposSubtransientMax = m_ZposSubtransientMax[i, i];
                    activeDistributor.ZposTransientMax = m_ZposTransientMax[i, i];
                    activeDistributor.ZposStationaryMax = m_ZposStationaryMax[i, i];
                    activeDistributor.ZposRegulatorMax = m_ZposRegulatorMax[i, i];
                    activeDistributor.ZnegSubtransientMax = m_ZnegSubtransientMax[i, i];
                    activeDistributor.Z0NSubtransientMax = m_Z0NSubtransientMax[i, i];
                    activeDistributor.Z0NTransientMax = m_Z0NTransientMax[i, i];
                    activeDistributor.Z0NStationaryMax = m_Z0NStationaryMax[i, i];
                    activeDistributor.Z0NRegulatorMax = m_Z0NRegulatorMax[i, i];
                    activeDistributor.Z0PESubtransientMax = m_Z0PESubtransientMax[i, i];
                    activeDistributor.Z0PETransientMax = m_Z0PETransientMax[i, i];
                    activeDistributor.Z0PEStationaryMax = m_Z0PEStationaryMax[i, i];
                    activeDistributor.Z0PERegulatorMax = m_Z0PERegulatorMax[i, i];
                }
            }
        }

        /// <summary>
        /// Adds (addGenerators true) downstream generator shunts, or removes (false) upstream ones,
        /// scaled by ±1. Transient, stationary and regulator stages of the zero-sequence and PE
        /// matrices use the positive-sequence generator impedances.
        /// </summary>
        public void ModifyMaxMatricesForDownstreamGeneratorsSub(bool addGenerators)
        {
            Complex complex;
            if (addGenerators)
            {
                complex = new Complex(1.0, 0.0);
            }
            else
            {
                complex = new Complex(-1.0, 0.0);
            }
            foreach (var circuitGenerator in m_NetworkGenerators)
            {
                bool flag;
                if (IsGeneratorNodeNoInDownstreamSet(circuitGenerator.NodeNo))
                {
                    flag = addGenerators;
                }
                else
                {
                    flag = !addGenerators;
                }
                if (flag)
                {
                    var flag2 = !EarthingArrangement.IsIT(circuitGenerator.DbConnectedTo.EarthingArrangement) && (!EarthingArrangement.IsTT(circuitGenerator.DbConnectedTo.EarthingArrangement) || !LiveConductorArrangement.Is3LineOnly(circuitGenerator.DbConnectedTo.LiveConductorArrangement));
                    var flag3 = !EarthingArrangement.IsIT(circuitGenerator.DbConnectedTo.EarthingArrangement) && !EarthingArrangement.IsTT(circuitGenerator.DbConnectedTo.EarthingArrangement);
                    var imaginary = new Complex(m_UbaseNodes[circuitGenerator.NodeNo] * m_UbaseNodes[circuitGenerator.NodeNo] / FebMath.Sbase, 0.0);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposSubtransient, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposTransient, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposStationary, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposRegulator, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZnegSubtransient, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax, circuitGenerator.NodeNo, complex * circuitGenerator.Z0NSubtransient, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposTransient, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposStationary, imaginary, true, flag2, flag3);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposRegulator, imaginary, true, flag2, flag3);
                    if (EarthingArrangement.IsImpNet(m_Plant.StartDistributionBoard.EarthingArrangement))
                    {
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax, 1, circuitGenerator.NodeNo, complex * circuitGenerator.Z0PESubtransient, imaginary, flag2, flag3, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax, 1, circuitGenerator.NodeNo, complex * circuitGenerator.ZposTransient, imaginary, flag2, flag3, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax, 1, circuitGenerator.NodeNo, complex * circuitGenerator.ZposStationary, imaginary, flag2, flag3, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax, 1, circuitGenerator.NodeNo, complex * circuitGenerator.ZposRegulator, imaginary, flag2, flag3, 1.0);
                    }
                    else
                    {
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax, circuitGenerator.NodeNo, complex * circuitGenerator.Z0PESubtransient, imaginary, true, flag2, flag3);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposTransient, imaginary, true, flag2, flag3);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposStationary, imaginary, true, flag2, flag3);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax, circuitGenerator.NodeNo, complex * circuitGenerator.ZposRegulator, imaginary, true, flag2, flag3);
                    }
                }
            }
        }
    }
}
