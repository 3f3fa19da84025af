using FebUtil.Entities;

namespace SelteVel
{
    /// <summary>
    /// Calculations for Finland for the SFS 144:2000 design basis. Its methods FI_A1 to FI_G are
    /// the reference methods of IEC 60364-5-52, whose tables NEK400 holds and reads for the FI_
    /// methods, so the values are taken from there.
    /// </summary>
    public static class SFS144_2000
    {
        // Reference installation methods.
        internal static readonly string[] m_strReferenceInstallationMethods = { "A1", "A2", "B1", "B2", "C", "D1",
            "D2", "E", "F", "G", "S" };

        /// <summary>
        /// Returns the installation method text for the circuit laying configuration.
        /// </summary>
        public static string GetParallelCircuitText(CircuitLayingConfiguration circuitLaying)
        {
            return "";
        }

        /// <summary>
        /// Returns the method text for the circuit laying configuration.
        /// </summary>
        public static string GetLayingMethodText2(CircuitLayingConfiguration circuitLaying, bool bComplete)
        {
            return "";
        }

        /// <summary>
        /// Returns the correction factor for grouping of current carrying conductors.
        /// </summary>
        public static double GetGroupingCorrectionFactor(CircuitLayingConfiguration circuitLaying,
            CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            return NEK400.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
        }

        /// <summary>
        /// Returns the correction factors for ambient temperatures, including insulation surroundings.
        /// </summary>
        public static double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying,
            CableLayingConfiguration cableLaying)
        {
            return NEK400.GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
        }

        /// <summary>
        /// Get Iz values. The result is placed in the crossSectionalAreasAndIz object.
        /// </summary>
        public static void FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying,
            LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying,
            out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            NEK400.FindIz(circuitLaying, cableLaying, loadLaying, protectiveDeviceLaying,
                out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
        }
    }
}
