using FebUtil.Entities;

namespace SelteVel
{
    /// <summary>
    /// Calculations for Norway for the FEB 1991 design basis. Each method is read as the
    /// IEC 60364-5-52 method that ConvertFromFEB91ToNEK400 gives it, and the values come from the
    /// NEK400 tables of that method. N has no such method, so it lists no areas.
    /// </summary>
    public static class FEB91
    {
        // Reference installation methods.
        internal static readonly string[] m_strReferenceInstallationMethods = { "A", "B", "C", "D", "E", "F",
            "G", "H", "J", "K", "L", "N", "S" };

        /// <summary>
        /// A copy of the laying with the method converted, so the caller's wiring codes stay as
        /// they are.
        /// </summary>
        private static CircuitLayingConfiguration ToIecLaying(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying)
        {
            CircuitLayingConfiguration iecLaying = circuitLaying.CopyShallow();
            iecLaying.PrivateSetDesignBasis(DesignBasisEnum.FEB91);
            iecLaying.ConvertFromFEB91ToNEK400(DesignBasisEnum.NEK400_1998, cableLaying.CableKind.IsSingleCoreCable());
            iecLaying.PrivateSetDesignBasis(DesignBasisEnum.NEK400_1998);
            return iecLaying;
        }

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
            return NEK400.GetGroupingCorrectionFactor(ToIecLaying(circuitLaying, cableLaying), cableLaying, loadLaying);
        }

        /// <summary>
        /// Returns the correction factors for ambient temperatures, including insulation surroundings.
        /// </summary>
        public static double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying,
            CableLayingConfiguration cableLaying)
        {
            return NEK400.GetTemperatureCorrectionFactor(ToIecLaying(circuitLaying, cableLaying), cableLaying);
        }

        /// <summary>
        /// Get Iz values. The result is placed in the crossSectionalAreasAndIz object.
        /// </summary>
        public static void FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying,
            LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying,
            out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            NEK400.FindIz(ToIecLaying(circuitLaying, cableLaying), cableLaying, loadLaying, protectiveDeviceLaying,
                out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
        }
    }
}
