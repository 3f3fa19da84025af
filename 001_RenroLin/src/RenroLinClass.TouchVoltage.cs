using System;
using System.Numerics;
using MelmeVik;
using SelteVel;
using FebUtil.Entities;

namespace RenroLin
{
    public partial class RenroLinClass
    {
        /// <summary>
        /// The cable that ends at the terminator: the UPS output cable in a UPS circuit, otherwise
        /// the secondary cable behind a transformer, otherwise the primary cable.
        /// </summary>
        private CircuitCableEnum TerminalCable()
        {
            if (m_ActiveCircuit.UpsInCircuit != null)
            {
                if (m_BrgCables[CircuitCableEnum.UpsOutputSecondary].IsExisting)
                    return CircuitCableEnum.UpsOutputSecondary;
                return CircuitCableEnum.UpsOutputPrimary;
            }
            if (m_BrgCables[CircuitCableEnum.Secondary].IsExisting || m_ActiveCircuit.TransformerInCircuit != null)
                return CircuitCableEnum.Secondary;
            return CircuitCableEnum.Primary;
        }

        /// <summary>
        /// A touch voltage check applies when an earth fault at the terminator drives a current
        /// through a protective conductor (rows 11, or 15 for fuses, of the terminal cable). DC
        /// systems, and IT or TT systems without such a loop, need none.
        /// </summary>
        public bool CalculateTouchVoltageNeeded(bool fuse = false)
        {
            if (m_ActiveCircuit == null || m_ActiveDistributor == null)
                return false;
            if (EarthingArrangement.IsDC(m_ActiveDistributor.EarthingArrangement))
                return false;
            CircuitCableEnum cable = TerminalCable();
            return m_BrgCables[cable].IkCable[cable][fuse ? 15 : 11, 0].Magnitude > 0;
        }

        /// <summary>
        /// Expected touch voltage in V at the terminator: the minimum earth fault current (kA,
        /// row 11, or 15 for fuses) times the protective conductor impedance between the fault and
        /// the nearest equipotential bonding upstream, or the source without one (per unit, which
        /// Zbase turns into mΩ). A transformer in the circuit starts a new protective conductor
        /// path. Stored in m_ExpectedTouchVoltage.
        /// </summary>
        public double CalculateTouchVoltage(bool fuse = false)
        {
            m_ExpectedTouchVoltage = 0;
            if (!CalculateTouchVoltageNeeded(fuse))
                return m_ExpectedTouchVoltage;

            CircuitCableEnum cable = TerminalCable();
            Complex ief = m_BrgCables[cable].IkCable[cable][fuse ? 15 : 11, 0];
            Complex zpe = m_BrgCables[cable].IsExisting ? m_BrgCables[cable].Length * m_BrgCables[cable].CableImpedances[fuse ? 21 : 20] : Complex.Zero;
            if (cable == CircuitCableEnum.Primary)
            {
                int row = m_EquipotentialBondingExistUpstream ? (fuse ? 28 : 27) : (fuse ? 24 : 23);
                zpe += m_DistributionBoardImp[row, 0];
            }
            m_ExpectedTouchVoltage = (ief * zpe).Magnitude * m_BrgCables[cable].Zbase;
            return m_ExpectedTouchVoltage;
        }

        /// <summary>
        /// TN and impedance earthed systems need a protective conductor all the way to the
        /// terminator; IT and TT systems need equipotential bonding or an earth electrode at the
        /// terminator or upstream of it.
        /// </summary>
        public bool IsEarthingAndEquipotentialBondingOK()
        {
            EarthingArrangementEnum earthing = m_ActiveDistributor.EarthingArrangement;
            if (EarthingArrangement.IsDC(earthing))
                return true;
            if (EarthingArrangement.IsTN(earthing) || EarthingArrangement.IsImpNet(earthing))
                return m_PEConductorAvailableUpstream && m_BrgCables[TerminalCable()].PEConductorAvailable;
            return m_EquipotentialBondingExistUpstream || m_EarthElectrodeExistUpstream ||
                   m_ActiveTerminator.EquipotentialBonding || m_ActiveTerminator.EarthElectrode != EarthElectrodeEnum.NoElectrode;
        }

        /// <summary>
        /// True when the fault currents are calculated and the expected touch voltage stays within
        /// the limit of the circuit, 25 V when a reduced limit is asked for, otherwise 50 V.
        /// </summary>
        public bool IsTouchVoltageCalculationOK()
        {
            if (!m_FaultCurrentsCalculated)
                return false;
            double voltageLimit = m_ActiveCircuit.ReducedTouchVoltageLimit ? 25 : 50;
            return CalculateTouchVoltage(false) <= voltageLimit;
        }

        /// <summary>
        /// Finds Iz for the cable at circuitCable from its laying data and load. With
        /// withOverloadDevice the rated current and the I2/In ratio of the circuit's overload
        /// device go with it, for the standards whose tables depend on the device.
        /// </summary>
        public void CircuitCableIz(CircuitCableEnum circuitCable, bool withOverloadDevice)
        {
            ProtectiveDeviceLayingConfiguration protectiveDeviceLaying = new ProtectiveDeviceLayingConfiguration();
            if (withOverloadDevice && m_BrgProtectiveDevices[m_BrgPdOverloadEnum].IsExisting)
            {
                CircuitProtectiveDevice cpd = m_BrgProtectiveDevices[m_BrgPdOverloadEnum].ProtectiveDeviceInCircuit;
                protectiveDeviceLaying.RatedCurrent = cpd.ThermalSetValueInAmp;
                protectiveDeviceLaying.RatioI2In = cpd.ProtectiveDeviceUsed.ThermalTestValueMax;
            }
            m_BrgCables[circuitCable].FindIz(protectiveDeviceLaying);
        }

        /// <summary>
        /// Longest length in m of the cable for which the minimum fault current at its end, for
        /// faultCode, still reaches the current that trips the device in time: the upper
        /// instantaneous (I5) or short-time pickup of a breaker, or the fuse current for 5 s (for
        /// earth faults the touch voltage time limit). Codes of 100 and up are rows of the
        /// device-in-each-conductor tables. 999999 when no such fault current exists, 0 when no
        /// length will do.
        /// </summary>
        public double GetCableLengthI5MaxImin(CircuitProtectiveDeviceEnum activeProtectiveDeviceFunction, CircuitCableEnum activeCableFunction, int faultCode, bool ups)
        {
            CircuitProtectiveDevice cpd = m_BrgProtectiveDevices[activeProtectiveDeviceFunction].ProtectiveDeviceInCircuit;
            BrgCircuitCable brgCable = faultCode >= 100 ? m_BrgCables[CircuitCableEnum.Primary] : m_BrgCables[activeCableFunction];
            double length = brgCable.Length;
            if (cpd == null || cpd.ProtectiveDeviceUsed == null || length <= 0)
                return 0.0;

            Complex ik, zLoop;
            if (faultCode >= 100)
            {
                int row = faultCode - 100;
                ik = ups ? m_IkProtectiveDevicedEachCableUps[row, 0] : m_IkProtectiveDevicedEachCable[row, 0];
                zLoop = ups ? m_ZimpProtectiveDevicedEachCableUps[row, 0] : m_ZimpProtectiveDevicedEachCable[row, 0];
            }
            else
            {
                ik = ups ? brgCable.IkCableUps[activeCableFunction][faultCode, 0] : brgCable.IkCable[activeCableFunction][faultCode, 0];
                zLoop = ups ? brgCable.ZimpFaultCurrentsUps[faultCode, 0] : brgCable.ZimpFaultCurrents[faultCode, 0];
            }
            if (ik.Magnitude <= 0 || zLoop.Magnitude <= 0)
                return 999999;

            // Current (A) at which the device trips within the time required.
            bool earthFault = faultCode >= 100 ? (faultCode - 100) % 4 == 3 : faultCode == 11;
            double trippingCurrent;
            if (TrippingClass.IsFuse(cpd.ProtectiveDeviceUsed.TrippingClass))
            {
                double time = 5.0;
                if (earthFault)
                {
                    double timeLimit = CalculateTouchVoltageTrippingTimeLimit(true);
                    if (timeLimit > 0 && timeLimit < 99999)
                        time = timeLimit;
                }
                trippingCurrent = cpd.TrippingCurrentUpper(time);
            }
            else if (cpd.IFunctionApplied)
                trippingCurrent = cpd.InstantaneousSetValueAtUpperInAmp;
            else if (cpd.SFunctionApplied)
                trippingCurrent = cpd.ShortTimeLimitValueAtUpperInAmp;
            else
                trippingCurrent = cpd.TrippingCurrentUpper(5.0);
            if (trippingCurrent <= 0)
                return 999999;

            // The loop impedance grows linearly with the length: Z(L) = Z + (L - length) * w. The
            // current stays at or above the tripping current while |Z(L)| <= |Z| * Ik / Itrip.
            Complex w = MinFaultLoopImpedancePerMetre(activeCableFunction, faultCode);
            double zLimit = zLoop.Magnitude * 1000.0 * ik.Magnitude / trippingCurrent;
            double a = w.Magnitude * w.Magnitude;
            if (a <= 0)
                return zLoop.Magnitude <= zLimit ? 999999 : 0.0;
            double b = 2 * (zLoop.Real * w.Real + zLoop.Imaginary * w.Imaginary);
            double c = zLoop.Magnitude * zLoop.Magnitude - zLimit * zLimit;
            double g = b * b - 4 * a * c;
            if (g < 0)
                return 0.0;
            double maxLength = length + (Math.Sqrt(g) - b) / (2 * a);
            return maxLength > 0 ? Math.Round(maxLength, 1) : 0.0;
        }

        /// <summary>
        /// Change per metre of circuit cable of the minimum fault loop impedance (per unit) that
        /// CalculateFaultCurrentsForCable or, for codes of 100 and up,
        /// CalculateFaultCurrentsForProtectiveDeviceInEachConductor builds for faultCode.
        /// </summary>
        private Complex MinFaultLoopImpedancePerMetre(CircuitCableEnum circuitCable, int faultCode)
        {
            Complex k = IkMinFactor;
            BrgCircuitCable cable = m_BrgCables[faultCode >= 100 ? CircuitCableEnum.Primary : circuitCable];
            Complex[] z = cable.CableImpedances;
            int n = cable.CableInCircuit == null ? 1 : cable.CableInCircuit.NoOfParallelFeeders;
            // The circuit's own cable enters the minimum loops with this share of its length
            // (SumUpImpedancesForCable, AddImpedanceForCable).
            double share = 1.0;
            if (n > 2 && !m_CalulatingForNetTransformer)
                share = n * n / (4.0 * (n - 1));
            if (m_ActiveTerminator is CircuitRingLoad && cable == m_BrgCables[CircuitCableEnum.Primary])
                share *= 0.25;

            if (faultCode >= 100)
            {
                int row = faultCode - 100;
                // Rows 4-7 run over one cable (factor n), rows 8-11 over all of them (n²/(n-1))
                // and rows 12-15 over the others with one out of service ((n-1) * n²/(n-1)).
                double lengthFactor = row < 8 ? n : (row < 12 ? (double)n * n / (n - 1) : (double)n * n);
                bool it = EarthingArrangement.IsIT(m_ActiveDistributor.EarthingArrangement);
                switch (row % 4)
                {
                    case 0:
                        return k * lengthFactor * z[2];
                    case 1:
                        if (LiveConductorArrangement.Is3Line(m_ActiveTerminator.LiveConductorArrangement))
                            return row == 5 ? 2 * k * n * share * z[2] : 2 * k * lengthFactor * z[2];
                        return row == 5 ? k * n * (2 * z[2] + z[11]) : k * lengthFactor * z[11];
                    case 2:
                        return k * lengthFactor * (2 * z[2] + z[5] + 3 * z[14]);
                    default:
                        if (row > 7 && !m_ActiveCircuit.PEbrokenInParallelConductorsForEarthFault)
                            return k * (it ? 2 : 3) * m_EarthFaultImpedancPEUnbroken;
                        if (it)
                            return k * (row > 7 ? 2 : 1) * lengthFactor * z[19];
                        return k * lengthFactor * (2 * z[23] + z[8] + 3 * z[17]);
                }
            }

            switch (faultCode)
            {
                case 2:
                    return k * share * z[1];
                case 5:
                    if (LiveConductorArrangement.Is3Line(cable.LiveConductorArrangement))
                        return k * share * 2 * z[1];
                    return k * share * (2 * z[1] + z[10]);
                case 8:
                    return k * share * (2 * z[1] + z[4] + 3 * z[13]);
                default:
                    if (EarthingArrangement.IsIT(cable.EarthingArrangement))
                        return k * share * 2 * z[18];
                    return k * share * (2 * z[1] + z[7] + 3 * z[16]);
            }
        }
    }
}
