using FebUtil.Entities;

namespace SelteVel
{
    /// <summary>
    /// Calculations for Finland for the SFS 600:2007 design basis, also used for SFS 6000:2012.
    /// The methods are those of IEC 60364-5-52 (FI_D2 for cables direct in ground), whose tables
    /// NEK400 holds, so the values are taken from there.
    /// </summary>
    public static class SFS600_2007
    {
        // Reference installation methods.
        internal static readonly string[] m_strReferenceInstallationMethods = { "A1", "A2", "B1", "B2", "C", "D2",
            "E", "F", "G", "S" };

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
        /// Returns the soil thermal resistivity of the circuit. FI_D2 reads the values of D2.
        /// </summary>
        public static double GetSoilConductivity(CircuitLayingConfiguration circuitLaying,
            CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            if (circuitLaying.WiringCode1 == RefInstMethodsEnum.FI_D2)
            {
                circuitLaying = circuitLaying.CopyShallow();
                circuitLaying.WiringCode1 = RefInstMethodsEnum.D2;
            }
            return NEK400.GetSoilConductivity(circuitLaying, cableLaying, loadLaying);
        }

        /// <summary>
        /// Turns a soil thermal resistivity into its selection code.
        /// </summary>
        public static int GetSoilConductivityCode(double soilConductivity)
        {
            return NEK400.GetSoilConductivityCode(soilConductivity);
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
