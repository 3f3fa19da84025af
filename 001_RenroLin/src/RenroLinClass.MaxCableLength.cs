/*
 * Computes how long a circuit cable can be before the voltage at its end falls to the plant's
 * voltage-drop warning level. It compares the voltage at the start of the cable with the per-metre
 * drop of the cable and solves a quadratic for the length. Normal and UPS feeds, and whether a
 * transformer lies between the primary and secondary cable, decide which voltage counts as the
 * starting point.
 */
using SelteVel;
using MelmeVik;
using FebUtil.Entities;
using System;
using FebUtil.Operations;
using System.Numerics;

namespace RenroLin{
	public partial class RenroLinClass {
		/// <summary>
		/// Thirteen maximum slots (indices 0 to 12) followed by the same thirteen as minimum slots
		/// (13 to 25).
		/// </summary>
		internal enum ImpedanceMatricEnum {
			PosSubtransientMax,
			PosTransientMax,
			PosStationaryMax,
			PosRegulatorMax,
			NegSubtransientMax,
			N0SubtransientMax,
			N0TransientMax,
			N0StationaryMax,
			N0RegulatorMax,
			PE0SubtransientMax,
			PE0TransientMax,
			PE0StationaryMax,
			PE0RegulatorMax,
			PosSubtransientMin,
			PosTransientMin,
			PosStationaryMin,
			PosRegulatorMin,
			NegSubtransientMin,
			N0SubtransientMin,
			N0TransientMin,
			N0StationaryMin,
			N0RegulatorMin,
			PE0SubtransientMin,
			PE0TransientMin,
			PE0StationaryMin,
			PE0RegulatorMin
		}


		public enum MaxEarthFaultTrippingTimeEnum {
			Default,
			DistributionCircuit,
			NormalCircuit,
			ReducedTouchVoltage
		}


		public double VoltageDropMaxCableLength(CircuitCableEnum circuitCableFunction){
			// Voltage drops are calculated on demand, since the method reads their results
			// throughout.
			if (!m_VoltageDropsCalculated)
				CalculateVoltageDropTotal();
			double reference_VD;
            if (m_ActiveTerminator is CircuitDistributor)
				reference_VD = m_Plant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor;
			else
				reference_VD = m_Plant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal;

			// Returns 0 when the distributor is already at or past the warning level, or when the
			// cable has no positive drop to scale by length.
			if (m_VoltageDropRelativeDistributor >= reference_VD || m_BrgCables[ circuitCableFunction].VoltageDropRelative <= 0.0) {
				return 0.0;
			}
			else {
				CircuitCableEnum circuitCablePrimary;
				CircuitCableEnum circuitCableSecondary;
                bool crossesUpsOutputTransformer = false;
                CircuitTransformerEnum crossedTransformer;
                Complex[] VoltageDropAtDistributor;
				// With a UPS, the starting voltage comes from the UPS transformer secondary-side
				// vectors at the UPS primary cable's base voltage.
				if (m_ActiveCircuit.UpsInCircuit != null) {
					circuitCablePrimary = CircuitCableEnum.UpsOutputPrimary;
					circuitCableSecondary = CircuitCableEnum.UpsOutputSecondary;
                    crossesUpsOutputTransformer = m_BrgTransformers[CircuitTransformerEnum.UpsOutput].IsExisting;
                    crossedTransformer = CircuitTransformerEnum.UpsOutput;
                    Complex[] VoltageVectorsUpsTransformerSecondary = VoltageVectors(m_Plant, m_BrgCables[circuitCablePrimary].Ubase);
                    VoltageDropAtDistributor = new Complex[]{
						VoltageVectorsUpsTransformerSecondary[m_LiveConductorNoVoltageDropA] - VoltageVectorsUpsTransformerSecondary[m_LiveConductorNoVoltageDropB]
					};
				}
				else {
					circuitCablePrimary = CircuitCableEnum.Primary;
					circuitCableSecondary = CircuitCableEnum.Secondary;
                    crossesUpsOutputTransformer = m_BrgTransformers[CircuitTransformerEnum.Normal].IsExisting;
                    crossedTransformer = CircuitTransformerEnum.Normal;
                    Complex[] VoltageDropInBts = new Complex[4];
					// For busbar trunking, the drop inside the trunking up to the tap-off is
					// subtracted from the distributor voltage.
					if (m_ActiveDistributor is CircuitBusbarTrunking) {
						VoltageDropInBts = CalculateVoltageDropInBts(m_ActiveDistributor as CircuitBusbarTrunking, m_TapOffCircuitsInActiveBts, m_TapOffDistancesInActiveBts, m_TapOffPositionInActiveBts, m_BrgBts[BrgBtsEnum.BtsInDistributor].BtsImpedances[22], m_BrgCables[CircuitCableEnum.Primary].Ibase, !m_Plant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents);
					}
					VoltageDropAtDistributor = new Complex[]{
						m_VoltageVectorsAtDistributor[m_LiveConductorNoVoltageDropA] - m_VoltageVectorsAtDistributor[m_LiveConductorNoVoltageDropB]
						- (VoltageDropInBts[m_LiveConductorNoVoltageDropA] - VoltageDropInBts[m_LiveConductorNoVoltageDropB])
					};
				}
                double  vb;
                Complex dv;
                if (crossesUpsOutputTransformer) {
                    // vb is the lowest allowed voltage, the reference voltage reduced by
                    // reference_VD percent.
                    vb = m_BrgCables[circuitCableSecondary].VoltageReferenceVoltageDrop * (1 - reference_VD / 100);
					if (circuitCableFunction == circuitCableSecondary)
						dv = m_BrgTransformers[crossedTransformer].VoltageSecondarySideVectors[m_LiveConductorNoVoltageDropA] - m_BrgTransformers[crossedTransformer].VoltageSecondarySideVectors[m_LiveConductorNoVoltageDropB];
					else if (circuitCableFunction == circuitCablePrimary) {
						// The primary cable's start voltage is the distributor voltage scaled by
						// the transformer ratio, minus the transformer primary-side drop and the
						// secondary cable's drop.
						dv = VoltageDropAtDistributor[0] * m_BrgTransformers[crossedTransformer].TransformerInCircuit.TransformerRatio() - (m_BrgTransformers[crossedTransformer].VoltageDropPrimarySideVectors[m_LiveConductorNoVoltageDropA] - m_BrgTransformers[crossedTransformer].VoltageDropPrimarySideVectors[m_LiveConductorNoVoltageDropB]) - (m_BrgCables[circuitCableSecondary].VoltageDropVectors[m_LiveConductorNoVoltageDropA] - m_BrgCables[circuitCableSecondary].VoltageDropVectors[m_LiveConductorNoVoltageDropB]);
					}
					else {
						return 0.0;
					}
				}
				else {
					vb = m_BrgCables[circuitCablePrimary].VoltageReferenceVoltageDrop * (1 - reference_VD / 100);
					dv = VoltageDropAtDistributor[0];
				}

				if (m_ActiveTerminator.LiveConductorArrangement.Is3LineOnly())
					vb *= FebMath.SQR3;
				// Drop per unit length between conductors A and B of the cable being sized.
				Complex vdr = (m_BrgCables[circuitCableFunction].VoltageDropVectors[m_LiveConductorNoVoltageDropA] - m_BrgCables[circuitCableFunction].VoltageDropVectors[m_LiveConductorNoVoltageDropB]) / m_BrgCables[circuitCableFunction].Length;

				// Solves |dv − L·vdr| = vb for L: d·L² + e·L + f = 0. Example: dv = 230, vdr =
				// 0.1, 4 % gives vb = 220.8, so d = 0.01, e = −46, f = 4147.36 and g = 1950.11.
				double d = Math.Pow(vdr.Magnitude, 2);
				double e = -2 * (dv.Real * vdr.Real + dv.Imaginary * vdr.Imaginary);
				double f = Math.Pow(dv.Real, 2) + Math.Pow(dv.Imaginary, 2) - Math.Pow(vb, 2);

				double g = (e * e - 4 * d * f);
				if (g <= 0.0 || d <= 0.0)
					return 0.0;
				else
					return Math.Round((-Math.Sqrt(g) - e) / (2 * d), 1);
			}
		}

	}


}
