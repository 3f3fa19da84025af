/*
 * Builds and swaps the sources held in the maximum short-circuit impedance matrices when the
 * network is split into a downstream generator set and the rest. EstablishEquivalentGenerator sums
 * per-unit fault currents of the selected sources and fits one CircuitGenerator that reproduces
 * those sums. ModifyMaxMatricesForDownstreamGenerators removes or re-adds generator shunts in the
 * Max matrices and keeps the distribution board impedance rows in step. It also stores the
 * equivalents in the m_Gen*Max fields and copies the active distributor's diagonal entries.
 * ModifyMaxMatricesForDownstreamGeneratorsSub adds or removes one side's generators, and the
 * makeComplete true call restores board rows that only the makeComplete false call saves.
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
		/// Sources are the main supply, counted only for upstreamNetwork outside a
		/// GeneratorSupplyNetwork, and generators chosen by the downstream set; with allGenerators,
		/// every generator counts for upstreamNetwork and none otherwise. Two or more counted
		/// sources give a fitted equivalent, and a single counted generator is returned as it is.
		/// Null is returned when only the main supply counts or nothing counts. Example: main
		/// supply plus one generator gives an equivalent, two generators alone give one, one
		/// generator alone is returned unchanged.
		/// </summary>
		public CircuitGenerator EstablishEquivalentGenerator(bool upstreamNetwork, bool allGenerators)
		{
			// Per-unit sums at unit voltage on the system base, one per fault quantity; each
			// counted source adds its share, and the fit after the loop reads only these sums.
			double iSteadySum = 0.0;
			double iTransientSum = 0.0;
			double iSubtransientSum = 0.0;
			double i20msSum = 0.0;
			double dcPeakSum = 0.0;
			double ikSinglePhaseSum = 0.0;
			double ikTwoPhaseSum = 0.0;
			double i20msUndecayedSum = 0.0;
			// Summed as each generator's end current times its In, not per unit; it is divided by
			// the equivalent's In at the end.
			double regulatorEndCurrentSum = 0.0;
			int num9 = 0;
		    // Angular frequency 2π·f; at 50 Hz it is 314.16 rad/s.
		    var omega = 6.283185307179586 * m_Plant.NetworkDefinition.SystemFrequency;
			var regulatorEndTime = 0.0;
			var regulatorStartTime = 0.0;
			double iSteady;
			double tau;
			double baseFactor;
			double r;
			double xSubtransient;
			double xTransient;
			double xd;
			double x2;
			double x0;
			double tdSubtransient;
			double tdTransient;
			var mainSupplyCounted = false;

            // The supply's AC current does not decay, so the steady, transient, subtransient and
            // 20 ms sums all start at the same value.
            if (upstreamNetwork && !(m_Plant.NetworkDefinition is GeneratorSupplyNetwork))
			{
                iSteady = 1.0 / (FebMath.SQR3 * m_MainSourceSupplyZd.Magnitude);
				// Time constant of the supply's DC component, X/(ωR) in seconds; it is used only
				// for the DC decay at 20 ms.
				tau = m_MainSourceSupplyZd.Imaginary / (omega * m_MainSourceSupplyZd.Real);
				iSteadySum = iSteady;
				iTransientSum = iSteady;
				iSubtransientSum = iSteady;
				i20msSum = iSteady;
				// DC component left at t = 0.02 s: √2·I·e^(-0.02/τ).
				dcPeakSum = FebMath.SQR2 * iSteady * Math.Pow(Math.E, -0.02 / tau);
				// Two-phase share 1/|Z1 + Z2| with Z2 equal to Zd, hence 0.5/|Zd|; the
				// single-phase share below is √3/|2·Zd + Z0| in the same way.
				ikTwoPhaseSum = 0.5 / m_MainSourceSupplyZd.Magnitude;
				ikSinglePhaseSum = FebMath.SQR3 / (2.0 * m_MainSourceSupplyZd + m_MainSourceSupplyZ0).Magnitude;
				i20msUndecayedSum = iSteady;
				// One source is now in the sums, so the first counted generator already makes an
				// equivalent necessary.
				mainSupplyCounted = true;
			}
		    bool generatorCounts;
		    bool equivalentNeeded = generatorCounts = false;
			CircuitGenerator circuitGenerator = null;
		    int num17;
			// num9 is 0 and num17 holds i, so every generator is visited once in list order.
			for (int i = num9; i < m_NetworkGenerators.Count; i = num17 + 1)
			{
				// Generators in the downstream set count only for the downstream side and all
				// others only for the upstream side; with allGenerators the set is ignored.
				if (!allGenerators)
				{
					if (IsGeneratorNodeNoInDownstreamSet(m_NetworkGenerators[i].NodeNo))
					{
						generatorCounts = !upstreamNetwork;
					}
					else
					{
						generatorCounts = upstreamNetwork;
					}
				}
				else
				{
					generatorCounts = upstreamNetwork;
				}
				if (generatorCounts)
				{
					// An equivalent is needed once a second source is counted: either the main
					// supply, or an earlier generator still held in circuitGenerator.
					if (mainSupplyCounted)
					{
						equivalentNeeded = true;
					}
					else
					{
						equivalentNeeded = (equivalentNeeded || circuitGenerator != null);
					}
					// circuitGenerator ends as the last counted generator, which is the result
					// when no equivalent is needed.
					circuitGenerator = m_NetworkGenerators[i];
					// Factor that moves a generator's per-unit data from its own rating to the
					// system base and node voltage: Ubase²·1000·Sn / (Un²·Sbase), Sn in kVA. Example:
					// Ubase = Un and 1000·Sn = Sbase/2 give 0.5, so Xd'' = 0.1 becomes 0.2 on the system base.
					baseFactor = m_UbaseNodes[circuitGenerator.NodeNo] * m_UbaseNodes[circuitGenerator.NodeNo] * 1000 * circuitGenerator.Sn / (circuitGenerator.Un * circuitGenerator.Un * FebMath.Sbase);
					r = circuitGenerator.Ra / baseFactor;
					xSubtransient = circuitGenerator.XdSubTransient / baseFactor;
					xTransient = circuitGenerator.XdTransient / baseFactor;
					xd = circuitGenerator.Xd / baseFactor;
					x2 = circuitGenerator.X2 / baseFactor;
					x0 = circuitGenerator.X0 / baseFactor;
					// Generator time constants are in milliseconds, as the -20/T terms below show;
					// the fitted ones come out in seconds and are scaled by 1000 at the end.
					tdSubtransient = circuitGenerator.TdSubTransient;
					tdTransient = circuitGenerator.TdTransient;
					var zSubtransient = new Complex(r, xSubtransient);
					var zTransient = new Complex(r, xTransient);
					var zSteady = new Complex(r, xd);
					var z2 = new Complex(r, x2);
					var z0 = new Complex(r, x0);
					// Three-phase AC currents from the steady, transient and subtransient
					// impedance magnitudes, all sharing the same Ra.
					iSteady = 1.0 / (FebMath.SQR3 * zSteady.Magnitude);
					var iTransient = 1.0 / (FebMath.SQR3 * zTransient.Magnitude);
					var iSubtransient = 1.0 / (FebMath.SQR3 * zSubtransient.Magnitude);
					// DC time constant in seconds, X''/(ωR). With Ra = 0 it becomes infinite,
					// e^(-0.02/τ) is 1, and the DC term keeps its full √2·I''.
					tau = xSubtransient / (omega * r);
					iSteadySum += iSteady;
					iTransientSum += iTransient;
					iSubtransientSum += iSubtransient;
					// AC current at 20 ms with both parts decaying: (I''−I')·e^(-20/T'') +
					// (I'−I)·e^(-20/T') + I. Example: I'' = 5, I' = 3, I = 1, T'' = 20 ms, T' =
					// 200 ms give 2·0.368 + 2·0.905 + 1 = 3.55.
					i20msSum += (iSubtransient - iTransient) * Math.Pow(Math.E, -20.0 / tdSubtransient) + (iTransient - iSteady) * Math.Pow(Math.E, -20.0 / tdTransient) + iSteady;
					dcPeakSum += FebMath.SQR2 * iSubtransient * Math.Pow(Math.E, -0.02 / tau);
					// Two-phase share 1/|Z'' + Z2| and single-phase share √3/|Z'' + Z2 + Z0|; x2
					// and x0 are fitted back to these after the loop.
					ikTwoPhaseSum += 1.0 / (zSubtransient + z2).Magnitude;
                    ikSinglePhaseSum += FebMath.SQR3 / (zSubtransient + z2 + z0).Magnitude;
					// Like i20msSum, but the transient part does not decay. Used in 141 to separate
					// T''.
					i20msUndecayedSum += (iSubtransient - iTransient) * Math.Pow(Math.E, -20.0 / tdSubtransient) + iTransient;
					// Only generators with a positive regulator end current add regulator data.
					// The end time is the latest one seen. For the start time, a stored value of 0
					// or less is overwritten by this generator's, and otherwise the smaller of the
					// two is kept.
					if (circuitGenerator.VoltageRegulatorEndCurrent > 0.0)
					{
						regulatorEndCurrentSum += circuitGenerator.VoltageRegulatorEndCurrent * circuitGenerator.In;
						regulatorEndTime = Math.Max(circuitGenerator.VoltageRegulatorEndTime, regulatorEndTime);
						if (regulatorStartTime > 0.0)
						{
							regulatorStartTime = Math.Min(circuitGenerator.VoltageRegulatorStartTime, regulatorStartTime);
						}
						else
						{
							regulatorStartTime = circuitGenerator.VoltageRegulatorStartTime;
						}
					}
				}
				num17 = i;
			}
			CircuitGenerator equivalentGenerator;
			if (equivalentNeeded)
			{
				// When the subtransient and transient sums differ by less than 1E-06 there is no
				// subtransient decay to fit; the ratio below would divide by zero or nearly zero,
				// so both time constants are set to 0.
				if (iSubtransientSum - iTransientSum < 1E-06)
				{
					tdSubtransient = 0.0;
					tdTransient = 0.0;
				}
				else
				{
					// Inverts I(t) = I' + (I'' - I')·e^(-t/T'') at t = 20 ms to T'' = -0.02 /
					// ln((I20 - I') / (I'' - I')). It only works while i20msUndecayedSum lies between iTransientSum and
					// iSubtransientSum.
					tdSubtransient = -0.02 / Math.Log((i20msUndecayedSum - iTransientSum) / (iSubtransientSum - iTransientSum));
					// With T'' known, the transient part left at 20 ms is I20 −
					// (I''−I')·e^(-0.02/T'') − I. Dividing that by (I'−I) and inverting the
					// exponential gives T' in seconds. Example: 1.81 remaining over I'−I = 2 gives
					// ln(0.905) = -0.1, so T' = 0.2 s.
					tdTransient = -0.02 / Math.Log((i20msSum - (iSubtransientSum - iTransientSum) * Math.Pow(Math.E, -0.02 / tdSubtransient) - iSteadySum) / (iTransientSum - iSteadySum));
				}
				// Recovers the DC time constant from the summed DC peak over √2·I''. Example: a
				// ratio of 0.5 gives τ = 0.02/0.693 = 0.0289 s.
				tau = -0.02 / Math.Log(dcPeakSum / (FebMath.SQR2 * iSubtransientSum));
				// From here omega holds R/X = 1/(ω·τ), no longer ω. Example: ω = 314.16 and τ =
				// 0.0318 s give R/X = 0.1.
				omega = 1.0 / (omega * tau);
				// |Z''| = 1/(√3·I''Σ) and |Z''| = X''·√(1 + (R/X)²) give X'', and R follows from
				// R/X. Example: I''Σ = 5 and R/X = 0.1 give X'' = 1/(8.660·1.005) = 0.1149 and R =
				// 0.0115.
				xSubtransient = 1.0 / (FebMath.SQR3 * iSubtransientSum * Math.Sqrt(1.0 + omega * omega));
				r = omega * xSubtransient;
				// X' and Xd reuse the same R and take X = √(|Z|² − R²) with |Z|² = 1/(3·I²). This
				// needs 1/(3·I²) ≥ R², or Math.Sqrt returns NaN.
				xTransient = Math.Sqrt(1.0 / (3.0 * iTransientSum * iTransientSum) - r * r);
				xd = Math.Sqrt(1.0 / (3.0 * iSteadySum * iSteadySum) - r * r);
				var quadA = 1.0;
				var quadB = 2.0 * xSubtransient;
				var quadC = 4.0 * r * r + xSubtransient * xSubtransient - 1.0 / (ikTwoPhaseSum * ikTwoPhaseSum);
				// Positive root of X2² + 2X''·X2 + (4R² + X''² - 1/ikTwoPhaseSum²) = 0. This gives
				// (X''+X2)² + (2R)² = (1/ikTwoPhaseSum)², so |Z1 + Z2| matches the summed two-phase
				// current.
				x2 = (-quadB + Math.Sqrt(quadB * quadB - 4.0 * quadA * quadC)) / (2.0 * quadA);
				quadB = 2.0 * (xSubtransient + x2);
				quadC = 9.0 * r * r + (xSubtransient + x2) * (xSubtransient + x2) - 3.0 / (ikSinglePhaseSum * ikSinglePhaseSum);
				// Same for the zero sequence: (X''+X2+X0)² + (3R)² = 3/ikSinglePhaseSum², so |Z1 + Z2 + Z0|
				// matches the summed single-phase current.
				x0 = (-quadB + Math.Sqrt(quadB * quadB - 4.0 * quadA * quadC)) / (2.0 * quadA);
				// Per-unit values so far are on the system base at unit voltage. Multiplying by
				// the start board's Un²/Sbase gives impedances at that board's voltage.
				baseFactor = m_Plant.StartDistributionBoard.Un * m_Plant.StartDistributionBoard.Un / FebMath.Sbase;
				xSubtransient = xSubtransient * baseFactor;
				xTransient = xTransient * baseFactor;
				xd = xd * baseFactor;
				x2 = x2 * baseFactor;
				x0 = x0 * baseFactor;
				r = r * baseFactor;
				// The equivalent sits at the start distribution board's node and voltage, whatever
				// nodes the counted generators are on.
				equivalentGenerator = new CircuitGenerator();
				equivalentGenerator.NodeNo = m_Plant.StartDistributionBoard.NodeNo;
				equivalentGenerator.Un = m_Plant.StartDistributionBoard.Un;
				// The rated power comes from the largest of the three reactances, so no reactance
				// exceeds the base the generator is built on. Sn is in kVA.
				equivalentGenerator.Sn = equivalentGenerator.Un * equivalentGenerator.Un / Math.Max(xd, Math.Max(xTransient, xSubtransient)) / 1000;
				// Impedances go back to per-unit of the equivalent's own Zbase, which is read
				// after Un and Sn are assigned.
				equivalentGenerator.Ra = r / equivalentGenerator.Zbase.Magnitude;
				equivalentGenerator.XdSubTransient = xSubtransient / equivalentGenerator.Zbase.Magnitude;
				equivalentGenerator.XdTransient = xTransient / equivalentGenerator.Zbase.Magnitude;
				equivalentGenerator.Xd = xd / equivalentGenerator.Zbase.Magnitude;
				equivalentGenerator.X2 = x2 / equivalentGenerator.Zbase.Magnitude;
				equivalentGenerator.X0 = x0 / equivalentGenerator.Zbase.Magnitude;
				// Fitted time constants are in seconds and are stored in milliseconds, as the
				// generators in the loop use them. With nearly equal I'' and I' sums, both stay 0.
				equivalentGenerator.TdSubTransient = 1000.0 * tdSubtransient;
				equivalentGenerator.TdTransient = 1000.0 * tdTransient;
				equivalentGenerator.VoltageRegulatorStartTime = regulatorStartTime;
				equivalentGenerator.VoltageRegulatorEndTime = regulatorEndTime;
				// The regulator sum was built as end current × In per generator, so dividing by
				// the equivalent's In gives the same relative form.
				equivalentGenerator.VoltageRegulatorEndCurrent = regulatorEndCurrentSum / equivalentGenerator.In;
			}
			else
			{
				// Fewer than two sources were counted: this is the single counted generator, or
				// null.
				equivalentGenerator = circuitGenerator;
			}
			return equivalentGenerator;
		}

        /// <summary>
        /// Switches the Max matrices between the full network and a split one, and sets the
        /// upstream and downstream equivalent generators. With makeComplete false, downstream
        /// generator shunts are removed with sign −1. With an active distributor, the matrices then
        /// end with the downstream generators in and all others out. With makeComplete true, the
        /// saved board rows are restored and what the false call took out is put back: downstream
        /// generators when there is no active distributor, the other generators when there is one.
        /// </summary>
        public void ModifyMaxMatricesForDownstreamGenerators(CircuitDistributor activeDistributor, bool makeComplete)
        {
            // A generator supply network with one generator needs no matrix change. That generator
            // is the downstream source only with no active distributor and makeComplete false, and
            // the upstream source otherwise. Reading m_NetworkGenerators[0] needs a nonempty list.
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
                // Saves board rows 0, 3, 6 and 9 per state for the makeComplete call, then
                // subtracts the active distributor's current diagonal entry of the matching Max
                // matrix. After the shunts change, the new diagonals are added back, so each row
                // moves by the change the generators cause at that node. Example: board 0.30,
                // diagonal 0.10 before and 0.14 after give 0.30 − 0.10 + 0.14 = 0.34.
                for (i = 0; i < m_NoOfStates; i++)
                {
                    m_ZposActiveDbMax[i] = m_DistributionBoardImp[0, i];
                    m_ZnegActiveDbMax[i] = m_DistributionBoardImp[3, i];
                    m_Z0NActiveDbMax[i] = m_DistributionBoardImp[6, i];
                    m_Z0PEActiveDbMax[i] = m_DistributionBoardImp[9, i];
                    // Taken from the field m_ActiveDistributor, not from the parameter, which may
                    // be null here.
                    var activeDistributorNodeNo = m_ActiveDistributor.NodeNo;
                    // States 0 to 3 use the subtransient, transient, stationary and regulator
                    // matrices; states from 4 up are saved but left unchanged.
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
            Complex sign;
            if (makeComplete)
            {
                // Puts back the rows saved by the makeComplete false call; in this path no
                // diagonal is subtracted or added afterwards.
                for (i = 0; i < m_NoOfStates; i++)
                {
                    m_DistributionBoardImp[0, i] = m_ZposActiveDbMax[i];
                    m_DistributionBoardImp[3, i] = m_ZnegActiveDbMax[i];
                    m_DistributionBoardImp[6, i] = m_Z0NActiveDbMax[i];
                    m_DistributionBoardImp[9, i] = m_Z0PEActiveDbMax[i];
                }
                // +1 makes the shunt calls below add generators, pairing with the −1 of the
                // makeComplete false call that removed them.
                sign = new Complex(1.0, 0.0);
                // AddRemoveNode0 is called with true here and with false near the end of the
                // makeComplete false path, in both cases only with an active distributor outside a
                // generator supply network.
                if (activeDistributor != null && !(m_Plant.NetworkDefinition is GeneratorSupplyNetwork))
                {
                    AddRemoveNode0(true, true);
                }
            }
            else
            {
                sign = new Complex(-1.0, 0.0);
            }
            var zPosSubtransient = default(Complex);
            var zPosTransient = default(Complex);
            var zPosStationary = default(Complex);
            var zPosRegulator = default(Complex);
            var zNegSubtransient = default(Complex);
            var z0PESubtransient = default(Complex);
            var z0NSubtransient = default(Complex);
            foreach (var circuitGenerator in m_NetworkGenerators)
            {
                var nodeNo = circuitGenerator.NodeNo;
                var dbConnectedTo = circuitGenerator.DbConnectedTo;
                bool modifyGenerator;
                // Which generators change: with makeComplete false, the downstream ones; with
                // makeComplete true and no active distributor, the downstream ones; with
                // makeComplete true and an active distributor, all the others. With the sign, this
                // reverses what the false call and the Sub steps changed.
                if (IsGeneratorNodeNoInDownstreamSet(nodeNo))
                {
                    modifyGenerator = (!makeComplete || activeDistributor == null);
                }
                else
                {
                    modifyGenerator = (makeComplete && activeDistributor != null);
                }
                if (modifyGenerator)
                {
                    zPosSubtransient = Complex.Multiply(sign, circuitGenerator.ZposSubtransient);
                    zPosTransient = Complex.Multiply(sign, circuitGenerator.ZposTransient);
                    zPosStationary = Complex.Multiply(sign, circuitGenerator.ZposStationary);
                    zPosRegulator = Complex.Multiply(sign, circuitGenerator.ZposRegulator);
                    zNegSubtransient = Complex.Multiply(sign, circuitGenerator.ZnegSubtransient);
                    z0NSubtransient = Complex.Multiply(sign, circuitGenerator.Z0NSubtransient);
                    z0PESubtransient = Complex.Multiply(sign, circuitGenerator.Z0PESubtransient);
                    // N is included unless the generator's board is IT, or TT with three line
                    // conductors only; PE only when the board is neither IT nor TT. Example: TN
                    // gives both, TT with a neutral gives N only, and IT gives neither.
                    var includeN = !EarthingArrangement.IsIT(dbConnectedTo.EarthingArrangement) && (!EarthingArrangement.IsTT(dbConnectedTo.EarthingArrangement) || !LiveConductorArrangement.Is3LineOnly(dbConnectedTo.LiveConductorArrangement));
                    var includePE = !EarthingArrangement.IsIT(dbConnectedTo.EarthingArrangement) && !EarthingArrangement.IsTT(dbConnectedTo.EarthingArrangement);
                    // Base impedance Ubase²/Sbase at the generator's node, passed along with each
                    // generator impedance.
                    var zBase = new Complex(m_UbaseNodes[nodeNo] * m_UbaseNodes[nodeNo] / FebMath.Sbase, 0.0);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMax, nodeNo, zPosSubtransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMax, nodeNo, zPosTransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMax, nodeNo, zPosStationary, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMax, nodeNo, zPosRegulator, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMax, nodeNo, zNegSubtransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax, nodeNo, z0NSubtransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax, nodeNo, zPosTransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax, nodeNo, zPosStationary, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax, nodeNo, zPosRegulator, zBase, true, includeN, includePE);
                    // When the start board's earthing arrangement is an impedance network, the PE
                    // zero-sequence matrices take the generator through
                    // EstablishImpedanceMatrixAddLoop instead of as a shunt.
                    if (EarthingArrangement.IsImpNet(m_Plant.StartDistributionBoard.EarthingArrangement))
                    {
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax, 1, nodeNo, z0PESubtransient, zBase, includeN, includePE, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax, 1, nodeNo, zPosTransient, zBase, includeN, includePE, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax, 1, nodeNo, zPosStationary, zBase, includeN, includePE, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax, 1, nodeNo, zPosRegulator, zBase, includeN, includePE, 1.0);
                    }
                    else
                    {
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax, nodeNo, z0PESubtransient, zBase, true, includeN, includePE);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax, nodeNo, zPosTransient, zBase, true, includeN, includePE);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax, nodeNo, zPosStationary, zBase, true, includeN, includePE);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax, nodeNo, zPosRegulator, zBase, true, includeN, includePE);
                    }
                }
            }
            if (makeComplete)
            {
                // Full network: the upstream equivalent counts the main supply and every
                // generator; the downstream fields keep their values.
                m_GenUpstreamMaxMulti = EstablishEquivalentGenerator(true, true);
                m_GenUpstreamMax = m_GenUpstreamMaxMulti;
                if (activeDistributor != null)
                {
                    // Copies the diagonal entries at the active distributor's node from each Max
                    // matrix into the distributor, now for the full network.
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
                // Split network: upstream uses the main supply and the generators outside the
                // downstream set; downstream uses only the downstream set and never the main
                // supply.
                m_GenUpstreamMaxMulti = EstablishEquivalentGenerator(true, false);
                m_GenUpstreamMax = m_GenUpstreamMaxMulti;
                // More than one downstream node needs an equivalent. With exactly one, the first
                // generator on that node is taken and m_GenDownstreamMaxMulti keeps its value.
                // Reading m_NodeNoDownstreamGenerators[0] needs a nonempty list, and when no
                // generator matches, m_GenDownstreamMax keeps its old value.
                if (m_NodeNoDownstreamGenerators.Count > 1)
                {
                    m_GenDownstreamMaxMulti = EstablishEquivalentGenerator(false, false);
                    m_GenDownstreamMax = m_GenDownstreamMaxMulti;
                }
                else
                {
                    foreach (var circuitGenerator in m_NetworkGenerators)
                    {
                        if (circuitGenerator.NodeNo == m_NodeNoDownstreamGenerators[0])
                        {
                            m_GenDownstreamMax = circuitGenerator;
                            break;
                        }
                    }
                }
                // Adds the new diagonals back to the board rows that the old diagonals were
                // subtracted from at the start, again at m_ActiveDistributor's node.
                i = m_ActiveDistributor.NodeNo;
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
                    // Downstream generators, removed above, are added back and all others are
                    // taken out, leaving only the downstream side in the matrices.
                    ModifyMaxMatricesForDownstreamGeneratorsSub(true);
                    ModifyMaxMatricesForDownstreamGeneratorsSub(false);
                    if (!(m_Plant.NetworkDefinition is GeneratorSupplyNetwork))
                    {
                        AddRemoveNode0(false, true);
                    }
                    // The distributor gets the diagonals of the split matrices, with downstream
                    // generators in and the others out.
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
        /// With addGenerators true, adds the shunts of every generator in the downstream set; with
        /// false, removes every generator outside that set. Each call touches one side only, using
        /// the same N, PE and base-impedance rules as the main method's loop, with the impedances
        /// multiplied by sign.
        /// </summary>
        public void ModifyMaxMatricesForDownstreamGeneratorsSub(bool addGenerators)
        {
            Complex sign;
            if (addGenerators)
            {
                sign = new Complex(1.0, 0.0);
            }
            else
            {
                sign = new Complex(-1.0, 0.0);
            }
            foreach (var circuitGenerator in m_NetworkGenerators)
            {
                bool modifyGenerator;
                // addGenerators picks the side as well as the sign: true acts on downstream
                // generators with +1, false acts on the others with −1.
                if (IsGeneratorNodeNoInDownstreamSet(circuitGenerator.NodeNo))
                {
                    modifyGenerator = addGenerators;
                }
                else
                {
                    modifyGenerator = !addGenerators;
                }
                if (modifyGenerator)
                {
                    var includeN = !EarthingArrangement.IsIT(circuitGenerator.DbConnectedTo.EarthingArrangement) && (!EarthingArrangement.IsTT(circuitGenerator.DbConnectedTo.EarthingArrangement) || !LiveConductorArrangement.Is3LineOnly(circuitGenerator.DbConnectedTo.LiveConductorArrangement));
                    var includePE = !EarthingArrangement.IsIT(circuitGenerator.DbConnectedTo.EarthingArrangement) && !EarthingArrangement.IsTT(circuitGenerator.DbConnectedTo.EarthingArrangement);
                    var zBase = new Complex(m_UbaseNodes[circuitGenerator.NodeNo] * m_UbaseNodes[circuitGenerator.NodeNo] / FebMath.Sbase, 0.0);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosSubtransientMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposSubtransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosTransientMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposTransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosStationaryMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposStationary, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PosRegulatorMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposRegulator, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.NegSubtransientMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZnegSubtransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0SubtransientMax, circuitGenerator.NodeNo, sign * circuitGenerator.Z0NSubtransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0TransientMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposTransient, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0StationaryMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposStationary, zBase, true, includeN, includePE);
                    EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.N0RegulatorMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposRegulator, zBase, true, includeN, includePE);
                    // As in the main method, an impedance-network start board sends the PE
                    // zero-sequence matrices through EstablishImpedanceMatrixAddLoop instead of as
                    // a shunt.
                    if (EarthingArrangement.IsImpNet(m_Plant.StartDistributionBoard.EarthingArrangement))
                    {
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0SubtransientMax, 1, circuitGenerator.NodeNo, sign * circuitGenerator.Z0PESubtransient, zBase, includeN, includePE, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0TransientMax, 1, circuitGenerator.NodeNo, sign * circuitGenerator.ZposTransient, zBase, includeN, includePE, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0StationaryMax, 1, circuitGenerator.NodeNo, sign * circuitGenerator.ZposStationary, zBase, includeN, includePE, 1.0);
                        EstablishImpedanceMatrixAddLoop(ImpedanceMatricEnum.PE0RegulatorMax, 1, circuitGenerator.NodeNo, sign * circuitGenerator.ZposRegulator, zBase, includeN, includePE, 1.0);
                    }
                    else
                    {
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0SubtransientMax, circuitGenerator.NodeNo, sign * circuitGenerator.Z0PESubtransient, zBase, true, includeN, includePE);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0TransientMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposTransient, zBase, true, includeN, includePE);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0StationaryMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposStationary, zBase, true, includeN, includePE);
                        EstablishImpedanceMatrixAddShunt(ImpedanceMatricEnum.PE0RegulatorMax, circuitGenerator.NodeNo, sign * circuitGenerator.ZposRegulator, zBase, true, includeN, includePE);
                    }
                }
            }
        }
    }
}
