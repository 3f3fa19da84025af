using FebUtil.Entities;

namespace SelteVel
{
    /// <summary>
    /// Calculations for Sweden for the SS 424 14 24 ed. 5 design basis. Each method is read as
    /// the IEC 60364-5-52 method that ConvertFromSS4241424Ed5ToSS4364000 gives it, and the values
    /// come from the NEK400 tables of that method.
    /// </summary>
    public static class SS4241424_Ed5
    {
        // Reference installation methods.
        internal static readonly string[] m_strReferenceInstallationMethods = { "A", "BG", "BV", "BT", "BH", "BS",
            "MV", "ALUS", "AS", "STY", "S" };

        /// <summary>
        /// A copy of the laying with the method converted, so the caller's wiring codes stay as
        /// they are.
        /// </summary>
        private static CircuitLayingConfiguration ToIecLaying(CircuitLayingConfiguration circuitLaying)
        {
            CircuitLayingConfiguration iecLaying = circuitLaying.CopyShallow();
            iecLaying.PrivateSetDesignBasis(DesignBasisEnum.SS4241424_ED5);
            iecLaying.ConvertFromSS4241424Ed5ToSS4364000(DesignBasisEnum.SS4364000_2003);
            iecLaying.PrivateSetDesignBasis(DesignBasisEnum.SS4364000_2003);
            return iecLaying;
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
            return NEK400.GetGroupingCorrectionFactor(ToIecLaying(circuitLaying), cableLaying, loadLaying);
        }

        /// <summary>
        /// Returns the correction factors for ambient temperatures, including insulation surroundings.
        /// </summary>
        public static double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying,
            CableLayingConfiguration cableLaying)
        {
            return NEK400.GetTemperatureCorrectionFactor(ToIecLaying(circuitLaying), cableLaying);
        }

        /// <summary>
        /// Get Iz values. The result is placed in the crossSectionalAreasAndIz object.
        /// </summary>
        public static void FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying,
            LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying,
            out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            NEK400.FindIz(ToIecLaying(circuitLaying), cableLaying, loadLaying, protectiveDeviceLaying,
                out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
        }
    }
}
