using System;
using FebUtil.Entities;
using FebUtil.Operations;

namespace SelteVel
{
    /// <summary>
    /// Special calculations for Denmark for the IEC 60364-5-52 standard.
    /// </summary>
    public static class DKIEC
    {
        // Reference installation methods.
        internal static readonly string[] m_strReferenceInstallationMethods = {"A1", "A2", "B1", "B2", "C", "D",
            "E", "F", "G", "S", "801A", "801B" };

        #region Table A1-2, A2-2, A2-3, A2-4.
        /// <summary>
        /// Fixed Iz values for methods 801A and 801B. Each one pairs by index with the area array
        /// on the next line (for example 10 mm² gives 16 A), so the two arrays must have the same
        /// length.
        /// </summary>
        private static readonly float[] m_r801ALIz = { 16f, 25f };
        private static readonly float[] m_r801ALAreal = { 10f, 16f };
        /// <summary>
        /// Copper values for 801A and 801B, again paired by index with the next array (for example
        /// 1.5 mm² gives 13 A).
        /// </summary>
        private static readonly float[] m_r801CUIz = { 13f, 20f, 25f, 32f, 50f, 63f };
        private static readonly float[] m_r801CUAreal = { 1.5f, 2.5f, 4f, 6f, 10f, 16f };
        #endregion

        /// <summary>
        /// Returns the correction factor for grouping of current carrying conductors..
        /// </summary>
        /// <param name="circuitLaying">The circuit laying configuration.</param>
        /// <param name="cableLaying">The cable laying configuration.</param>
        /// <param name="loadLaying">The load laying configuration.</param>
        /// <returns>The grouping correction factor.</returns>
        public static double GetGroupingCorrectionFactor(CircuitLayingConfiguration circuitLaying,
            CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            // The fixed 801 values already include any grouping, so these methods get a neutral
            // factor of 1.
            if (circuitLaying.WiringCode1 == RefInstMethodsEnum.DK_801A || 
                circuitLaying.WiringCode1 == RefInstMethodsEnum.DK_801B)
                return 1.0;
            else
                return NEK400.GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
        }
        /// <summary>
        /// Returns the correction factors for ambient temperatures, including insulation surroundings.
        /// </summary>
        /// <param name="circuitLaying">The circuit laying configuration.</param>
        /// <param name="cableLaying">The cable laying configuration.</param>
        /// <returns>The temperature correction factor.</returns>
        public static double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying,
            CableLayingConfiguration cableLaying)
        {
            double baseTemperature;

            // Method D takes a 20 °C reference and all other methods take 30 °C, so the factor is
            // worked out against the reference temperature of the table in use.
            if (circuitLaying.WiringCode1 == RefInstMethodsEnum.D)
                baseTemperature = 20.0;
            else
                baseTemperature = 30.0;

            return IzCommonClass.CalculateTemperatureCorrectionFactor(circuitLaying, cableLaying, baseTemperature, false);
        }
        /// <summary>
        /// Get Iz values. The result is placed in the crossSectionalAreasAndIz object.
        /// </summary>
        /// <param name="circuitLaying">The circuit laying configuration.</param>
        /// <param name="cableLaying">The cable laying configuration.</param>
        /// <param name="loadLaying">The load laying configuration.</param>
        /// <param name="protectiveDeviceLaying">The protective device configuration.</param>
        /// <param name="numberOfCrossSectionalAreas">Returns the number of cross-sectional cable areas.</param>
        /// <param name="crossSectionalAreasAndIz">Reference to cross-sectional area and Iz values.</param>
        public static void FindIz(CircuitLayingConfiguration circuitLaying, 
            CableLayingConfiguration cableLaying,
            LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying,
            out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            // Methods 801A and 801B fill the result from the fixed tables. No correction factors
            // are applied to them.
            if (circuitLaying.WiringCode1 == RefInstMethodsEnum.DK_801A || circuitLaying.WiringCode1 == RefInstMethodsEnum.DK_801B)
            {
                // Any conductor material other than copper uses the aluminium values.
                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                {
                    numberOfCrossSectionalAreas = m_r801CUAreal.GetLength(0);
                    for (int i = 0; i < numberOfCrossSectionalAreas; i++)
                    {
                        crossSectionalAreasAndIz[i, 0] = m_r801CUAreal[i];
                        crossSectionalAreasAndIz[i, 1] = m_r801CUIz[i];
                    }
                }
                else
                {
                    numberOfCrossSectionalAreas = m_r801ALAreal.GetLength(0);
                    for (int i = 0; i < numberOfCrossSectionalAreas; i++)
                    {
                        crossSectionalAreasAndIz[i, 0] = m_r801ALAreal[i];
                        crossSectionalAreasAndIz[i, 1] = m_r801ALIz[i];
                    }
                }
                // For 801B every fixed value is halved and rounded to one decimal. Example: 13 A
                // becomes 6.5 A and 25 A becomes 12.5 A.
                if (circuitLaying.WiringCode1 == RefInstMethodsEnum.DK_801B)
                    for (int i = 0; i < numberOfCrossSectionalAreas; i++)
                        crossSectionalAreasAndIz[i, 1] = Math.Round(crossSectionalAreasAndIz[i, 1] / 2.0, 1);
            }
            else
                NEK400.FindIz(circuitLaying, cableLaying, loadLaying, protectiveDeviceLaying,
                    out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
        }
    }
}
