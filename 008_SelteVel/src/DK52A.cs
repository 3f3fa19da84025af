using System;
using FebUtil.Entities;
using FebUtil.Operations;

namespace SelteVel
{
    /// <summary>
    /// Special calculations for Denmark for the IEC 60364-5-52 standard.
    /// </summary>
    static class DK52A
    {
        // Reference installation methods.
        internal static readonly string[] m_strReferenceInstallationMethods = {"52A-1", "52A-2", "52A-3", "52A-4", "52A-5",
            "S", "801A", "801B" };

        #region Table A2-1.
        // Copper
        private static readonly float[,] m_r52A2CU =  
        {
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 7.5f,   7.5f,   9.0f,   9.0f,   10.0f  },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 10.5f,  10.5f,  12.0f,  12.0f,  14.5f  },
            { 13.5f,  13.0f,  15.5f,  15.0f,  18.5f  },
            { 18.0f,  17.5f,  21.0f,  20.0f,  25.0f  },
            { 24.0f,  23.0f,  28.0f,  27.0f,  34.0f  },
            { 31.0f,  29.0f,  36.0f,  34.0f,  43.0f  },
            { 42.0f,  39.0f,  50.0f,  46.0f,  60.0f  },
            { 56.0f,  52.0f,  68.0f,  62.0f,  80.0f  },
            { 73.0f,  68.0f,  89.0f,  80.0f,  101.0f },
            { 89.0f,  83.0f,  111.0f, 99.0f,  126.0f },
            { 108.0f, 99.0f,  134.0f, 118.0f, 153.0f },
            { 136.0f, 125.0f, 171.0f, 149.0f, 196.0f },
            { 164.0f, 150.0f, 207.0f, 179.0f, 238.0f },
            { 188.0f, 172.0f, 239.0f, 206.0f, 276.0f },
            { 216.0f, 196.0f, 299.0f, 0.0f,   319.0f },
            { 248.0f, 223.0f, 341.0f, 0.0f,   364.0f },
            { 286.0f, 261.0f, 403.0f, 0.0f,   430.0f },
            { 328.0f, 298.0f, 464.0f, 0.0f,   497.0f },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   }
        };
        #endregion

        #region Table A2-2.
        //Aluminium
        private static readonly float[,] m_r52A2AL =  
        {     
            { 43.0f,  41.0f,  53.0f,  48.0f,  61.0f  },
            { 57.0f,  53.0f,  70.0f,  62.0f,  78.0f  },
            { 70.0f,  65.0f,  86.0f,  77.0f,  96.0f  },
            { 84.0f,  78.0f,  104.0f, 92.0f,  117.0f },
            { 107.0f, 98.0f,  133.0f, 116.0f, 150.0f },
            { 129.0f, 118.0f, 161.0f, 139.0f, 183.0f },
            { 149.0f, 135.0f, 186.0f, 160.0f, 212.0f },
            { 170.0f, 155.0f, 227.0f, 0.0f,   245.0f },
            { 194.0f, 176.0f, 259.0f, 0.0f,   280.0f },
            { 227.0f, 207.0f, 305.0f, 0.0f,   330.0f },
            { 261.0f, 237.0f, 351.0f, 0.0f,   381.0f },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   }
        };
        #endregion

        #region Table A3.
        // Copper
        private static readonly float[,] m_r52A3CU =  
        {
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 17.0f,  16.5f,  20.0f,  19.5f,  23.0f  },
            { 23.0f,  22.0f,  28.0f,  26.0f,  32.0f  },
            { 31.0f,  30.0f,  37.0f,  35.0f,  42.0f  },
            { 40.0f,  38.0f,  48.0f,  44.0f,  54.0f  },
            { 54.0f,  51.0f,  66.0f,  60.0f,  75.0f  },
            { 73.0f,  68.0f,  88.0f,  80.0f,  100.0f },
            { 95.0f,  89.0f,  117.0f, 105.0f, 127.0f },
            { 117.0f, 109.0f, 144.0f, 128.0f, 158.0f },
            { 141.0f, 130.0f, 175.0f, 154.0f, 192.0f },
            { 179.0f, 164.0f, 222.0f, 194.0f, 246.0f },
            { 216.0f, 197.0f, 269.0f, 233.0f, 298.0f },
            { 249.0f, 227.0f, 312.0f, 268.0f, 346.0f },
            { 285.0f, 259.0f, 371.0f, 0.0f,   399.0f },
            { 324.0f, 295.0f, 424.0f, 0.0f,   456.0f },
            { 380.0f, 346.0f, 500.0f, 0.0f,   538.0f },
            { 435.0f, 396.0f, 570.0f, 0.0f,   621.0f },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   }
        };

        // Aluminium
        private static readonly float[,] m_r52A3AL =  
        {
            { 58.0f,  55.0f,  71.0f,  64.0f,  77.0f  },
            { 76.0f,  71.0f,  93.0f,  84.0f,  97.0f  },
            { 94.0f,  87.0f,  116.0f, 103.0f, 120.0f },
            { 113.0f, 104.0f, 140.0f, 124.0f, 146.0f },
            { 142.0f, 131.0f, 179.0f, 156.0f, 187.0f },
            { 171.0f, 157.0f, 217.0f, 188.0f, 227.0f },
            { 197.0f, 180.0f, 251.0f, 216.0f, 263.0f },
            { 226.0f, 206.0f, 283.0f, 0.0f,   304.0f },
            { 256.0f, 233.0f, 323.0f, 0.0f,   347.0f },
            { 300.0f, 273.0f, 382.0f, 0.0f,   409.0f },
            { 344.0f, 313.0f, 440.0f, 0.0f,   471.0f },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   },
            { 0.0f,   0.0f,   0.0f,   0.0f,   0.0f   }
        };
        #endregion

        #region Table A2-3.
        /// <summary>
        /// Correction factors for groups of more than one circuit.
        /// </summary>
        private static readonly float[,] m_r52A5 =  
        {
            //Antall                                                         Metode for 
            //kabler	Samlet for                                       'Bunchede og 
            //i grupppe	En enkelt lags                    Flere lag         ikke-Bunchede'
            //            A1,A2,B1,B2  C                                          A1,A2,B1,B2
            { 1.00f,    1f,     1f,     0.95f,  1f,     1f  },
            { 2.00f,    0.85f,  0.8f,   0.8f,   0.9f,   0.85f  },
            { 3.00f,    0.8f,   0.7f,   0.7f,   0.8f,   0.8f  },
            { 4.00f,    0.75f,  0.7f,   0.7f,   0.75f,  0.8f  },
            { 6.00f,    0.7f,   0.55f,  0.65f,  0.75f,  0.8f  },
            { 9.00f,    0.7f,   0.5f,   0.6f,   0.7f,   0.8f  },
  { 12.00f,   0.7f,   0.45f,  0.6f,   0.7f,   0.8f  },
  { 16.00f,   0.7f,   0.4f,   0.6f,   0.7f,   0.8f  },
  { 20.00f,   0.7f,   0.4f,   0.6f,   0.7f,   0.8f  }
        };
        #endregion

        /// <summary>
        /// Returns the installation method text for the circuit laying configuration.
        /// </summary>
        /// <param name="circuitLaying">The circuit laying configuration.</param>
        /// <returns>Parallel circuit text.</returns>
        public static string GetParallelCircuitText(CircuitLayingConfiguration circuitLaying)
        {
            // Always returns an empty string, whatever the configuration.
            return "";
        }
        /// <summary>
        /// Returns the method text for the circuit laying configuration.
        /// </summary>
        /// <param name="circuitLaying">The circuit laying configuration.</param>
        /// <param name="bComplete">Complete text ?</param>
        /// <returns>Method text.</returns>
        public static string GetLayingMethodText2(CircuitLayingConfiguration circuitLaying, bool bComplete)
        {
            // Always returns an empty string, whatever the arguments.
            return "";
        }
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
            int col;
            // The starting row is the circuit's own grouping row; column 0 of m_r52A5 holds the
            // number of cables in the group for that row (1, 2, 3, 4, 6, 9, 12, 16, 20).
            int row = circuitLaying.WiringCode2Index;
            if (cableLaying.NumberOfParallelCables > 1)
            {
                // Each extra parallel cable counts as one more cable in the group. Example: row 2
                // (3 cables) with 2 parallel cables gives 3 + 2 - 1 = 4 cables.
                int ncables = Convert.ToInt32(m_r52A5[row, 0]) + cableLaying.NumberOfParallelCables - 1;

                // Starts at the last row (20 cables) so that a count above 20 keeps the factors of
                // the largest group.
                row = 8;
                // Scanning downwards leaves row at the smallest listed group that is at least
                // ncables. Example: 5 cables ends on row 4 (6 cables), and 4 cables ends on row 3.
                for (int i = 8; i >= 0; i--)
                {
                    if (ncables <= Convert.ToInt32(m_r52A5[i, 0]))
                        row = i;
                }
            }
            // Column 0 is the cable count, so the method index from WiringCode3Index(3) is shifted
            // by one to reach the factor columns.
            col = circuitLaying.WiringCode3Index(3) + 1;

            return m_r52A5[row, col];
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
            // Uses a 30 °C reference ambient temperature for every method in this table set.
            return IzCommonClass.CalculateTemperatureCorrectionFactor(circuitLaying, cableLaying, 30, false);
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
        public static void FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying,
            LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying,
            out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            // Methods 801A and 801B have fixed values and no table, so they are handed to DKIEC.
            if (circuitLaying.WiringCode1 == RefInstMethodsEnum.DK_801A || circuitLaying.WiringCode1 == RefInstMethodsEnum.DK_801B)
            {
                DKIEC.FindIz(circuitLaying, cableLaying, loadLaying, protectiveDeviceLaying,
                    out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
            }
            else
            {
                double gfk, temp1;

                // Get correction factor.
                double temp2 = GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
                // The insulation material is switched to PVC only for this one call and restored
                // straight after, so the caller's cableLaying keeps its own material once FindIz
                // returns.
                InsulationMaterialEnum ins2 = cableLaying.InsulationMaterial;
                cableLaying.InsulationMaterial = InsulationMaterialEnum.PVC;
                temp1 = GetTemperatureCorrectionFactor(circuitLaying, cableLaying);   // PVC insulated
                cableLaying.InsulationMaterial = ins2;
                // Get group correction factor
                gfk = GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);

                // The combined factor scales the single-cable table value by the number of
                // parallel cables. Example: 0.94 x 2 cables x user factor 1.0 = 1.88. Grouping is
                // left out here because SetIz applies it separately.
                temp2 = temp2 * cableLaying.NumberOfParallelCables * circuitLaying.UserCorrectionFactor;
                temp1 = temp1 * cableLaying.NumberOfParallelCables * circuitLaying.UserCorrectionFactor;

                // Get default conductor areas.
                float[] crossSectionalAreas = CableCalc.CrossSectionalAreas(cableLaying.ConductorMaterial == ConductorMaterialEnum.CU ? ConductorMaterialEnum.CU : ConductorMaterialEnum.AL);

                // Table A2 is used for PVC insulation, and also for any insulation when
                // UseTableForPvc is set. Otherwise table A3 is used.
                if (cableLaying.InsulationMaterial == InsulationMaterialEnum.PVC || cableLaying.UseTableForPvc)
                {
                    // When PVC values are forced, the factor built from the PVC temperature
                    // correction replaces the one for the actual insulation, so the table and the
                    // factor match.
                    if (cableLaying.UseTableForPvc)
                        temp2 = temp1;
                    SetIz(circuitLaying.WiringCode1, circuitLaying.WiringCode4, 
                        crossSectionalAreas,
                        cableLaying.ConductorMaterial == ConductorMaterialEnum.CU ? m_r52A2CU : m_r52A2AL,
                        temp2,
                        gfk,
                        loadLaying.LoadCurrent,
                        out numberOfCrossSectionalAreas,
                        ref crossSectionalAreasAndIz);
                }
                else
                {
                    SetIz(circuitLaying.WiringCode1, circuitLaying.WiringCode4, 
                        crossSectionalAreas,
                        cableLaying.ConductorMaterial == ConductorMaterialEnum.CU ? m_r52A3CU : m_r52A3AL,
                        temp2,
                        gfk,
                        loadLaying.LoadCurrent,
                        out numberOfCrossSectionalAreas,
                        ref crossSectionalAreasAndIz);
                }
            }
        }
        /// <summary>
        /// Determine Iz values for the default crossSectionalAreas where the wincode1 is found.
        /// The result is placed in the crossSectionalAreasAndIz object.
        /// </summary>
        /// <param name="wiringCode1">Reference installation method.</param>
        /// <param name="wiringdCode4">Wiring code 4.</param>
        /// <param name="crossSectionalAreas">Cross-sectional cable areas.</param>
        /// <param name="tableData">Iz data in tables.</param>
        /// <param name="totalCorrectionFactor">Combined correction factors.</param>
        /// <param name="groupCorrectionFactor">Grouping correction factor.</param>
        /// <param name="loadCurrent">The load current.</param>
        /// <param name="numberOfCrossSectionalAreas">Returns the number of cross-sectional cable areas.</param>
        /// <param name="crossSectionalAreasAndIz">Reference to cross-sectional area and Iz values.</param>
        private static void SetIz(RefInstMethodsEnum wiringCode1, WiringCode4Enum wiringdCode4,
            float[] crossSectionalAreas, float[,] tableData, 
            double totalCorrectionFactor, 
            double groupCorrectionFactor, 
            double loadCurrent,
            out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            // The table row for each area is the area's index in crossSectionalAreas, so the area
            // list must follow the same order as the table rows. A row of 0 gives an Iz of 0 for
            // that size.
            numberOfCrossSectionalAreas = crossSectionalAreas.GetLength(0);

            // Calculate Iz.
            for (int i = 0; i < numberOfCrossSectionalAreas; i++)
            {
                crossSectionalAreasAndIz[i, 0] = crossSectionalAreas[i];
                // The column is the reference installation method, taken as an index under DK_IEC60364_52A.
                // A value of 0 in a table cell marks a combination with no rating.
                crossSectionalAreasAndIz[i, 1] = Math.Round(totalCorrectionFactor * 
                    tableData[i, WiringCodes.ToIndex(wiringCode1, DesignBasisEnum.DK_IEC60364_52A)], 1);

                // Good when a Load Current is smaller or equal to the Allowable Current (75% of Iz)
                if (wiringdCode4 != WiringCode4Enum.DK_75Rule || loadCurrent > 0.75 * crossSectionalAreasAndIz[i, 1])
                    crossSectionalAreasAndIz[i, 1] = Math.Round(crossSectionalAreasAndIz[i, 1] * groupCorrectionFactor, 1);
            }
        }
    }
}
