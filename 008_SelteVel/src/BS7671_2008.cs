/*
 * Works out, for one cable run, a list of conductor sizes, each with a corrected Iz value. The
 * pairs go into a two-column array that the caller supplies, and the number of filled rows comes
 * back through an out parameter. FindIz is the entry point. It takes a temperature factor from
 * GetTemperatureCorrectionFactor and a grouping factor from GetGroupingCorrectionFactor, scales
 * the temperature factor by the number of parallel cables (and, for method BS_C not laid
 * Threefoil, by a spacing factor), then branches on WiringCode1. The two ERA methods read rating
 * tables through GetIzFromEraTable, which adds resistivity and laying-depth factors per size.
 * Every other method reads one rating column through GetIzFromTable, after which RM118 to RM120
 * rescale the rows from m_rTable4C6. All tables are static readonly fields that the code here only
 * reads.
 */
using System;
using System.Linq;
using FebUtil;
using FebUtil.Entities;
using FebGui;


namespace SelteVel
{
    /// <summary>
    /// Every member is static and the code here only ever reads the tables. A call therefore
    /// changes only the result array and the count that the caller of FindIz passes in.
    /// </summary>
    public static class BS7671_2008
    {
        #region internal static functions

        /// <summary>
        /// Seventeen code strings at positions 0 to 16, in the groups the trailing comments mark:
        /// seven single letters, seven RM codes, then three further codes. Reordering them changes
        /// which position holds which code for any code that indexes this array by number.
        /// </summary>
        static internal readonly string[] m_strReferenceInstallationMethods = { "A", "B", "C", "D", "E", "F", "G",         //0-6
                                                            "RM100", "RM101", "RM102", "RM103", "RM118", "RM119", "RM120",  //7-13
                                                            "ERA-G", "ERA_D", "BTS"};   //14-16


        #region Bs 7671 2008 Liggjandi Leidarafelografe “Wiring Regulations”
        #region 52.2 Table - Spacing corrections
        /// <summary>
        /// FindIz indexes this array directly by iLiveConductorsIndex, and only for method BS_C
        /// laid other than Threefoil. The value multiplies the temperature factor before the
        /// parallel-cable count does. The six entries allow indexes 0 to 5. Example: index 2 scales
        /// a temperature factor of 0.94 to 0.94 × 0.78 = 0.7332.
        /// </summary>
        private static readonly float[] m_rTable52_2 = new float[6]{
                        1.00f, 0.88f, 0.78f, 0.63f,                     //0,1,2,3
                        0.51f, 0.50f };                               //4
        #endregion
        #region 4B3  Multi-core cables - Factors for groups of more than one circuit
        /// <summary>
        /// Row 0 is never read here. GetGroupingCorrectionFactor reads row iCircuit_CablesIndex + 1
        /// and column iLiveConductorsIndex, so iCircuit_CablesIndex must be 0 or 1 and
        /// iLiveConductorsIndex 0 to 6. The value multiplies every method BS_D grouping factor,
        /// including the 1.0 used when there are no parallel circuits, which is why some BS_D
        /// factors come out above 1. Example: indexes 0 and 2 give 1.18.
        /// </summary>
        private static readonly float[,] m_rTable4B3 = new float[3,7]{
            {       0.5f,  0.8f,  1.0f,  1.5f,  2.0f,  2.5f,  3.0f },   //0
            {      1.28f, 1.20f, 1.18f, 1.10f, 1.05f, 1.00f, 0.96f },   //1
            {      1.88f, 1.62f, 1.50f, 1.28f, 1.12f, 1.00f, 0.90f }    //2
                                                                                    };
        #endregion

        #region 4C1  Grouping correction factors
        /// <summary>
        /// Read with WiringCode2Index as the column, 0 to 11; row 0 is not read here. Row 1 serves
        /// methods BS_A and BS_B and row 2 serves BS_C. Row 3 serves BS_E on horizontal or vertical
        /// perforated tray, and row 4 serves BS_E on ladder, in both cases only when there is no
        /// spacing and WiringCode5 is TraysNo_1. Example: BS_C with WiringCode2Index 3 reads row 2,
        /// column 3, giving 0.75.
        /// </summary>
        private static readonly float[,] m_rTable4C1 = new float[5,12]{
            {1.00f, 2.00f, 3.00f, 4.00f, 5.00f, 6.00f, 7.00f, 8.00f, 9.00f, 12.0f, 16.0f, 20.0f },   //0
            {1.00f, 0.80f, 0.70f, 0.65f, 0.60f, 0.57f, 0.54f, 0.52f, 0.50f, 0.45f, 0.41f, 0.38f},    //1
            {1.00f, 0.85f, 0.79f, 0.75f, 0.73f, 0.72f, 0.72f, 0.71f, 0.70f, 0.70f, 0.70f, 0.70f},    //2
            {1.00f, 0.88f, 0.82f, 0.77f, 0.75f, 0.73f, 0.73f, 0.72f, 0.72f, 0.72f, 0.72f, 0.72f},    //3    
            {1.00f, 0.87f, 0.82f, 0.80f, 0.80f, 0.79f, 0.79f, 0.78f, 0.78f, 0.78f, 0.78f, 0.78f}
            };
        #endregion
        #region 4C2  Grouping correction factors for enclosed cables, for self-regulating heating cables and for magnesium insulated cables
        /// <summary>
        /// Read for method BS_D outside conduits when there are parallel circuits. The row is
        /// WiringCode2Index and the column is WiringCode4Index + 1, so the +1 steps past column 0
        /// and the usable columns are 1 to 5. Example: row 2 with WiringCode4Index 1 reads column
        /// 2, giving 0.70.
        /// </summary>
        private static readonly float[,] m_rTable4C2 = new float[6,6]{
            {00, -1, -2,  0.125f, 0.250f, 0.500f},   //0 No    overload protection    at trays
            {02,  0.75f, 0.80f, 0.85f, 0.90f, 0.90f},   //1    2  parallel circuits    at trays
            {03,  0.65f, 0.70f, 0.75f, 0.80f, 0.85f},   //2    3  parallel circuits    at trays
            {04,  0.60f, 0.60f, 0.70f, 0.75f, 0.80f},   //3    4  parallel circuits    at trays
            {05,  0.55f, 0.55f, 0.65f, 0.70f, 0.80f},   //4    5  parallel circuits    at trays
            {06,  0.50f, 0.55f, 0.60f, 0.70f, 0.80f}    //5    6  parallel circuits    at trays
                                                                            };
        #endregion
        #region 4C3A-Cables laid in conduits
        /// <summary>
        /// Used for method BS_D in conduits when CableKind is not MultiCore. It is indexed like
        /// m_rTable4C2: row WiringCode2Index, column WiringCode4Index + 1. Here only columns 1 to 4
        /// exist, so WiringCode4Index must stay within 0 to 3. Example: row 3 with WiringCode4Index
        /// 2 reads column 3, giving 0.85.
        /// </summary>
        private static readonly float[,] m_rTable4C3A = new float[6,5]{
            { 00.0f,-1.0f, 0.25f, 0.5f, 1.0f},   //0     No overload protection
            { 02.0f, 0.85f, 0.90f, 0.95f, 0.95f},   //1     2 parallel circuits
            { 03.0f, 0.75f, 0.85f, 0.90f, 0.95f},   //2     3 parallel circuits
            { 04.0f, 0.70f, 0.80f, 0.85f, 0.90f},   //3     4 parallel circuits
            { 05.0f, 0.65f, 0.80f, 0.85f, 0.90f},   //4     5 parallel circuits
            { 06.0f, 0.60f, 0.80f, 0.80f, 0.90f}    //5     6 parallel circuits
                                                                        };
        #endregion
        #region 4C3B-Cables laid in conduits
        /// <summary>
        /// The MultiCore counterpart of m_rTable4C3A for cables in conduits, read with the same row
        /// and column rule and the same column limit. Example: row 1 with WiringCode4Index 0 reads
        /// column 1, giving 0.80. The result is then multiplied by the m_rTable4B3 entry, as for
        /// every BS_D case.
        /// </summary>
        private static readonly float[,] m_rTable4C3B = new float[6,5]{
            {00, -1, 0.25f, 0.5f, 1.0f},    //0     No overload protection
            {02, 0.80f, 0.90f, 0.90f, 0.95f},   //1     2 parallel circuits
            {03, 0.70f, 0.80f, 0.85f, 0.90f},   //2     3 parallel circuits
            {04, 0.65f, 0.75f, 0.80f, 0.90f},   //3     4 parallel circuits
            {05, 0.60f, 0.70f, 0.80f, 0.90f},   //4     5 parallel circuits
            {06, 0.60f, 0.70f, 0.80f, 0.90f}    //5     6 parallel circuits
                                                                        };
        #endregion
        #region 4C4- Grouping correction factors for tray cabling
        /// <summary>
        /// Method BS_E grouping factors, arranged as blocks of four rows. WiringCode4 and the
        /// WiringCode3 spacing pick the block, whose row offset is 1, 5, 9, 13, 17, 21 or 25.
        /// iCircuit_CablesIndex (0 to 3) is added to that offset, and the column is
        /// WiringCode2Index + 1 (1 to 6). Example: horizontal perforated tray, spaced,
        /// iCircuit_CablesIndex 1, WiringCode2Index 2 reads row 6, column 3, giving 0.96.
        /// </summary>
        private static readonly float[,] m_rTable4C4 = new float[,]{
            {0.00f, 1.00f, 2.00f, 3.00f, 4.00f, 6.00f, 9.00f},//0    Single layer
            {1.00f,   -1,    -1,    -1,    -1,    -1,    -1},//1        1 cable:     0.95 if single layer
            {2.00f, 1.00f, 0.87f, 0.80f, 0.77f, 0.73f, 0.68f},//2        2 cables:
            {3.00f, 1.00f, 0.86f, 0.79f, 0.76f, 0.71f, 0.66f},//3        3 cables:
            {6.00f, 1.00f, 0.84f, 0.77f, 0.73f, 0.68f, 0.64f},//4        6 cables:    
            {1.00f, 1.00f, 1.00f, 0.98f, 0.95f, 0.91f, 0.91f},//5        1 cable:     0.95 if single layer
            {2.00f, 1.00f, 0.99f, 0.96f, 0.92f, 0.87f, 0.87f},//6        2 cables:
            {3.00f, 1.00f, 0.98f, 0.95f, 0.91f, 0.85f, 0.85f},//7        3 cables:
            {6.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f},//8        6 cables:    
            {1.00f,   -1,    -1,    -1,  -1,     -1,    -1},//9        1 cable:     0.95 if single layer
            {2.00f, 1.00f, 0.88f, 0.81f, 0.76f, 0.71f, 0.70f},//10        2 cables:
            {3.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f},//11        3 cables:
            {6.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f},//12        6 cables:    
            {1.00f, 1.00f, 0.91f, 0.89f, 0.88f, 0.87f, 0.87f},//13        1 cable:     0.95 if single layer
            {2.00f, 1.00f, 0.91f, 0.88f, 0.87f, 0.85f, 0.85f},//14        2 cables:
            {3.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f},//15        3 cables:
            {6.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f},//16        6 cables:    
            {1.00f, 0.97f, 0.84f, 0.78f, 0.75f, 0.71f, 0.68f},//17        1 cable:     0.95 if single layer
            {2.00f, 0.97f, 0.83f, 0.76f, 0.72f, 0.68f, 0.63f},//18        2 cables:
            {3.00f, 0.97f, 0.82f, 0.75f, 0.71f, 0.66f, 0.61f},//19        3 cables:
            {6.00f, 0.97f, 0.81f, 0.73f, 0.69f, 0.63f, 0.58f},//20        6 cables:
            {1.00f,   -1,    -1,    -1,    -1,    -1,    -1},//21        1 cable:     0.95 if single layer
            {2.00f, 1.00f, 0.86f, 0.80f, 0.78f, 0.76f, 0.73f},//22        2 cables:
            {3.00f, 1.00f, 0.85f, 0.79f, 0.76f, 0.73f, 0.70f},//23        3 cables:
            {6.00f, 1.00f, 0.84f, 0.77f, 0.73f, 0.68f, 0.64f},//24        6 cables:
            {1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f, 1.00f},//25        1 cable:     0.95 if single layer
            {2.00f, 1.00f, 0.99f, 0.98f, 0.97f, 0.96f, 0.96f},//26        2 cables:
            {3.00f, 1.00f, 0.98f, 0.97f, 0.96f, 0.93f, 0.93f},//27        3 cables:
            {6.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f, 0.00f} //28        6 cables:
                                                                        };
        #endregion
        #region 4C5- Grouping correction factors for ladders and cleats
        /// <summary>
        /// Method BS_F grouping factors, arranged as six blocks of three rows starting at rows 1,
        /// 4, 7, 10, 13 and 16. The first three blocks serve unspaced horizontal, vertical and
        /// ladder laying, and the last three serve the same layouts with spacing.
        /// iCircuit_CablesIndex (0 to 2) is added to the start, and the column is WiringCode2Index
        /// + 1 (1 to 3); row 0 is not read. Example: ladder, spaced, iCircuit_CablesIndex 1,
        /// WiringCode2Index 0 reads row 17, column 1, giving 0.97.
        /// </summary>
        private static readonly float[,] m_rTable4C5 = new float[19,4]{
            {0.00f, 1.00f, 2.00f, 3.87f},   //0  1 row of cables in contact    (one per ladder)
            {1.00f, 0.98f, 0.91f, 0.87f},   //1     No of circuits or
            {2.00f, 0.96f, 0.87f, 0.81f},   //2     No of ladders
            {3.00f, 0.95f, 0.85f, 0.78f},   //3
            {1.00f, 0.96f, 0.86f, 0.00f},   //4  2 rows of cables in contact    (one per ladder)
            {2.00f, 0.95f, 0.84f, 0.00f},   //5     No of circuits or
            {3.00f, 0.00f, 0.00f, 0.00f},   //6     No of ladders
            {1.00f, 1.00f, 0.97f, 0.96f},   //7  One-layer horizontal perforated tray
            {2.00f, 0.98f, 0.93f, 0.89f},   //8     No of circuits or
            {3.00f, 0.97f, 0.90f, 0.86f},   //9     No of ladders
            {1.00f, 1.00f, 0.98f, 0.96f},   //10 One-layer vertical perforated tray
            {2.00f, 0.97f, 0.93f, 0.89f},   //11    No of circuits or
            {3.00f, 0.96f, 0.92f, 0.86f},   //12    No of ladders
            {1.00f, 1.00f, 0.91f, 0.89f},   //13 One-layer vertical perforated tray
            {2.00f, 1.00f, 0.90f, 0.86f},   //14    p-chanels at le 225 mm apart
            {3.00f, 0.00f, 0.00f, 0.00f},   //15
            {1.00f, 1.00f, 1.00f, 1.00f},   //16 One-layer ladder rack
            {2.00f, 0.97f, 0.95f, 0.93f},   //17
            {3.00f, 0.96f, 0.94f, 0.90f}    //18
                                                                        };
        #endregion
        #region 4C6  Rewirable fuses to BS 3036:1958 and BS 3036:1958
        /// <summary>
        /// Read only after the standard path for RM118, RM119 and RM120. A result row is matched
        /// when its size equals column 0 exactly. Its Iz is then multiplied by column 1, 5 or 8
        /// plus WiringCode4Index, which must stay within columns 1 to 10. Sizes missing from column
        /// 0, such as 1.5, 2.5 or 380, keep their unscaled Iz. Example: RM119 with WiringCode4Index
        /// 1 at size 25 reads column 6, giving 0.76.
        /// </summary>
        private static readonly float[,] m_rTable4C6 = new float[17,11]{
            //                        0.7944,  0.7944,  Single    0.8604,  0.7267,  1-phase   0.7482,  0.8071,  3-phase    
            {  4,  0.93f, 0.90f, 0.87f, 0.82f,  0.86f, 0.83f, 0.76f,  0.81f, 0.74f, 0.69f },//=  4 mm2
            {  6,  0.92f, 0.89f, 0.86f, 0.81f,  0.86f, 0.82f, 0.75f,  0.80f, 0.73f, 0.68f },//=  6 mm2
            { 10,  0.91f, 0.88f, 0.85f, 0.80f,  0.85f, 0.80f, 0.74f,  0.78f, 0.72f, 0.66f },//= 10 mm2
            { 16,  0.91f, 0.87f, 0.84f, 0.78f,  0.83f, 0.78f, 0.71f,  0.76f, 0.70f, 0.64f },//= 16 mm2
            { 25,  0.90f, 0.86f, 0.82f, 0.76f,  0.81f, 0.76f, 0.69f,  0.74f, 0.67f, 0.62f },//= 25 mm2
            { 35,  0.89f, 0.85f, 0.81f, 0.75f,  0.80f, 0.74f, 0.68f,  0.72f, 0.66f, 0.60f },//= 35 mm2
            { 50,  0.88f, 0.84f, 0.79f, 0.74f,  0.78f, 0.73f, 0.66f,  0.71f, 0.64f, 0.59f },//= 50 mm2
            { 70,  0.87f, 0.82f, 0.78f, 0.72f,  0.77f, 0.72f, 0.64f,  0.70f, 0.62f, 0.57f },//= 70 mm2
            { 95,  0.86f, 0.81f, 0.76f, 0.70f,  0.75f, 0.70f, 0.63f,  0.68f, 0.60f, 0.55f },//= 95 mm2
            {120,  0.85f, 0.80f, 0.75f, 0.69f,  0.73f, 0.68f, 0.61f,  0.66f, 0.58f, 0.53f },//=120 mm2
            {150,  0.84f, 0.78f, 0.74f, 0.67f,  0.72f, 0.67f, 0.59f,  0.64f, 0.57f, 0.51f },//=150 mm2
            {185,  0.83f, 0.77f, 0.73f, 0.65f,  0.70f, 0.65f, 0.58f,  0.63f, 0.55f, 0.49f },//=185 mm2
            {240,  0.82f, 0.76f, 0.71f, 0.63f,  0.69f, 0.63f, 0.56f,  0.61f, 0.53f, 0.48f },//=240 mm2
            {300,  0.81f, 0.74f, 0.69f, 0.62f,  0.68f, 0.62f, 0.54f,  0.59f, 0.52f, 0.46f },//=300 mm2
            {400,  0.80f, 0.73f, 0.67f, 0.59f,  0.66f, 0.60f, 0.52f,  0.57f, 0.50f, 0.44f },//=400 mm2
            {500,  0.78f, 0.72f, 0.66f, 0.58f,  0.64f, 0.58f, 0.51f,  0.56f, 0.48f, 0.43f },//=500 mm2
            {630,  0.77f, 0.71f, 0.65f, 0.56f,  0.63f, 0.57f, 0.49f,  0.54f, 0.47f, 0.41f } //=630 mm2
                                                                                    };
        #endregion

        #region 4D1 Cables with Thermosetting Insulation in free Air, Maximum conductor temperature 90 C
        /// <summary>
        /// Copper cables that use the PVC tables, unarmoured, with NumberOfCoresInCable 1. The
        /// columns are BS_A 1 or 2, BS_B 3 or 4, BS_C 5 or 6, BS_F and RM118 to RM120 7, 8 or 9,
        /// and BS_G 10 or 11. Zero entries are skipped by GetIzFromTable, so columns 7 to 11 list
        /// sizes from 25 only and columns 1 and 2 end at 300.
        /// </summary>
        private static readonly float[,] m_rTable4D1 = new float[22,12]{
            //          A1,    A2,   B1,      B2,      C,      E,      F,     G-2,        G-3        
            { 1.0f,   11.0f, 10.5f,  13.5f,  12.0f,  15.5f,  14.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//1.0
            { 1.5f,   14.5f, 13.5f,  17.5f,  15.5f,  20.0f,  18.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//1.5
            { 2.5f,   20.0f, 18.0f,  24.0f,  21.0f,  27.0f,  25.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//2.5
            { 4.0f,   26.0f, 24.0f,  32.0f,  28.0f,  37.0f,  33.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//4.0
            { 6.0f,   34.0f, 31.0f,  41.0f,  36.0f,  47.0f,  43.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//6.0
            {10.0f,   46.0f, 42.0f,  57.0f,  50.0f,  65.0f,  59.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//10.0
            {16.0f,   61.0f, 56.0f,  76.0f,  68.0f,  87.0f,  79.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//16.0
            {25.0f,   80.0f, 73.0f, 101.0f,  89.0f, 114.0f, 104.0f, 131.0f, 114.0f, 110.0f, 146.0f, 130.0f},//25.0
            {35.0f,   99.0f, 89.0f, 125.0f, 110.0f, 141.0f, 129.0f, 162.0f, 143.0f, 137.0f, 181.0f, 162.0f},//35.0
            {50.0f,  119.0f,108.0f, 151.0f, 134.0f, 182.0f, 167.0f, 196.0f, 174.0f, 167.0f, 219.0f, 197.0f},//50.0
            {70.0f,  151.0f,136.0f, 192.0f, 171.0f, 234.0f, 214.0f, 251.0f, 225.0f, 216.0f, 281.0f, 254.0f},//70.0
            {95.0f,  182.0f,164.0f, 232.0f, 207.0f, 284.0f, 261.0f, 304.0f, 275.0f, 264.0f, 341.0f, 311.0f},//95.0
           {120.0f,  210.0f,188.0f, 269.0f, 239.0f, 330.0f, 303.0f, 352.0f, 321.0f, 308.0f, 396.0f, 362.0f},//120.0
           {150.0f,  240.0f,216.0f, 300.0f, 262.0f, 381.0f, 349.0f, 406.0f, 372.0f, 356.0f, 456.0f, 419.0f},//150.0
           {185.0f,  273.0f,245.0f, 341.0f, 296.0f, 436.0f, 400.0f, 463.0f, 427.0f, 409.0f, 521.0f, 480.0f},//185.0
           {240.0f,  321.0f,286.0f, 400.0f, 346.0f, 515.0f, 472.0f, 546.0f, 507.0f, 485.0f, 615.0f, 569.0f},//240.0
           {300.0f,  367.0f,328.0f, 458.0f, 394.0f, 594.0f, 545.0f, 629.0f, 587.0f, 561.0f, 709.0f, 659.0f},//300.0
           {400.0f,    0.0f,  0.0f, 546.0f, 467.0f, 694.0f, 634.0f, 754.0f, 689.0f, 656.0f, 852.0f, 795.0f},//400.0
           {500.0f,    0.0f,  0.0f, 626.0f, 533.0f, 792.0f, 723.0f, 868.0f, 789.0f, 749.0f, 982.0f, 920.0f},//500.0
           {630.0f,    0.0f,  0.0f, 720.0f, 611.0f, 904.0f, 826.0f,1005.0f, 905.0f, 855.0f,1138.0f,1070.0f},//630.0
           {800.0f,    0.0f,  0.0f,   0.0f,   0.0f,1030.0f, 943.0f,1086.0f,1020.0f, 971.0f,1265.0f,1188.0f},//800.0
          {1000.0f,    0.0f,  0.0f,   0.0f,   0.0f,1154.0f,1058.0f,1216.0f,1149.0f,1079.0f,1420.0f,1337.0f} //1000.0
                                                                                    };
        #endregion
        #region 4D2 Cables with Thermosetting Insulation, installed in conduits in thermally insulating walls, Maximum conductor temperature 90 C
        /// <summary>
        /// Read at column iPhaseIndex + 3 (BS_B) or iPhaseIndex + 7 (BS_E) by the early copper
        /// SingleCore branch. It is also read for unarmoured copper multi-core cables on the PVC
        /// tables, with columns BS_A 1 or 2, BS_B 3 or 4, BS_C 5 or 6, and BS_E or RM118 to RM120 7
        /// or 8. Columns 1 and 2 hold 0 at 400, so their lists end at 300.
        /// </summary>
        private static readonly float[,] m_rTable4D2 = new float[18,9]{
            //         1,     2,       3,    4,    5,     6,     7,    8,     9
            {  1.0f, 11.0f, 10.0f,  13.0f, 11.5f,  15.0f, 13.5f, 17.0f, 14.5f },//1.0
            {  1.5f, 14.0f, 13.0f,  16.5f, 15.0f,  19.5f, 17.5f, 22.0f, 18.5f },//1.5
            {  2.5f, 18.5f, 17.5f,  23.0f, 20.0f,  27.0f, 24.0f, 30.0f, 25.0f },//2.5
            {  4.0f, 25.0f, 23.0f,  30.0f, 27.0f,  36.0f, 32.0f, 40.0f, 34.0f },//4.0
            {  6.0f, 32.0f, 29.0f,  38.0f, 34.0f,  46.0f, 41.0f, 51.0f, 43.0f },//6.0
            { 10.0f, 43.0f, 39.0f,  52.0f, 46.0f,  63.0f, 57.0f, 70.0f, 60.0f },//10.0
            { 16.0f, 57.0f, 52.0f,  69.0f, 62.0f,  85.0f, 76.0f, 94.0f, 80.0f },//16.0
            { 25.0f, 75.0f, 68.0f,  90.0f, 80.0f, 112.0f, 96.0f,119.0f,101.0f },//25.0
            { 35.0f, 92.0f, 83.0f, 111.0f, 99.0f, 138.0f,119.0f,148.0f,126.0f },//35.0
            { 50.0f,110.0f, 99.0f, 133.0f,118.0f, 168.0f,144.0f,180.0f,153.0f },//50.0
            { 70.0f,139.0f,125.0f, 168.0f,149.0f, 213.0f,184.0f,232.0f,196.0f },//70.0
            { 95.0f,167.0f,150.0f, 201.0f,179.0f, 258.0f,223.0f,282.0f,238.0f },//95.0
            {120.0f,192.0f,172.0f, 232.0f,206.0f, 299.0f,259.0f,328.0f,276.0f },//120.0
            {150.0f,219.0f,196.0f, 258.0f,225.0f, 344.0f,299.0f,379.0f,319.0f },//150.0
            {185.0f,248.0f,223.0f, 294.0f,255.0f, 392.0f,341.0f,434.0f,364.0f },//185.0   
            {240.0f,291.0f,261.0f, 344.0f,297.0f, 461.0f,403.0f,514.0f,430.0f },//240.0   
            {300.0f,334.0f,298.0f, 394.0f,339.0f, 530.0f,464.0f,593.0f,497.0f },//300.0   
            {400.0f,  0.0f,  0.0f, 470.0f,402.0f, 634.0f,557.0f,715.0f,597.0f } //400.0
                                                                                    };
        #endregion
        #region 4D3 Cables with Thermosetting Insulation in Free Air Installed in trays, Maximum conductor temperature 90 C
        /// <summary>
        /// Armoured copper cables on the PVC tables with NumberOfCoresInCable 1. BS_C reads column
        /// 1 or 2. BS_F and RM118 to RM120 read column 3 (two live conductors), 4 (Threefoil) or 5.
        /// BS_G reads column 8 or 9 with two live conductors and 10 or 11 otherwise, with the
        /// higher column of each pair for Vertical. Every entry is positive, so each list runs from
        /// 50 to 1000.
        /// </summary>
        private static readonly float[,] m_rTable4D3 = new float[13,12]{
            //       E,    F,    G      
            { 50.0f, 193f, 179f, 205f,  189f,  181f,  229f,  216f,  229f,  217f,  230f,  212f },//50.0  2
            { 70.0f, 245f, 225f, 259f,  238f,  231f,  294f,  279f,  287f,  272f,  286f,  263f },//70.0
            { 95.0f, 296f, 269f, 313f,  285f,  280f,  357f,  340f,  349f,  332f,  338f,  313f },//95.0  
           {120.0f, 342f, 309f, 360f,  327f,  324f,  415f,  396f,  401f,  383f,  385f,  357f },//120.0
           {150.0f, 393f, 352f, 413f,  373f,  373f,  479f,  458f,  449f,  429f,  436f,  405f },//150.0
           {185.0f, 447f, 399f, 469f,  422f,  425f,  548f,  525f,  511f,  489f,  490f,  456f },//185.0
           {240.0f, 525f, 465f, 550f,  492f,  501f,  648f,  622f,  593f,  568f,  566f,  528f },//240.0
           {300.0f, 594f, 515f, 624f,  547f,  567f,  748f,  719f,  668f,  640f,  616f,  578f },//300.0   3
           {400.0f, 687f, 575f, 723f,  618f,  657f,  885f,  851f,  737f,  707f,  674f,  632f },//400.0
           {500.0f, 763f, 622f, 805f,  673f,  731f, 1035f,  997f,  810f,  777f,  721f,  676f },//500.0   
           {630.0f, 843f, 669f, 891f,  728f,  809f, 1218f, 1174f,  893f,  856f,  771f,  723f },//630.0   4
           {800.0f, 919f, 710f, 976f,  777f,  886f, 1441f, 1390f,  943f,  905f,  824f,  772f },//800.0   
          {1000.0f, 975f, 737f,1041f,  808f,  945f, 1685f, 1627f, 1008f,  967f,  872f,  816f } //1000.0  
                                                                                    };
        #endregion
        #region 4D4 Cables with Thermosetting Insulation Cables are Multicore Cables or are 3 Single-Core Cables in Trefoil Touching, Maximum conductor temperature 90 C
        /// <summary>
        /// Armoured copper multi-core cables on the PVC tables. The columns are BS_C 1 or 2, BS_E
        /// and RM118 to RM120 3 or 4, and BS_D 5 or 6, each pair chosen by iPhaseIndex. Columns 5
        /// and 6 hold 0 at 400, so BS_D lists end at 300 while the other methods reach 400.
        /// </summary>
        private static readonly float[,] m_rTable4D4 = new float[17,7]{
            //          1,    2,    3,    4,    5,    6      
            {  1.5f,   21f,  18f,  22f, 19.0f,  22.0f, 18.0f  },//1.5
            {  2.5f,   28f,  25f,  31f,   26f,    29f,   24f  },//2.5
            {  4.0f,   38f,  33f,  41f,   35f,    37f,   30f  },//4.0
            {  6.0f,   49f,  42f,  53f,   45f,    46f,   38f  },//6.0
            { 10.0f,   67f,  58f,  72f,   62f,    60f,   50f  },//10.0
            { 16.0f,   89f,  77f,  97f,   83f,    78f,   64f  },//16.0
            { 25.0f,  118f, 102f, 128f,  110f,    99f,   82f  },//25.0
            { 35.0f,  145f, 125f, 157f,  135f,   119f,   98f  },//35.0
            { 50.0f,  175f, 151f, 190f,  163f,   140f,  116f  },//50.0
            { 70.0f,  222f, 192f, 241f,  207f,   173f,  143f  },//70.0
            { 95.0f,  269f, 231f, 291f,  251f,   204f,  169f  },//95.0  
           {120.0f,  310f, 267f, 336f,  290f,   231f,  192f  },//120.0
           {150.0f,  356f, 306f, 386f,  332f,   261f,  217f  },//150.0
           {185.0f,  405f, 348f, 439f,  378f,   292f,  243f  },//185.0   
           {240.0f,  476f, 409f, 516f,  445f,   336f,  280f  },//240.0   
           {300.0f,  547f, 469f, 592f,  510f,   379f,  316f  },//300.0   
           {400.0f,  621f, 540f, 683f,  590f,     0f,    0f  } //400.0
                                                                            };
        #endregion
        #region 4D5 Multicore Cables of Thermosetting Insulation without Sheath or Armour for connection to appliances, Maximum conductor temperature 90 C
        /// <summary>
        /// Read only by the early branch for copper SingleCore cables on the PVC tables. RM100 to
        /// RM103 take columns 1 to 4, BS_C column 5 and BS_A column 6. Every entry is positive, so
        /// each of these lists holds exactly the seven sizes 1.0 to 16.
        /// </summary>
        private static readonly float[,] m_rTable4D5 = new float[7,7]{
            //         1,     2,    3,    4,    5,    6       
            {  1.0f, 13.0f, 10.5f, 13.0f,  8.0f, 16.0f, 11.5f  },   //1.0
            {  1.5f, 16.0f, 13.0f, 16.0f, 10.0f, 20.0f, 14.5f  },   //1.5
            {  2.5f, 21.0f, 17.0f, 21.0f, 13.5f, 27.0f, 20.0f  },   //2.5
            {  4.0f, 27.0f, 22.0f, 27.0f, 17.5f, 37.0f, 26.0f  },   //4.0
            {  6.0f, 34.0f, 27.0f, 35.0f, 23.5f, 47.0f, 32.0f  },   //6.0
            { 10.0f, 45.0f, 36.0f, 47.0f,   32f, 64.0f, 44.0f  },   //10.0
            { 16.0f, 57.0f, 46.0f, 63.0f, 42.5f, 85.0f, 57.0f  }    //16.0

                                                                            };
        #endregion

        #region 4E1 Cables with Thermoplastic Insulation in free Air,  Maximum conductor temperature 90 C
        /// <summary>
        /// The XLPE or EPR copper counterpart of m_rTable4D1 for unarmoured cables with one core,
        /// with the same column choice per method and phase. Columns 1 and 2 end at 300, columns 3
        /// and 4 at 630, and columns 7 to 11 start at 25.
        /// </summary>
        private static readonly float[,] m_rTable4E1 = new float[22,12]{
            //          A1 A2 B1     B2     C     E     F   G-2    G-3    
            { 1.0f,   14.0f, 13.0f, 17.0f, 15.0f, 19.0f, 17.5f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//1.0
            { 1.5f,   19.0f, 17.0f, 23.0f, 20.0f, 25.0f, 23.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//1.5
            { 2.5f,   26.0f, 23.0f, 31.0f, 28.0f, 34.0f, 31.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//2.5
            { 4.0f,   35.0f, 31.0f, 42.0f, 37.0f, 46.0f, 41.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//4.0
            { 6.0f,   45.0f, 40.0f, 54.0f, 48.0f, 59.0f, 54.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//6.0
            {10.0f,   61.0f, 54.0f, 75.0f, 66.0f, 81.0f, 74.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//10.0
            {16.0f,   81.0f, 73.0f,100.0f, 88.0f,109.0f, 99.0f,   0.0f,   0.0f,   0.0f,   0.0f,   0.0f },//16.0
            {25.0f,  106.0f, 95.0f,133.0f,117.0f,143.0f,130.0f, 161.0f, 141.0f, 135.0f, 182.0f, 161.0f},//25.0
            {35.0f,  131.0f,117.0f,164.0f,144.0f,176.0f,161.0f, 200.0f, 176.0f, 169.0f, 226.0f, 201.0f},//35.0
            {50.0f,  158.0f,141.0f,198.0f,175.0f,228.0f,209.0f, 242.0f, 216.0f, 207.0f, 275.0f, 246.0f},//50.0
            {70.0f,  200.0f,179.0f,253.0f,222.0f,293.0f,268.0f, 310.0f, 279.0f, 268.0f, 353.0f, 318.0f},//70.0
            {95.0f,  241.0f,216.0f,306.0f,269.0f,355.0f,326.0f, 377.0f, 342.0f, 328.0f, 430.0f, 389.0f},//95.0
           {120.0f,  278.0f,249.0f,354.0f,312.0f,413.0f,379.0f, 437.0f, 400.0f, 383.0f, 500.0f, 454.0f},//120.0
           {150.0f,  318.0f,285.0f,393.0f,342.0f,476.0f,436.0f, 504.0f, 464.0f, 444.0f, 577.0f, 527.0f},//150.0
           {185.0f,  362.0f,324.0f,449.0f,384.0f,545.0f,500.0f, 575.0f, 533.0f, 510.0f, 661.0f, 605.0f},//185.0
           {240.0f,  424.0f,380.0f,528.0f,450.0f,644.0f,590.0f, 679.0f, 634.0f, 607.0f, 781.0f, 719.0f},//240.0
           {300.0f,  486.0f,435.0f,603.0f,514.0f,743.0f,681.0f, 783.0f, 736.0f, 703.0f, 902.0f, 833.0f},//300.0
           {400.0f,    0.0f,  0.0f,683.0f,584.0f,868.0f,793.0f, 940.0f, 868.0f, 823.0f,1085.0f,1008.0f},//400.0
           {500.0f,    0.0f,  0.0f,783.0f,666.0f,990.0f,904.0f,1083.0f, 998.0f, 946.0f,1253.0f,1169.0f},//500.0
           {630.0f,    0.0f,  0.0f,900.0f,764.0f,1130.0f,1033.0f,1254.0f,1151.0f,1088.0f,1454.0f,1362.0f},//630.0
           {800.0f,    0.0f,  0.0f,  0.0f,  0.0f,1288.0f,1179.0f,1358.0f,1275.0f,1214.0f,1581.0f,1485.0f},//800.0
          {1000.0f,    0.0f,  0.0f,  0.0f,  0.0f,1443.0f,1323.0f,1520.0f,1436.0f,1349.0f,1775.0f,1671.0f} //1000.0
                                                                                    };
        #endregion
        #region 4E2 Cables with Thermoplastic Insulation, installed in conduits in thermally insulating walls,  Maximum conductor temperature 90 C
        /// <summary>
        /// The XLPE or EPR copper counterpart of m_rTable4D2 for unarmoured multi-core cables. The
        /// columns are BS_A 1 or 2, BS_B 3 or 4, BS_C 5 or 6, and BS_E or RM118 to RM120 7 or 8.
        /// Only columns 1 and 2 hold 0 at 400, so BS_A lists stop at 300.
        /// </summary>
        private static readonly float[,] m_rTable4E2 = new float[18,9]{
            //          1,    2,    3,    4,    5,    6,     7,     8,      9
            { 1.0f, 14.5f, 13.0f, 17.0f, 15.0f, 19.0f, 17.0f, 21.0f, 18.0f },//1.0
            { 1.5f, 18.5f, 16.5f, 22.0f, 19.5f, 24.0f, 22.0f, 26.0f, 23.0f },//1.5
            { 2.5f,   25f,   22f,   30f,   26f,   33f,   30f,   36f,   32f },//2.5
            { 4.0f,   33f,   30f,   40f,   35f,   45f,   40f,   49f,   42f },//4.0
            { 6.0f,   42f,   38f,   51f,   44f,   58f,   52f,   63f,   54f },//6.0
            {10.0f,   57f,   51f,   69f,   60f,   80f,   71f,   86f,   75f },//10.0
            {16.0f,   76f,   68f,   91f,   80f,  107f,   96f,  115f,  100f },//16.0
            {25.0f,   99f,   89f,  119f,  105f,  138f,  119f,  149f,  127f },//25.0
            {35.0f,  121f,  109f,  146f,  128f,  171f,  147f,  185f,  158f },//35.0
            {50.0f,  145f,  130f,  175f,  154f,  209f,  179f,  225f,  192f },//50.0
            {70.0f,  183f,  164f,  221f,  194f,  269f,  229f,  289f,  246f },//70.0
            {95.0f,  220f,  197f,  265f,  233f,  328f,  278f,  352f,  298f },//95.0
            {120.0f, 253f,  227f,  305f,  268f,  382f,  322f,  410f,  346f },//120.0
            {150.0f, 290f,  259f,  334f,  300f,  441f,  371f,  473f,  399f },//150.0
            {185.0f, 329f,  295f,  384f,  340f,  506f,  424f,  542f,  456f },//185.0
            {240.0f, 386f,  346f,  459f,  398f,  599f,  500f,  641f,  538f },//240.0
            {300.0f, 442f,  396f,  532f,  455f,  693f,  576f,  741f,  621f },//300.0
            {400.0f,   0f,    0f,  625f,  536f,  803f,  667f,  865f,  741f }//400.0
                                                                                    };
        #endregion
        #region 4E3 Cables with Thermoplastic Insulation in free Air Installed in trays, Maximum conductor temperature 90 C
        /// <summary>
        /// The XLPE or EPR copper counterpart of m_rTable4D3 for armoured cables with one core,
        /// using the same column rules for BS_C, BS_F, RM118 to RM120 and BS_G. Every entry is
        /// positive, so each list covers 50 to 1000.
        /// </summary>
        private static readonly float[,] m_rTable4E3 = new float[13,12]{
            //             1,   2,    3,    4,    5,    6       
            { 50.0f, 237f, 220f, 253f, 232f, 222f, 284f, 270f, 282f, 266f, 288f, 266f },//50.0  2
            { 70.0f, 303f, 277f, 322f, 293f, 285f, 356f, 349f, 357f, 337f, 358f, 331f },//70.0
            { 95.0f, 367f, 333f, 389f, 352f, 346f, 446f, 426f, 436f, 412f, 425f, 393f },//95.0  
           {120.0f, 425f, 383f, 449f, 405f, 402f, 519f, 497f, 504f, 477f, 485f, 449f },//120.0
           {150.0f, 488f, 437f, 516f, 462f, 463f, 600f, 575f, 566f, 539f, 549f, 510f },//150.0
           {185.0f, 557f, 496f, 587f, 524f, 529f, 688f, 660f, 643f, 614f, 618f, 574f },//185.0
           {240.0f, 656f, 579f, 689f, 612f, 625f, 815f, 782f, 749f, 714f, 715f, 666f },//240.0
           {300.0f, 755f, 662f, 792f, 700f, 720f, 943f, 906f, 842f, 805f, 810f, 755f },//300.0   3
           {400.0f, 853f, 717f, 899f, 767f, 815f,1137f,1094f, 929f, 889f, 848f, 797f },//400.0
           {500.0f, 962f, 791f,1016f, 851f, 918f,1314f,1266f,1032f, 989f, 923f, 871f },//500.0   
           {630.0f,1082f, 861f,1146f, 935f,1027f,1528f,1474f,1139f,1092f, 992f, 940f },//630.0   4
           {800.0f,1170f, 904f,1246f, 987f,1119f,1809f,1744f,1204f,1155f,1042f, 978f },//800.0   
          {1000.0f,1261f, 961f,1345f,1055f,1214f,2100f,2026f,1289f,1238f,1110f,1041f } //1000.0  
                                                                                    };
        #endregion
        #region 4E4 Cables with Thermoplastic Insulation Cables are Multicore Cables or are 3 Single-Core Cables in Trefoil Touching, Maximum conductor temperature 90 C
        /// <summary>
        /// The XLPE or EPR copper counterpart of m_rTable4D4 for armoured multi-core cables, with
        /// BS_C 1 or 2, BS_E and RM118 to RM120 3 or 4, and BS_D 5 or 6. The BS_D columns hold 0 at
        /// 400, so those lists end at 300.
        /// </summary>
        private static readonly float[,] m_rTable4E4 = new float[17,7]{
            //           1,  2,  3,  4,  5,  6    
            {1.5f,  27f,23f,29f,25f,25f,21f},//1.5
            {2.5f,  36f,31f,39f,33f,33f,28f},//2.5
            {4.0f,  49f,42f,52f,44f,43f,36f},//4.0
            {6.0f,  62f,53f,66f,56f,53f,44f},//6.0
            {10.0f, 85f,73f,90f,78f,71f,58f},//10.0
            {16.0f,110f,94f,115f,99f,91f,75f},//16.0
            {25.0f,146f,124f,152f,131f,116f,96f},//25.0
            {35.0f,180f,154f,188f,162f,139f,115f},//35.0
            {50.0f,219f,187f,228f,197f,164f,135f},//50.0
            {70.0f,279f,238f,291f,251f,203f,167f},//70.0
            {95.0f,338f,289f,354f,304f,239f,197f},//95.0  
           {120.0f,392f,335f,410f,353f,271f,223f},//120.0
           {150.0f,451f,386f,472f,406f,306f,251f},//150.0
           {185.0f,515f,441f,539f,463f,343f,281f},//185.0   
           {240.0f,607f,520f,636f,546f,395f,324f},//240.0   
           {300.0f,698f,599f,732f,628f,446f,365f},//300.0   
           {400.0f,787f,673f,847f,728f,  0f,  0f} //400.0
                                                                            };
        #endregion
        #region 4F1 Bare or Insulated Conductors in free Air, Maximum conductor temperature up to 80 C
        private static readonly float[,] m_rTable4F1 = new float[17,4]{
            //   44    66          110
            { 4.0f, 30f,26f, 0.0f },   //4.0
            { 6.0f, 39f,34f, 0.0f },   //6.0
            {10.0f, 51f,47f, 0.0f },   //10.0
            {16.0f, 73f,63f, 0.0f },   //16.0
            {25.0f, 97f,83f, 0.0f },   //25.0
            {35.0f,  0f,102f,140f},//35.0
            {50.0f,  0f,124f,175f},//50.0
            {70.0f,  0f,158f,216f},//70.0
            {95.0f,  0f,192f,258f},//95.0
            {120.0f, 0f,222f,302f},//120.0
            {150.0f, 0f,255f,347f},//150.0
            {185.0f, 0f,291f,394f},//185.0
            {240.0f, 0f,343f,471f},//240.0
            {300.0f, 0f,394f,541f},//300.0
            {400.0f, 0f,  0f,644f},//400.0
            {500.0f, 0f,  0f,738f},//500.0
            {630.0f, 0f,  0f,861f} //630.0

                                                                                    };
        #endregion
        #region 4F2 Bare or Insulated Conductors on insulators in free air, Maximum conductor temperature up to 80 C
        private static readonly float[,] m_rTable4F2 = new float[17,4]{
            //   44    66         110
            { 4.0f, 42f,37f, 0.0f },//4.0
            { 6.0f, 55f,49f, 0.0f },//6.0
            {10.0f, 76f,66f, 0.0f },//10.0
            {16.0f,103f,89f, 0.0f },//16.0
            {25.0f,136f,119f,0.0f },//25.0
            {35.0f,  0f,146f,200f},//35.0
            {50.0f,  0f,177f,250f},//50.0
            {70.0f,  0f,225f,310f},//70.0
            {95.0f,  0f,273f,369f},//95.0
            {120.0f, 0f,316f,432f},//120.0
            {150.0f, 0f,363f,497f},//150.0
            {185.0f, 0f,414f,564f},//185.0
            {240.0f, 0f,487f,673f},//240.0
            {300.0f, 0f,560f,773f},//300.0
            {400.0f, 0f,  0f,924f},//400.0
            {500.0f, 0f,  0f,1062f},//500.0
            {630.0f, 0f,  0f,1242f} //630.0
                                                                                    };
        #endregion
        #region 4F3 Bare or insulated conductors in free air, maximum conductor temperature 105 C
        private static readonly float[,] m_rTable4F3 = new float[7,4]{
            //     A,    B,    C, 
            {0.50f,  3.0f,  3.0f,  2.0f }, //0.5
            {0.75f,  6.0f,  6.0f,  3.0f }, //0.75
            {1.00f, 10.0f, 10.0f,  5.0f }, //1.0
            {1.25f, 13.0f,  0.0f,  5.0f }, //1.25
            {1.50f, 16.0f, 16.0f,  5.0f }, //1.5
            {2.50f, 25.0f, 20.0f,  5.0f }, //2.5
            {4.00f, 32.0f, 25.0f,  5.0f }  //4.0
                                                                            };
        #endregion

        #region 4G1 Single core cables or multicore cables, installed in conduits or ducts
        #region 4G1-LD Cables in Free air, Cables installed On wall
        /// <summary>
        /// Copper MI cables with CableKind SingleCore, read when the insulation is MI_PVC or
        /// WiringCode6 has integer value 0. The column comes from the MI switch in FindIz: BS_C 1
        /// or 2, BS_E 4 or 5, BS_F and RM118 to RM120 4, 5 or 6, and BS_G 4, 7 or 8.
        /// </summary>
        private static readonly float[,] m_rTable4G1LD = new float[,]{
            //           1,    2,    3,    4,    5,    6,    7,    8
            { 1.0f,   18.5f, 15.0f, 17.0f, 19.5f, 16.5f, 18.0f, 20.0f, 23.0f },//1.0
            { 1.5f,   23.0f, 19.0f, 21.0f, 25.0f, 21.0f, 23.0f, 26.0f, 29.0f },//1.5
            { 2.5f,   31.0f, 26.0f, 29.0f, 33.0f, 28.0f, 31.0f, 34.0f, 39.0f },//2.5
            { 4.0f,   40.0f, 35.0f, 38.0f, 44.0f, 37.0f, 41.0f, 45.0f, 51.0f } //4.0
                                                                                   };
        #endregion
        #region 4G1-HD Cables in Free air, Cables installed In trays
        /// <summary>
        /// The MI table read for any CableKind other than SingleCore under the same MI_PVC or
        /// WiringCode6 condition, with the same column rules as m_rTable4G1LD. Every entry is
        /// positive, so each list covers the sixteen sizes 1.0 to 240.
        /// </summary>
        private static readonly float[,] m_rTable4G1HD = new float[,]{
            //            1     2     3     4     5     6     7     8       
            {   1.0f, 19.5f, 16.0f, 18.0f, 21.0f, 17.5f, 20.0f, 22.0f, 25.0f },//1.0
            {   1.5f, 25.0f, 21.0f, 23.0f, 26.0f, 22.0f, 26.0f, 28.0f, 32.0f },//1.5
            {   2.5f, 34.0f, 28.0f, 31.0f, 36.0f, 30.0f, 34.0f, 37.0f, 43.0f },//2.5
            {   4.0f, 45.0f, 37.0f, 41.0f, 47.0f, 40.0f, 45.0f, 49.0f, 56.0f },//4.0
            {   6.0f, 57.0f, 48.0f, 52.0f, 60.0f, 51.0f, 57.0f, 62.0f, 71.0f },//6.0
            {  10.0f, 77.0f, 65.0f, 70.0f, 82.0f, 69.0f, 77.0f, 84.0f, 95.0f },//10.0
            {  16.0f,102.0f, 86.0f, 92.0f,109.0f, 92.0f,102.0f,110.0f,125.0f },//16.0
            {  25.0f,133.0f,112.0f,120.0f,142.0f,120.0f,132.0f,142.0f,162.0f },//25.0
            {  35.0f,163.0f,137.0f,147.0f,174.0f,147.0f,161.0f,173.0f,197.0f },//35.0
            {  50.0f,202.0f,169.0f,181.0f,215.0f,182.0f,198.0f,213.0f,242.0f },//50.0
            {  70.0f,247.0f,207.0f,221.0f,264.0f,223.0f,241.0f,259.0f,294.0f },//70.0
            {  95.0f,296.0f,249.0f,264.0f,317.0f,267.0f,289.0f,309.0f,351.0f },//95.0
            { 120.0f,340.0f,286.0f,303.0f,364.0f,308.0f,331.0f,353.0f,402.0f },//120.0
            { 150.0f,388.0f,327.0f,346.0f,416.0f,352.0f,377.0f,400.0f,454.0f },//150.0
            { 185.0f,440.0f,371.0f,392.0f,472.0f,399.0f,426.0f,446.0f,507.0f },//185.0
            { 240.0f,514.0f,434.0f,457.0f,552.0f,466.0f,496.0f,497.0f,565.0f } //240.0
                                                                                   };
        #endregion

        #endregion
        #region 4G2 Multicore cables, clipped direct
        #region 4G2-LD Reference method E
        /// <summary>
        /// Copper MI cables with CableKind SingleCore when neither the MI_PVC nor the WiringCode6
        /// condition holds. The columns are chosen as for m_rTable4G1LD, and every entry is
        /// positive, so each list is the four sizes 1.0 to 4.0.
        /// </summary>
        private static readonly float[,] m_rTable4G2LD = new float[,]{
            //         1,      2,     3,     4,     5,     6,     7,     8
            { 1.0f,  22.0f, 19.0f, 21.0f, 24.0f, 21.0f, 23.0f, 26.0f, 29.0f },//1.0
            { 1.5f,  28.0f, 24.0f, 27.0f, 31.0f, 26.0f, 29.0f, 33.0f, 37.0f },//1.5
            { 2.5f,  38.0f, 33.0f, 36.0f, 41.0f, 35.0f, 39.0f, 43.0f, 49.0f },//2.5
            { 4.0f,  51.0f, 44.0f, 47.0f, 54.0f, 46.0f, 51.0f, 56.0f, 64.0f } //4.0
                                                                                   };
        #endregion
        #region 4G2-HD Reference method C
        /// <summary>
        /// The counterpart of m_rTable4G1HD for cables other than SingleCore when the m_rTable4G2LD
        /// condition holds, with the same column rules. Every entry is positive, so each list
        /// covers 1.0 to 240.
        /// </summary>
        private static readonly float[,] m_rTable4G2HD = new float[,]{
            //         1,    2,     3,     4,     5,     6,     7,     8
            {   1.0f, 24.0f, 20.0f, 24.0f, 26.0f, 22.0f, 25.0f, 28.0f, 32.0f },//1.0
            {   1.5f, 31.0f, 26.0f, 30.0f, 33.0f, 28.0f, 32.0f, 35.0f, 40.0f },//1.5
            {   2.5f, 42.0f, 35.0f, 41.0f, 45.0f, 38.0f, 43.0f, 47.0f, 54.0f },//2.5
            {   4.0f, 55.0f, 47.0f, 53.0f, 60.0f, 50.0f, 56.0f, 61.0f, 70.0f },//4.0
            {   6.0f, 70.0f, 59.0f, 67.0f, 76.0f, 64.0f, 71.0f, 78.0f, 89.0f },//6.0
            {  10.0f, 96.0f, 81.0f, 91.0f,104.0f, 87.0f, 96.0f,105.0f,120.0f },//10.0
            {  16.0f,127.0f,107.0f,119.0f,137.0f,115.0f,127.0f,137.0f,157.0f },//16.0
            {  25.0f,166.0f,140.0f,154.0f,179.0f,150.0f,164.0f,178.0f,204.0f },//25.0
            {  35.0f,203.0f,171.0f,187.0f,220.0f,184.0f,200.0f,216.0f,248.0f },//35.0
            {  50.0f,251.0f,212.0f,230.0f,272.0f,228.0f,247.0f,266.0f,304.0f },//50.0
            {  70.0f,307.0f,260.0f,280.0f,333.0f,279.0f,300.0f,323.0f,370.0f },//70.0
            {  95.0f,369.0f,312.0f,334.0f,400.0f,335.0f,359.0f,385.0f,441.0f },//95.0
            { 120.0f,424.0f,359.0f,383.0f,460.0f,385.0f,411.0f,441.0f,505.0f },//120.0
            { 150.0f,485.0f,410.0f,435.0f,526.0f,441.0f,469.0f,498.0f,565.0f },//150.0
            { 185.0f,550.0f,465.0f,492.0f,596.0f,500.0f,530.0f,557.0f,629.0f },//185.0
            { 240.0f,643.0f,544.0f,572.0f,697.0f,584.0f,617.0f,624.0f,704.0f } //240.0
                                                                                   };
        #endregion
        #endregion

        #region 4H1 Single core cables or multicore cables, installed in conduits or ducts
        #region 4H1-LD Cables in Free air, Cables installed On wall
        /// <summary>
        /// Non-copper cables on the PVC tables, unarmoured, with one core. The columns are picked
        /// as for m_rTable4D1: BS_A 1 or 2, BS_B 3 or 4, BS_C 5 or 6, BS_F and RM118 to RM120 7 to
        /// 9, and BS_G 10 or 11. Columns 1 and 2 end at 300 and columns 3 and 4 at 600; the others
        /// reach 1200.
        /// </summary>
        private static readonly float[,] m_rTable4H1 = new float[,]{
            //          1     2     3     4     5     6     7     8     9     10    11
            {  50.0f,  93f,  84f, 118f, 104f, 125f, 110f, 149f, 133f, 128f, 169f, 152f},//50.0
            {  70.0f, 118f, 107f, 150f, 133f, 160f, 140f, 192f, 173f, 166f, 217f, 196f},//70.0
            {  95.0f, 142f, 129f, 181f, 161f, 195f, 170f, 235f, 212f, 203f, 265f, 241f},//95.0
            { 120.0f, 164f, 149f, 210f, 186f, 226f, 197f, 273f, 247f, 237f, 308f, 282f},//120.0
            { 150.0f, 184f, 170f, 234f, 204f, 261f, 227f, 316f, 287f, 274f, 356f, 327f},//150.0
            { 185.0f, 215f, 194f, 266f, 230f, 298f, 259f, 363f, 330f, 316f, 407f, 376f},//185.0
            { 240.0f, 252f, 227f, 312f, 269f, 352f, 305f, 430f, 392f, 375f, 482f, 447f},//240.0
            { 300.0f, 289f, 261f, 358f, 306f, 406f, 351f, 497f, 455f, 434f, 557f, 519f},//300.0
            { 380.0f,   0f,   0f, 413f, 352f, 511f, 472f, 543f, 502f, 507f, 625f, 584f},//380.0
            { 480.0f,   0f,   0f, 477f, 405f, 591f, 546f, 629f, 582f, 590f, 726f, 680f},//480.0
            { 600.0f,   0f,   0f, 545f, 462f, 679f, 626f, 722f, 669f, 680f, 837f, 787f},//600.0
            { 740.0f,   0f,   0f,   0f,   0f, 771f, 709f, 820f, 761f, 776f, 956f, 902f},//740.0
            { 960.0f,   0f,   0f,   0f,   0f, 900f, 823f, 953f, 886f, 907f,1125f,1066f},//960.0
            {1200.0f,   0f,   0f,   0f,   0f,1022f, 926f,1073f, 999f,1026f,1293f,1229f} //1200.0
                                                                                   };
        #endregion
        #region 4H1-HD Cables in Free air, Cables installed In trays
        /// <summary>
        /// Non-copper multi-core cables on the PVC tables, unarmoured. The columns are BS_A 1 or 2,
        /// BS_B 3 or 4, BS_C 5 or 6, and BS_E or RM118 to RM120 7 or 8. With two live conductors
        /// (iPhaseIndex 0) every method lands on an odd column, and those hold 0 from 120, so such
        /// lists end at 95.
        /// </summary>
        private static readonly float[,] m_rTable4H2 = new float[,]{
            //          1     2     3     4     5     6     7     8
            { 16.0f, 44.0f, 41.0f, 54.0f, 48.0f, 66.0f, 59.0f, 73.0f, 61.0f },//16.0
            { 25.0f, 58.0f, 53.0f, 71.0f, 62.0f, 83.0f, 73.0f, 89.0f, 78.0f },//25.0
            { 35.0f, 71.0f, 65.0f, 86.0f, 77.0f,103.0f, 90.0f,111.0f, 96.0f },//35.0
            { 50.0f, 86.0f, 78.0f,104.0f, 92.0f,125.0f,110.0f,135.0f,117.0f },//50.0
            { 70.0f,108.0f, 98.0f,131.0f,116.0f,160.0f,140.0f,173.0f,150.0f },//70.0
            { 95.0f,130.0f,118.0f,157.0f,139.0f,195.0f,170.0f,210.0f,183.0f },//95.0
            {120.0f,  0.0f,135.0f,  0.0f,160.0f,  0.0f,197.0f,  0.0f,212.0f },//120.0
            {150.0f,  0.0f,155.0f,  0.0f,176.0f,  0.0f,227.0f,  0.0f,245.0f },//150.0
            {185.0f,  0.0f,176.0f,  0.0f,199.0f,  0.0f,259.0f,  0.0f,280.0f },//185.0
            {240.0f,  0.0f,207.0f,  0.0f,232.0f,  0.0f,305.0f,  0.0f,330.0f },//240.0
            {300.0f,  0.0f,237.0f,  0.0f,265.0f,  0.0f,351.0f,  0.0f,381.0f } //300.0
                                                                                   };
        #endregion
        #region 4H3- Cables with  Thermosetting Insulation, Cables are Mulicore Cables or three singly sheathed cables in Trefoil Touching (Steel wire armour)
        /// <summary>
        /// Non-copper cables on the PVC tables, armoured, with one core. The columns are picked as
        /// for m_rTable4D3: BS_C 1 or 2, BS_F and RM118 to RM120 3, 4 or 5, and BS_G 8 to 11. Every
        /// entry is positive, so each list covers all fourteen sizes from 50 to 1200.
        /// </summary>
        private static readonly float[,] m_rTable4H3 = new float[,]{
            //        1     2     3     4     5     6  
            {  50.0f,143f,133f,152f,141f,131f,167f,157f,168f,159f,169f,155f},//50.0
            {  70.0f,183f,168f,194f,178f,168f,214f,202f,212f,200f,213f,196f},//70.0
            {  95.0f,221f,202f,234f,214f,205f,261f,247f,259f,245f,255f,236f},//95.0
            { 120.0f,255f,233f,270f,246f,238f,303f,288f,299f,285f,293f,272f},//120.0
            { 150.0f,294f,267f,310f,282f,275f,349f,333f,340f,323f,335f,312f},//150.0
            { 185.0f,334f,303f,352f,319f,315f,400f,382f,389f,371f,379f,354f},//185.0
            { 240.0f,393f,354f,413f,374f,372f,472f,452f,457f,437f,443f,415f},//240.0
            { 300.0f,452f,405f,474f,427f,430f,545f,523f,520f,498f,505f,475f},//300.0
            { 380.0f,518f,452f,543f,479f,497f,638f,613f,583f,559f,551f,518f},//380.0
            { 480.0f,586f,501f,616f,534f,568f,742f,715f,655f,629f,604f,568f},//480.0
            { 600.0f,658f,550f,692f,589f,642f,859f,828f,724f,696f,656f,618f},//600.0
            { 740.0f,728f,596f,769f,642f,715f,986f,952f,802f,770f,707f,666f},//740.0
            { 960.0f,819f,651f,868f,706f,808f,1171f,1133f,866f,832f,770f,726f},//960.0
            {1200.0f,893f,692f,952f,756f,880f,1360f,1317f,938f,902f,822f,774f} //1200.0
                                                                                   };
        #endregion
        #region 4H4- Cables with PVC Insulation, Cables are Mulicore Cables or three singly sheathed cables in Trefoil Touching (Steel wire armour)
        /// <summary>
        /// Non-copper armoured multi-core cables on the PVC tables, with BS_C 1 or 2, BS_E and
        /// RM118 to RM120 3 or 4, and BS_D 5 or 6. The odd columns hold 0 from 120, so lists with
        /// two live conductors end at 95. Columns 5 and 6 hold 0 at 16, so BS_D lists start at 25.
        /// </summary>
        private static readonly float[,] m_rTable4H4 = new float[,]{
            //        1    2    3    4    5    6  
            { 16.0f,  68f,  58f,  71f,  61f,   0f,   0f },     //16.0
            { 25.0f,  89f,  76f,  94f,  80f,  77f,  64f },     //25.0
            { 35.0f, 109f,  94f, 115f,  99f,  93f,  77f },     //35.0
            { 50.0f, 131f, 113f, 139f, 119f, 109f,  91f },     //50.0
            { 70.0f, 165f, 143f, 175f, 151f, 135f, 112f },     //70.0
            { 95.0f, 199f, 174f, 211f, 186f, 159f, 132f },     //95.0
            {120.0f,   0f, 202f,   0f, 216f,   0f, 150f },     //120.0
            {150.0f,   0f, 232f,   0f, 250f,   0f, 169f },     //150.0
            {185.0f,   0f, 265f,   0f, 287f,   0f, 190f },     //185.0
            {240.0f,   0f, 312f,   0f, 342f,   0f, 218f },     //240.0
            {300.0f,   0f, 360f,   0f, 399f,   0f, 247f }      //300.0
                                                                                   };
        #endregion
        #endregion

        #region 4J1 Single core cables or multicore cables, installed in conduits or ducts
        #region 4J1-LD Cables in Free air, Cables installed On wall
        /// <summary>
        /// Same layout as 4H1, for XLPE.
        /// </summary>
        private static readonly float[,] m_rTable4J1 = new float[,]{
            //          1     2     3     4     5     6     7     8     9     10    11
            {  50.0f,125f,113f,157f,140f,154f,136f,184f,165f,159f,210f,188f},//50.0
            {  70.0f,158f,142f,200f,179f,198f,174f,237f,215f,206f,271f,244f},//70.0
            {  95.0f,191f,171f,242f,217f,241f,211f,289f,264f,253f,332f,300f},//95.0
            { 120.0f,220f,197f,281f,251f,280f,245f,337f,308f,296f,387f,351f},//120.0
            { 150.0f,253f,226f,307f,267f,324f,283f,389f,358f,343f,448f,408f},//150.0
            { 185.0f,288f,256f,351f,300f,371f,323f,447f,413f,395f,515f,470f},//185.0
            { 240.0f,338f,300f,412f,351f,439f,382f,530f,492f,471f,611f,561f},//240.0
            { 300.0f,387f,344f,471f,402f,508f,440f,613f,571f,544f,708f,652f},//300.0
            { 380.0f,  0f,  0f,  0f,  0f,658f,594f,679f,628f,638f,798f,742f},//380.0
            { 480.0f,  0f,  0f,  0f,  0f,765f,692f,786f,728f,743f,927f,865f},//480.0
            { 600.0f,  0f,  0f,  0f,  0f,871f,791f,903f,836f,849f,1058f,990f},//600.0
            { 740.0f,  0f,  0f,  0f,  0f,1001f,911f,1025f,951f,979f,1218f,1143f},//740.0
            { 960.0f,  0f,  0f,  0f,  0f,1176f,1072f,1191f,1108f,1151f,1440f,1355f},//960.0
            {1200.0f,  0f,  0f,  0f,  0f,1333f,1217f,1341f,1249f,1307f,1643f,1550f} //1200.0
                                                                                   };
        #endregion
        #region 4J1-HD Cables in Free air, Cables installed In trays
        /// <summary>
        /// The XLPE non-copper counterpart of m_rTable4H2 for unarmoured multi-core cables, with
        /// the same columns per method. As in m_rTable4H2, the odd columns used with two live
        /// conductors hold 0 from 120, so those lists end at 95, while the even columns reach 300.
        /// </summary>
        private static readonly float[,] m_rTable4J2 = new float[,]{
            //        1     2     3     4     5     6     7     8
            { 16.0f, 60f, 55f, 72f, 64f, 84f, 76f, 91f, 77f},//16.0
            { 25.0f, 78f, 71f, 94f, 84f,101f, 90f,108f, 97f},//25.0
            { 35.0f, 96f, 87f,115f,103f,126f,112f,135f,120f},//35.0
            { 50.0f,115f,104f,138f,124f,154f,136f,164f,146f},//50.0
            { 70.0f,145f,131f,175f,156f,198f,174f,211f,187f},//70.0
            { 95.0f,175f,157f,210f,188f,241f,211f,257f,227f},//95.0
            {120.0f,  0f,180f,  0f,216f,  0f,245f,  0f,263f},//120.0
            {150.0f,  0f,206f,  0f,240f,  0f,283f,  0f,304f},//150.0
            {185.0f,  0f,233f,  0f,272f,  0f,323f,  0f,347f},//185.0
            {240.0f,  0f,273f,  0f,318f,  0f,382f,  0f,409f},//240.0
            {300.0f,  0f,313f,  0f,364f,  0f,440f,  0f,471f} //300.0
                                                              };
        #endregion
        #region 4J3- Cables with  Thermosetting Insulation, Cables are Mulicore Cables or three singly sheathed cables in Trefoil Touching (Steel wire armour)
        /// <summary>
        /// The XLPE non-copper counterpart of m_rTable4H3 for armoured cables with one core, with
        /// column choices identical to m_rTable4H3. Every entry is positive, so each list covers 50
        /// to 1200.
        /// </summary>
        private static readonly float[,] m_rTable4J3 = new float[,]{
            //        1     2     3     4     5     6     7     8     9     10    11
            {  50.0f,179f,165f,192f,176f,162f,216f,197f,212f,199f,215f,192f},//50.0
            {  70.0f,228f,209f,244f,222f,207f,275f,253f,269f,254f,270f,244f},//70.0
            {  95.0f,276f,252f,294f,267f,252f,332f,307f,328f,310f,324f,296f},//95.0
            { 120.0f,320f,291f,340f,308f,292f,384f,357f,378f,358f,372f,343f},//120.0
            { 150.0f,368f,333f,390f,352f,337f,441f,411f,429f,409f,424f,394f},//150.0
            { 185.0f,419f,378f,444f,400f,391f,511f,480f,490f,467f,477f,447f},//185.0
            { 240.0f,494f,443f,521f,468f,465f,605f,572f,576f,549f,554f,523f},//240.0
            { 300.0f,568f,508f,597f,536f,540f,701f,666f,654f,624f,626f,595f},//300.0
            { 380.0f,655f,573f,688f,608f,625f,812f,780f,735f,704f,693f,649f},//380.0
            { 480.0f,747f,642f,786f,685f,714f,942f,906f,825f,790f,765f,717f},//480.0
            { 600.0f,836f,706f,880f,757f,801f,1076f,1036f,909f,872f,832f,780f},//600.0
            { 740.0f,934f,764f,988f,824f,897f,1250f,1205f,989f,950f,890f,835f},//740.0
            { 960.0f,1056f,838f,1121f,911f,1014f,1488f,1435f,1094f,1052f,970f,911f},//960.0
            {1200.0f,1163f,903f,1236f,990f,1118f,1715f,1658f,1187f,1141f,1043f,980f} //1200.0
                                                                                   };
        #endregion
        #region 4J4- Cables with  Thermosetting Insulation, Cables are Mulicore Cables or three singly sheathed cables in Trefoil Touching (Steel wire armour), copper conductors
        /// <summary>
        /// XLPE non-copper armoured multi-core cables, read through direct calls in FindIz at BS_C
        /// 1 or 2, BS_D 5 or 6, and BS_E or RM118 to RM120 3 or 4. Other methods make no call and
        /// add no rows. The odd columns hold 0 from 120, so lists with two live conductors end at
        /// 95.
        /// </summary>
        private static readonly float[,] m_rTable4J4 = new float[,]{
            //         1     2     3     4     5     6
            { 16.0f, 82f, 71f, 85f, 74f, 71f, 59f},//16.0
            { 25.0f,108f, 92f,112f, 98f, 90f, 75f},//25.0
            { 35.0f,132f,113f,138f,120f,108f, 90f},//35.0
            { 50.0f,159f,137f,166f,145f,128f,106f},//50.0
            { 70.0f,201f,174f,211f,185f,158f,130f},//70.0
            { 95.0f,242f,214f,254f,224f,186f,154f},//95.0
            {120.0f,  0f,249f,  0f,264f,  0f,174f},//120.0
            {150.0f,  0f,284f,  0f,305f,  0f,197f},//150.0
            {185.0f,  0f,328f,  0f,350f,  0f,220f},//185.0
            {240.0f,  0f,386f,  0f,418f,  0f,253f},//240.0
            {300.0f,  0f,441f,  0f,488f,  0f,286f} //300.0
                                                          };
        #endregion
        #endregion

        #region "4XXX  Tables for ERA adjustment factors"
        #region ERA current ratings, thermoplastic insulation
        /// <summary>
        /// ERA rating columns for copper cables on the PVC tables with one core and at most two
        /// live conductors. ERA_G reads column 2 − WiringCode5Index, which is 2 for index 0 and 1
        /// for index 1, and ERA_D always reads column 3. All sizes 50 to 1000 are positive in each
        /// column.
        /// </summary>
        private static readonly float[,] m_rEra3Table01 = new float[,]{
            {  50.0f,238f,242f,216f},
            {  70.0f,292f,296f,262f},
            {  95.0f,349f,353f,308f},
            { 120.0f,396f,396f,341f},
            { 150.0f,443f,439f,375f},
            { 185.0f,497f,488f,414f},
            { 240.0f,571f,552f,463f},
            { 300.0f,640f,610f,509f},
            { 400.0f,708f,654f,545f},
            { 500.0f,780f,701f,585f},
            { 630.0f,856f,752f,632f},
            { 800.0f,895f,770f,662f},
            {1000.0f,939f,804f,703f}
                                                                        };
        /// <summary>
        /// The ERA ratings for the same copper one-core case with more than two live conductors.
        /// ERA_G reads column 4 − WiringCode5Index and ERA_D reads column 5 − WiringCode5Index. An
        /// index that drives either result to 0 or below, or past column 5, falls outside the five
        /// rating columns.
        /// </summary>
        private static readonly float[,] m_rEra3Table02 = new float[,]{
            {  50.0f,203f,202f,211f,199f,199f},
            {  70.0f,248f,247f,257f,241f,240f},
            {  95.0f,297f,294f,305f,282f,282f},
            { 120.0f,337f,332f,341f,311f,311f},
            { 150.0f,376f,369f,377f,342f,341f},
            { 185.0f,423f,412f,417f,375f,374f},
            { 240.0f,485f,470f,469f,419f,417f},
            { 300.0f,542f,521f,515f,459f,456f},
            { 400.0f,600f,569f,549f,489f,485f},
            { 500.0f,660f,618f,586f,523f,519f},
            { 630.0f,721f,668f,627f,563f,558f},
            { 800.0f,756f,695f,648f,587f,584f},
            {1000.0f,797f,729f,679f,621f,618f}
                                                                         };
        /// <summary>
        /// ERA ratings for copper multi-core cables on the PVC tables with at most two live
        /// conductors. ERA_G reads the fixed column 1 and ERA_D the fixed column 2. Every size from
        /// 1.5 to 400 is listed.
        /// </summary>
        private static readonly float[,] m_rEra3Table04 = new float[,]{
            {  1.5f, 32f, 26f},
            {  2.5f, 41f, 34f},
            {  4.0f, 55f, 45f},
            {  6.0f, 69f, 57f},
            { 10.0f, 92f, 76f},
            { 16.0f,119f, 98f},
            { 25.0f,158f,129f},
            { 35.0f,190f,154f},
            { 50.0f,225f,183f},
            { 70.0f,277f,225f},
            { 95.0f,332f,271f},
            {120.0f,377f,309f},
            {150.0f,422f,346f},
            {185.0f,478f,393f},
            {240.0f,551f,455f},
            {300.0f,616f,510f},
            {400.0f,693f,574f}
                                                                        };
        /// <summary>
        /// The copper multi-core ERA ratings for more than two live conductors, read at column 1 by
        /// ERA_G and column 2 by ERA_D, like m_rEra3Table04. Sizes run from 1.5 to 400.
        /// </summary>
        private static readonly float[,] m_rEra3Table05 = new float[,]{
            {  1.5f, 27f, 22f},
            {  2.5f, 35f, 29f},
            {  4.0f, 47f, 38f},
            {  6.0f, 59f, 48f},
            { 10.0f, 78f, 64f},
            { 16.0f,101f, 83f},
            { 25.0f,132f,107f},
            { 35.0f,159f,129f},
            { 50.0f,188f,153f},
            { 70.0f,233f,190f},
            { 95.0f,279f,228f},
            {120.0f,317f,260f},
            {150.0f,355f,292f},
            {185.0f,401f,331f},
            {240.0f,462f,382f},
            {300.0f,517f,428f},
            {400.0f,580f,490f}
                                                                        };
        /// <summary>
        /// The non-copper counterpart of m_rEra3Table01, read with the same column rules. Its sizes
        /// include 380 to 1200. ERA_G pairs it with m_rEra3Table64 and ERA_D with m_rEra3Table76;
        /// both of those tables carry rows up to 1200.
        /// </summary>
        private static readonly float[,] m_rEra3Table11 = new float[,]{
            {  50.0f,180f,184f,166f},
            {  70.0f,221f,226f,204f},
            {  95.0f,265f,270f,241f},
            { 120.0f,302f,307f,274f},
            { 150.0f,338f,343f,306f},
            { 185.0f,382f,384f,335f},
            { 240.0f,442f,441f,381f},
            { 300.0f,498f,493f,423f},
            { 380.0f,558f,537f,455f},
            { 480.0f,626f,591f,498f},
            { 600.0f,691f,640f,538f},
            { 740.0f,764f,693f,584f},
            { 960.0f,829f,723f,619f},
            {1200.0f,895f,766f,664f}
                                                                        };
        /// <summary>
        /// The non-copper counterpart of m_rEra3Table02, read at column 4 − WiringCode5Index by
        /// ERA_G and 5 − WiringCode5Index by ERA_D. Its sizes run from 50 to 1200.
        /// </summary>
        private static readonly float[,] m_rEra3Table12 = new float[,]{
            {  50.0f,154f,153f,160f,154f,154f},
            {  70.0f,188f,188f,197f,188f,188f},
            {  95.0f,226f,225f,235f,222f,221f},
            { 120.0f,257f,255f,267f,252f,252f},
            { 150.0f,281f,285f,298f,280f,280f},
            { 185.0f,326f,321f,332f,306f,305f},
            { 240.0f,377f,370f,380f,347f,346f},
            { 300.0f,424f,415f,423f,384f,383f},
            { 380.0f,475f,460f,457f,411f,409f},
            { 480.0f,532f,511f,501f,449f,446f},
            { 600.0f,586f,558f,540f,483f,480f},
            { 740.0f,648f,610f,582f,523f,518f},
            { 960.0f,701f,651f,608f,550f,546f},
            {1200.0f,755f,695f,644f,588f,584f}
                                                                         };
        /// <summary>
        /// The non-copper multi-core ERA ratings for at most two live conductors, read at column 1
        /// by ERA_G and column 2 by ERA_D. Only the six sizes 16 to 95 are listed.
        /// </summary>
        private static readonly float[,] m_rEra3Table14 = new float[,]{
            {16.0f, 91f, 75f},
            {25.0f,118f, 96f},
            {35.0f,142f,115f},
            {50.0f,168f,137f},
            {70.0f,209f,170f},
            {95.0f,250f,204f}
                                                                        };
        /// <summary>
        /// The non-copper multi-core ERA ratings for more than two live conductors, read at column
        /// 1 by ERA_G and column 2 by ERA_D. The listed sizes run from 16 to 300.
        /// </summary>
        private static readonly float[,] m_rEra3Table15 = new float[,]{
            { 16.0f, 77f, 62f},
            { 25.0f,100f, 81f},
            { 35.0f,120f, 97f},
            { 50.0f,143f,116f},
            { 70.0f,176f,144f},
            { 95.0f,213f,174f},
            {120.0f,243f,199f},
            {150.0f,272f,223f},
            {185.0f,309f,254f},
            {240.0f,360f,298f},
            {300.0f,407f,338f}
                                                                        };
        #endregion

        #region 4.1  Ambient temperature correction factor for buried cables -- Code 0
        /// <summary>
        /// Used by GetIzFromEraTable when iLayingDepthTableCode is 0, which is every ERA_G call.
        /// The row is the iLayingDepthCode passed in, which FindIz sets to WiringCode4Index, so 0
        /// to 9. The column is 1 for sizes up to 50, 2 up to 300, and 3 above that. Column 0 is not
        /// read. Example: row 3 at size 95 gives 0.93.
        /// </summary>
        private static readonly float[,] m_rEra3Table61 = new float[10,4]{
            {0.50f,1.00f, 1.00f, 1.00f},
            {0.60f,0.99f, 0.98f, 0.97f},
            {0.80f,0.97f, 0.96f, 0.94f},
            {1.00f,0.95f, 0.93f, 0.92f},
            {1.25f,0.94f, 0.92f, 0.89f},
            {1.50f,0.93f, 0.90f, 0.87f},
            {1.75f,0.92f, 0.89f, 0.86f},
            {2.00f,0.91f, 0.88f, 0.85f},
            {2.50f,0.90f, 0.87f, 0.84f},
            {3.00f,0.89f, 0.85f, 0.82f}
                                                                            };
        #endregion

        #region 6.3 Correction factors to take account of depth of laying, buried cables --
        #region 6.3.0 -- given cable resistance
        /// <summary>
        /// Resistivity factors for ERA_G multi-core cables. GetIzFromEraTable picks the first row
        /// whose size is at least the conductor size and reads column iLiveConductorsIndex + 1, so
        /// that index must be 0 to 10. Column 5 holds 1.00 in every row, so iLiveConductorsIndex 4
        /// leaves the rating unchanged for every size.
        /// </summary>
        private static readonly float[,] m_rEra3Table63 = new float[,]{
            {  1.5f,1.12f,1.09f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.70f,0.66f},
            {  2.5f,1.12f,1.09f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.70f,0.66f},
            {  4.0f,1.13f,1.10f,1.07f,1.05f,1.00f,0.94f,0.85f,0.79f,0.74f,0.69f,0.65f},
            {  6.0f,1.14f,1.10f,1.07f,1.05f,1.00f,0.93f,0.85f,0.79f,0.74f,0.68f,0.64f},
            { 10.0f,1.15f,1.11f,1.08f,1.05f,1.00f,0.93f,0.85f,0.78f,0.73f,0.67f,0.63f},
            { 16.0f,1.16f,1.12f,1.08f,1.05f,1.00f,0.93f,0.84f,0.77f,0.72f,0.66f,0.62f},
            { 25.0f,1.17f,1.13f,1.09f,1.05f,1.00f,0.93f,0.83f,0.77f,0.71f,0.65f,0.61f},
            { 35.0f,1.17f,1.13f,1.09f,1.06f,1.00f,0.92f,0.83f,0.76f,0.71f,0.65f,0.61f},
            { 50.0f,1.17f,1.13f,1.09f,1.06f,1.00f,0.92f,0.83f,0.76f,0.71f,0.65f,0.61f},
            { 70.0f,1.18f,1.14f,1.09f,1.06f,1.00f,0.92f,0.83f,0.75f,0.70f,0.64f,0.60f},
            { 95.0f,1.18f,1.14f,1.09f,1.06f,1.00f,0.92f,0.83f,0.75f,0.70f,0.64f,0.60f},
            {120.0f,1.19f,1.14f,1.10f,1.06f,1.00f,0.92f,0.82f,0.75f,0.69f,0.64f,0.60f},
            {150.0f,1.19f,1.14f,1.10f,1.06f,1.00f,0.92f,0.82f,0.75f,0.69f,0.63f,0.59f},
            {185.0f,1.19f,1.14f,1.10f,1.06f,1.00f,0.92f,0.82f,0.74f,0.69f,0.63f,0.59f},
            {240.0f,1.20f,1.15f,1.10f,1.07f,1.00f,0.92f,0.81f,0.74f,0.69f,0.63f,0.59f},
            {300.0f,1.20f,1.15f,1.10f,1.07f,1.00f,0.92f,0.81f,0.74f,0.69f,0.63f,0.59f},
            {400.0f,1.20f,1.15f,1.10f,1.07f,1.00f,0.92f,0.81f,0.74f,0.69f,0.63f,0.59f}
                                                                                    };
        #endregion

        #region 6.3.0 -- cable kate resistance
        /// <summary>
        /// Resistivity factors for ERA_G cables with one core, read at column iLiveConductorsIndex
        /// + 1. The lookup takes the first row at or above the size, so a size of 740 from
        /// m_rEra3Table11 or m_rEra5Table11 is matched by the 749 row. Example: size 95 with
        /// iLiveConductorsIndex 0 gives 1.22.
        /// </summary>
        private static readonly float[,] m_rEra3Table64 = new float[,]{
            {  50.0f,1.21f,1.16f,1.11f,1.07f,1.00f,0.91f,0.81f,0.73f,0.68f,0.63f,0.59f},
            {  70.0f,1.22f,1.16f,1.12f,1.07f,1.00f,0.91f,0.81f,0.73f,0.68f,0.63f,0.59f},
            {  95.0f,1.22f,1.16f,1.12f,1.07f,1.00f,0.91f,0.81f,0.73f,0.68f,0.63f,0.59f},
            { 120.0f,1.22f,1.16f,1.12f,1.07f,1.00f,0.91f,0.81f,0.73f,0.68f,0.63f,0.59f},
            { 150.0f,1.22f,1.16f,1.12f,1.07f,1.00f,0.91f,0.81f,0.73f,0.68f,0.63f,0.59f},
            { 185.0f,1.22f,1.17f,1.12f,1.07f,1.00f,0.91f,0.81f,0.73f,0.68f,0.62f,0.59f},
            { 240.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.68f,0.62f,0.59f},
            { 300.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.68f,0.62f,0.59f},
            { 380.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.67f,0.62f,0.58f},
            { 400.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.67f,0.62f,0.58f},
            { 480.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.67f,0.62f,0.58f},
            { 500.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.67f,0.62f,0.58f},
            { 600.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.67f,0.61f,0.58f},
            { 630.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.73f,0.67f,0.61f,0.58f},
            { 749.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.72f,0.66f,0.61f,0.58f},
            { 800.0f,1.23f,1.17f,1.12f,1.07f,1.00f,0.91f,0.80f,0.72f,0.66f,0.61f,0.58f},
            { 960.0f,1.24f,1.18f,1.12f,1.07f,1.00f,0.91f,0.80f,0.72f,0.66f,0.61f,0.58f},
            {1000.0f,1.24f,1.18f,1.12f,1.07f,1.00f,0.91f,0.80f,0.72f,0.66f,0.61f,0.58f},
            {1200.0f,1.24f,1.18f,1.12f,1.08f,1.00f,0.90f,0.80f,0.72f,0.66f,0.61f,0.58f}

                                                                                    };
        #endregion
        #endregion
        #region 6.4.3 Correction Factors: Grouping
        #region 6.4.3.i  Single-layer touching, aircraft or wiring channels or on wall.
        /// <summary>
        /// ERA_G grouping factors for multi-core cables when WiringCode5 is BS_ERA_Laying1 or
        /// WiringCode2 is ParallelCircuits_1. The row is WiringCode2Index − 1, so index 1 reads row
        /// 0 and index 11 the last row. The column is iSimultaneousOverLoadIndex + 1, from 1 to 5.
        /// Example: WiringCode2Index 2 with iSimultaneousOverLoadIndex 0 gives 0.70.
        /// </summary>
        private static readonly float[,] m_rEra3Table65 = new float[,]{
            { 2.0f,0.81f,0.87f,0.91f,0.93f,0.95f},
            { 3.0f,0.70f,0.78f,0.84f,0.88f,0.90f},
            { 4.0f,0.63f,0.74f,0.81f,0.86f,0.89f},
            { 5.0f,0.59f,0.70f,0.78f,0.84f,0.87f},
            { 6.0f,0.55f,0.68f,0.77f,0.83f,0.87f},
            { 7.0f,0.52f,0.66f,0.75f,0.82f,0.86f},
            { 8.0f,0.50f,0.64f,0.75f,0.81f,0.86f},
            { 9.0f,0.48f,0.63f,0.74f,0.81f,0.85f},
            {10.0f,0.47f,0.62f,0.73f,0.80f,0.85f},
            {11.0f,0.45f,0.61f,0.73f,0.80f,0.85f},
            {12.0f,0.44f,0.60f,0.72f,0.80f,0.84f}
                                                                                        };
        #endregion

        /// <summary>
        /// ERA_G multi-core grouping factors for the remaining layings. The row is
        /// iSimultaneousOverLoadIndex, 0 to 4. The column comes from the parallel-circuit switch: 2
        /// circuits → 1, 3 → 2, 4 or 5 → 3, 6 to 8 → 4, and any other value → 5. Example:
        /// iSimultaneousOverLoadIndex 1 with ParallelCircuits_4 gives 0.62.
        /// </summary>
        private static readonly float[,] m_rEra3Table66 = new float[,]{
            {0.00f,0.69f,0.62f,0.53f,0.44f,0.40f},
            {0.15f,0.77f,0.71f,0.62f,0.53f,0.48f},
            {0.30f,0.81f,0.77f,0.68f,0.58f,0.53f},
            {0.45f,0.83f,0.80f,0.72f,0.62f,0.56f},
            {0.60f,0.85f,0.82f,0.74f,0.64f,0.59f}
                                                                        };
        /// <summary>
        /// ERA_G factors for cables with one core, at most two live conductors and WiringCode5
        /// BS_ERA_Laying1. The row is WiringCode2Index − 1 and the column is
        /// iSimultaneousOverLoadIndex + 1, from 1 to 4. Example: WiringCode2Index 3 with
        /// iSimultaneousOverLoadIndex 2 gives 0.81.
        /// </summary>
        private static readonly float[,] m_rEra3Table67 = new float[,]{
            { 2.0f,0.83f,0.88f,0.91f,0.93f},
            { 3.0f,0.72f,0.79f,0.84f,0.87f},
            { 4.0f,0.67f,0.76f,0.81f,0.85f},
            { 5.0f,0.63f,0.72f,0.79f,0.83f},
            { 6.0f,0.61f,0.71f,0.77f,0.82f},
            { 7.0f,0.59f,0.69f,0.76f,0.81f},
            { 8.0f,0.57f,0.68f,0.76f,0.81f},
            { 9.0f,0.56f,0.67f,0.75f,0.80f},
            {10.0f,0.55f,0.67f,0.74f,0.80f},
            {11.0f,0.54f,0.66f,0.74f,0.80f},
            {12.0f,0.53f,0.65f,0.74f,0.80f}
                                                                        };
        /// <summary>
        /// The same ERA_G one-core case with at most two live conductors but any laying other than
        /// BS_ERA_Laying1. It is indexed like m_rEra3Table67 but has five factor columns.
        /// </summary>
        private static readonly float[,] m_rEra3Table68 = new float[,]{
            { 2.0f,0.79f,0.84f,0.89f,0.91f,0.93f},
            { 3.0f,0.68f,0.74f,0.80f,0.85f,0.88f},
            { 4.0f,0.62f,0.69f,0.77f,0.82f,0.86f},
            { 5.0f,0.57f,0.65f,0.74f,0.80f,0.84f},
            { 6.0f,0.54f,0.63f,0.72f,0.79f,0.83f},
            { 7.0f,0.52f,0.60f,0.71f,0.78f,0.83f},
            { 8.0f,0.50f,0.59f,0.70f,0.77f,0.82f},
            { 9.0f,0.48f,0.57f,0.69f,0.76f,0.82f},
            {10.0f,0.47f,0.56f,0.68f,0.76f,0.81f},
            {11.0f,0.46f,0.56f,0.67f,0.75f,0.81f},
            {12.0f,0.45f,0.55f,0.67f,0.75f,0.81f}
                                                                        };
        /// <summary>
        /// ERA_G factors for one-core cables with more than two live conductors and WiringCode5
        /// BS_ERA_Laying1. The row is WiringCode2Index − 1 and the column is
        /// iSimultaneousOverLoadIndex + 1, from 1 to 4.
        /// </summary>
        private static readonly float[,] m_rEra3Table69 = new float[,]{
            { 2.0f,0.81f,0.86f,0.90f,0.92f},
            { 3.0f,0.70f,0.77f,0.82f,0.86f},
            { 4.0f,0.65f,0.74f,0.79f,0.84f},
            { 5.0f,0.61f,0.70f,0.77f,0.82f},
            { 6.0f,0.59f,0.68f,0.75f,0.81f},
            { 7.0f,0.56f,0.67f,0.74f,0.80f},
            { 8.0f,0.55f,0.66f,0.74f,0.79f},
            { 9.0f,0.54f,0.65f,0.73f,0.79f},
            {10.0f,0.53f,0.64f,0.72f,0.78f},
            {11.0f,0.52f,0.64f,0.72f,0.78f},
            {12.0f,0.51f,0.63f,0.72f,0.78f}
                                                                        };
        /// <summary>
        /// ERA_G factors for one-core cables with more than two live conductors and laying
        /// BS_ERA_Laying2 or BS_ERA_Laying3, or with ParallelCircuits_1. The row is
        /// WiringCode2Index − 1. The column is fixed for touching laying and
        /// iSimultaneousOverLoadIndex + 2 otherwise.
        /// </summary>
        private static readonly float[,] m_rEra3Table70 = new float[,]{
            { 2.0f,0.78f,0.81f,0.83f,0.88f,0.91f,0.93f},
            { 3.0f,0.66f,0.70f,0.73f,0.79f,0.84f,0.87f},
            { 4.0f,0.61f,0.64f,0.68f,0.73f,0.81f,0.85f},
            { 5.0f,0.56f,0.60f,0.64f,0.73f,0.79f,0.83f},
            { 6.0f,0.53f,0.57f,0.61f,0.71f,0.78f,0.82f},
            { 7.0f,0.50f,0.54f,0.59f,0.69f,0.76f,0.82f},
            { 8.0f,0.49f,0.53f,0.57f,0.68f,0.76f,0.81f},
            { 9.0f,0.47f,0.51f,0.56f,0.67f,0.75f,0.81f},
            {10.0f,0.46f,0.50f,0.55f,0.67f,0.75f,0.80f},
            {11.0f,0.44f,0.49f,0.54f,0.66f,0.74f,0.80f},
            {12.0f,0.43f,0.48f,0.53f,0.66f,0.74f,0.80f}
                                                                        };
        /// <summary>
        /// ERA_G factors for one-core cables with more than two live conductors in the other
        /// layings with two or more parallel circuits. The row is iSimultaneousOverLoadIndex, 0 to
        /// 4. The column is WiringCode2Index − 1 for two or three circuits and 4 for any other
        /// count.
        /// </summary>
        private static readonly float[,] m_rEra3Table71 = new float[,]{
            {0.00f,0.66f,0.59f,0.53f,0.49f},
            {0.15f,0.71f,0.65f,0.58f,0.55f},
            {0.30f,0.76f,0.71f,0.63f,0.60f},
            {0.45f,0.79f,0.74f,0.66f,0.63f},
            {0.60f,0.80f,0.77f,0.68f,0.65f}
                                                                        };

        #region 4.2  Ambient temperature correction factor for buried cables -- Code 1 & 2
        /// <summary>
        /// Used by GetIzFromEraTable when iLayingDepthTableCode is 1 or 2, which is every ERA_D
        /// call. The row is WiringCode4Index (0 to 9) and the column is the table code: 1 for
        /// one-core cables and 2 for multi-core. Example: row 4, column 2 gives 0.95.
        /// </summary>
        private static readonly float[,] m_rEra3Table72 = new float[10,3]{
            {0.50f,1.00f,1.00f},
            {0.60f,0.98f,0.99f},
            {0.80f,0.95f,0.98f},
            {1.00f,0.93f,0.96f},
            {1.25f,0.91f,0.95f},
            {1.50f,0.89f,0.94f},
            {1.75f,0.88f,0.94f},
            {2.00f,0.87f,0.93f},
            {2.50f,0.86f,0.92f},
            {3.00f,0.85f,0.91f}
                                                                                        };
        #endregion

        #region 6.3.1-- cable kate resistance
        /// <summary>
        /// Resistivity factors for ERA_D multi-core cables, looked up like m_rEra3Table63: first
        /// row at or above the size, column iLiveConductorsIndex + 1. Column 5 again holds 1.00 for
        /// every size.
        /// </summary>
        private static readonly float[,] m_rEra3Table74 = new float[,]{
            {  1.5f,1.04f,1.03f,1.02f,1.02f,1.00f,0.98f,0.94f,0.91f,0.88f,0.86f,0.83f},
            {  2.5f,1.04f,1.03f,1.02f,1.02f,1.00f,0.98f,0.94f,0.91f,0.88f,0.86f,0.83f},
            {  4.0f,1.04f,1.04f,1.03f,1.02f,1.00f,0.97f,0.94f,0.90f,0.87f,0.85f,0.82f},
            {  6.0f,1.05f,1.04f,1.03f,1.02f,1.00f,0.97f,0.93f,0.90f,0.86f,0.84f,0.81f},
            { 10.0f,1.05f,1.04f,1.03f,1.02f,1.00f,0.97f,0.93f,0.89f,0.86f,0.83f,0.80f},
            { 16.0f,1.06f,1.04f,1.03f,1.02f,1.00f,0.97f,0.92f,0.88f,0.85f,0.82f,0.79f},
            { 25.0f,1.06f,1.05f,1.03f,1.02f,1.00f,0.96f,0.92f,0.88f,0.84f,0.82f,0.78f},
            { 35.0f,1.06f,1.05f,1.03f,1.02f,1.00f,0.96f,0.92f,0.87f,0.83f,0.81f,0.77f},
            { 50.0f,1.07f,1.05f,1.03f,1.02f,1.00f,0.96f,0.91f,0.87f,0.83f,0.80f,0.77f},
            { 70.0f,1.07f,1.05f,1.04f,1.02f,1.00f,0.96f,0.91f,0.86f,0.82f,0.79f,0.76f},
            { 95.0f,1.07f,1.06f,1.04f,1.02f,1.00f,0.96f,0.91f,0.86f,0.82f,0.78f,0.75f},
            {120.0f,1.08f,1.06f,1.04f,1.03f,1.00f,0.95f,0.90f,0.85f,0.81f,0.78f,0.74f},
            {150.0f,1.09f,1.06f,1.04f,1.03f,1.00f,0.95f,0.90f,0.85f,0.80f,0.77f,0.73f},
            {185.0f,1.09f,1.07f,1.05f,1.03f,1.00f,0.95f,0.89f,0.84f,0.80f,0.76f,0.72f},
            {240.0f,1.09f,1.07f,1.05f,1.03f,1.00f,0.95f,0.89f,0.84f,0.79f,0.76f,0.72f},
            {300.0f,1.10f,1.07f,1.05f,1.03f,1.00f,0.95f,0.88f,0.83f,0.78f,0.75f,0.71f},
            {400.0f,1.10f,1.07f,1.05f,1.03f,1.00f,0.95f,0.88f,0.83f,0.78f,0.75f,0.71f}

                                                                                        };
        #endregion

        #region 6.3.1-- cable kate resistance
        /// <summary>
        /// Resistivity factors for ERA_D one-core cables with more than two live conductors. It
        /// pairs with m_rEra3Table02, m_rEra3Table12, m_rEra5Table02 and m_rEra5Table12, whose
        /// sizes all appear here, 740 included.
        /// </summary>
        private static readonly float[,] m_rEra3Table75 = new float[,]{
            {  50.0f,1.11f,1.08f,1.06f,1.04f,1.00f,0.94f,0.87f,0.82f,0.77f,0.73f,0.69f},
            {  70.0f,1.12f,1.09f,1.06f,1.04f,1.00f,0.94f,0.87f,0.81f,0.76f,0.72f,0.68f},
            {  95.0f,1.12f,1.09f,1.06f,1.04f,1.00f,0.94f,0.87f,0.81f,0.76f,0.72f,0.68f},
            { 120.0f,1.13f,1.10f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.72f,0.67f},
            { 150.0f,1.13f,1.10f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.71f,0.67f},
            { 185.0f,1.13f,1.10f,1.07f,1.04f,1.00f,0.93f,0.86f,0.79f,0.75f,0.70f,0.67f},
            { 240.0f,1.14f,1.11f,1.07f,1.04f,1.00f,0.93f,0.86f,0.79f,0.74f,0.70f,0.66f},
            { 300.0f,1.14f,1.11f,1.08f,1.05f,1.00f,0.93f,0.85f,0.79f,0.74f,0.69f,0.65f},
            { 380.0f,1.14f,1.11f,1.08f,1.05f,1.00f,0.93f,0.85f,0.78f,0.73f,0.68f,0.65f},
            { 400.0f,1.14f,1.11f,1.08f,1.05f,1.00f,0.93f,0.85f,0.78f,0.73f,0.68f,0.65f},
            { 480.0f,1.15f,1.11f,1.08f,1.05f,1.00f,0.93f,0.85f,0.78f,0.73f,0.68f,0.64f},
            { 500.0f,1.15f,1.11f,1.08f,1.05f,1.00f,0.93f,0.85f,0.78f,0.73f,0.68f,0.64f},
            { 600.0f,1.15f,1.12f,1.08f,1.05f,1.00f,0.93f,0.84f,0.78f,0.72f,0.68f,0.64f},
            { 630.0f,1.15f,1.12f,1.08f,1.05f,1.00f,0.93f,0.84f,0.78f,0.72f,0.68f,0.64f},
            { 740.0f,1.16f,1.12f,1.09f,1.05f,1.00f,0.93f,0.84f,0.77f,0.72f,0.67f,0.64f},
            { 800.0f,1.16f,1.12f,1.09f,1.05f,1.00f,0.93f,0.84f,0.77f,0.72f,0.67f,0.64f},
            { 960.0f,1.16f,1.13f,1.09f,1.05f,1.00f,0.92f,0.84f,0.77f,0.71f,0.67f,0.63f},
            {1000.0f,1.16f,1.13f,1.09f,1.05f,1.00f,0.92f,0.84f,0.77f,0.71f,0.67f,0.63f},
            {1200.0f,1.17f,1.13f,1.09f,1.05f,1.00f,0.92f,0.83f,0.77f,0.71f,0.66f,0.63f}
                                                                                    };
        #endregion

        #region 6.4.3.i  Single-layer touching, perforated metallic cable trays, ladder racks or cleats
        /// <summary>
        /// Resistivity factors for ERA_D one-core cables with at most two live conductors. It pairs
        /// with the ratings read at column 3 of m_rEra3Table01, m_rEra3Table11, m_rEra5Table01 or
        /// m_rEra5Table11. Example: size 95 with iLiveConductorsIndex 4 gives 1.00.
        /// </summary>
        private static readonly float[,] m_rEra3Table76 = new float[,]{
            {  50.0f,1.08f,1.06f,1.04f,1.03f,1.00f,0.96f,0.90f,0.85f,0.81f,0.77f,0.74f},
            {  70.0f,1.08f,1.06f,1.05f,1.03f,1.00f,0.96f,0.90f,0.84f,0.80f,0.76f,0.73f},
            {  95.0f,1.08f,1.07f,1.05f,1.03f,1.00f,0.95f,0.89f,0.84f,0.80f,0.75f,0.72f},
            { 120.0f,1.09f,1.07f,1.05f,1.03f,1.00f,0.95f,0.89f,0.83f,0.79f,0.75f,0.71f},
            { 150.0f,1.09f,1.07f,1.05f,1.03f,1.00f,0.95f,0.88f,0.83f,0.79f,0.74f,0.71f},
            { 185.0f,1.09f,1.07f,1.05f,1.03f,1.00f,0.95f,0.88f,0.83f,0.78f,0.74f,0.70f},
            { 240.0f,1.10f,1.08f,1.05f,1.04f,1.00f,0.95f,0.88f,0.82f,0.78f,0.73f,0.70f},
            { 300.0f,1.10f,1.08f,1.06f,1.04f,1.00f,0.95f,0.87f,0.82f,0.77f,0.72f,0.69f},
            { 380.0f,1.11f,1.08f,1.06f,1.04f,1.00f,0.94f,0.87f,0.82f,0.77f,0.72f,0.68f},
            { 400.0f,1.11f,1.08f,1.06f,1.04f,1.00f,0.94f,0.87f,0.82f,0.77f,0.72f,0.68f},
            { 480.0f,1.12f,1.08f,1.06f,1.04f,1.00f,0.94f,0.87f,0.81f,0.76f,0.71f,0.68f},
            { 500.0f,1.12f,1.08f,1.06f,1.04f,1.00f,0.94f,0.87f,0.81f,0.76f,0.71f,0.68f},
            { 600.0f,1.12f,1.09f,1.06f,1.04f,1.00f,0.94f,0.87f,0.81f,0.76f,0.71f,0.67f},
            { 630.0f,1.12f,1.09f,1.06f,1.04f,1.00f,0.94f,0.87f,0.81f,0.76f,0.71f,0.67f},
            { 740.0f,1.13f,1.10f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.71f,0.67f},
            { 800.0f,1.13f,1.10f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.71f,0.67f},
            { 960.0f,1.13f,1.10f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.70f,0.66f},
            {1000.0f,1.13f,1.10f,1.07f,1.04f,1.00f,0.94f,0.86f,0.80f,0.75f,0.70f,0.66f},
            {1200.0f,1.13f,1.10f,1.07f,1.05f,1.00f,0.94f,0.86f,0.80f,0.75f,0.70f,0.66f}
                                                                                    };
        #endregion
        /// <summary>
        /// ERA_D factors for multi-core cables with WiringCode5 BS_ERA_Laying7. The row is
        /// WiringCode2Index − 1 and the column is iSimultaneousOverLoadIndex + 1, from 1 to 4.
        /// Example: WiringCode2Index 4 with iSimultaneousOverLoadIndex 0 gives 0.79.
        /// </summary>
        private static readonly float[,] m_rEra3Table77 = new float[,]{
            { 2.0f,0.90f,0.93f,0.95f,0.96f },
            { 3.0f,0.83f,0.88f,0.91f,0.93f },
            { 4.0f,0.79f,0.85f,0.89f,0.92f },
            { 5.0f,0.75f,0.83f,0.88f,0.91f },
            { 6.0f,0.73f,0.82f,0.87f,0.90f },
            { 7.0f,0.71f,0.81f,0.86f,0.89f },
            { 8.0f,0.70f,0.80f,0.85f,0.89f },
            { 9.0f,0.68f,0.79f,0.85f,0.89f },
            {10.0f,0.67f,0.79f,0.85f,0.89f },
            {11.0f,0.66f,0.78f,0.84f,0.88f },
            {12.0f,0.66f,0.78f,0.84f,0.88f }
                                                                            };
        #region 6.4.3.ii  Multiple layers touching, perforated metallic cable trays, ladder racks or cleats
        /// <summary>
        /// ERA_D factors for one-core cables in any laying other than BS_ERA_Laying4. The row is
        /// WiringCode2Index − 1. There are only three factor columns, so iSimultaneousOverLoadIndex
        /// must be 0 to 2.
        /// </summary>
        private static readonly float[,] m_rEra3Table78 = new float[,]{
            { 2.0f,0.87f,0.91f,0.93f},
            { 3.0f,0.78f,0.84f,0.87f},
            { 4.0f,0.74f,0.81f,0.85f},
            { 5.0f,0.70f,0.79f,0.83f},
            { 6.0f,0.69f,0.78f,0.82f},
            { 7.0f,0.67f,0.76f,0.82f},
            { 8.0f,0.66f,0.76f,0.81f},
            { 9.0f,0.65f,0.75f,0.81f},
            {10.0f,0.64f,0.75f,0.80f},
            {11.0f,0.63f,0.74f,0.80f},
            {12.0f,0.63f,0.74f,0.80f}
                                                                         };

        /// <summary>
        /// ERA_D factors for multi-core cables in layings other than BS_ERA_Laying7. The row is
        /// iSimultaneousOverLoadIndex, and the three rows limit it to 0 to 2. The column is 1 for
        /// one or two circuits, 2 for three, 3 for four, and 4 otherwise. Example: row 2 with
        /// ParallelCircuits_3 gives 0.84.
        /// </summary>
        private static readonly float[,] m_rEra3Table79 = new float[,]{
            {0.00f,0.82f,0.77f,0.68f,0.59f,0.54f},
            {0.30f,0.85f,0.82f,0.74f,0.65f,0.60f},
            {0.45f,0.87f,0.84f,0.77f,0.68f,0.63f}
                                                                        };
        /// <summary>
        /// ERA_D factors for one-core cables with WiringCode5 BS_ERA_Laying4, using the same column
        /// rule as m_rEra3Table79. There are only two rows, so iSimultaneousOverLoadIndex must be 0
        /// or 1. Example: row 1 with ParallelCircuits_3 gives 0.74.
        /// </summary>
        private static readonly float[,] m_rEra3Table80 = new float[,]{
            {0.00f,0.75f,0.69f,0.62f,0.59f},
            {0.45f,0.78f,0.74f,0.66f,0.63f}
                                                                        };
        #endregion
        #endregion
        #endregion

        #region 5A1 Single-core cables or multicore cables, installed in conduits or ducts —Installed on wall or on trays
        #region 5A1-LD -- Reference method E or F,
        /// <summary>
        /// The counterpart of m_rEra3Table01 for insulation that neither is PVC nor uses the PVC
        /// tables: copper, one core, at most two live conductors. ERA_G reads column 2 −
        /// WiringCode5Index and ERA_D reads column 3. The resistivity and depth factors still come
        /// from the Era3 tables.
        /// </summary>
        private static readonly float[,] m_rEra5Table01 = new float[,]{
            {  50.0f, 274f, 279f, 252f },
            {  70.0f, 337f, 342f, 305f },
            {  95.0f, 403f, 408f, 360f },
            { 120.0f, 458f, 461f, 404f },
            { 150.0f, 510f, 508f, 439f },
            { 185.0f, 574f, 566f, 486f },
            { 240.0f, 661f, 643f, 546f },
            { 300.0f, 739f, 709f, 597f },
            { 400.0f, 820f, 761f, 638f },
            { 500.0f, 910f, 825f, 694f },
            { 630.0f,1001f, 887f, 752f },
            { 800.0f,1055f, 909f, 788f },
            {1000.0f,1115f, 952f, 839f }
                                                                        };
        #endregion
        #region 5A1-LD -- Reference method E or F Resistance
        /// <summary>
        /// The counterpart of m_rEra3Table02 for non-PVC copper one-core cables with more than two
        /// live conductors. ERA_G reads column 4 − WiringCode5Index and ERA_D reads column 5 −
        /// WiringCode5Index.
        /// </summary>
        private static readonly float[,] m_rEra5Table02 = new float[,]{
            {  50.0f,231f,231f,242f,231f,232f},
            {  70.0f,284f,283f,295f,278f,279f},
            {  95.0f,340f,337f,350f,327f,328f},
            { 120.0f,386f,381f,395f,366f,367f},
            { 150.0f,431f,424f,434f,396f,398f},
            { 185.0f,485f,474f,482f,437f,438f},
            { 240.0f,558f,542f,545f,489f,490f},
            { 300.0f,623f,601f,597f,534f,534f},
            { 400.0f,691f,657f,637f,567f,567f},
            { 500.0f,765f,720f,688f,615f,613f},
            { 630.0f,841f,781f,737f,664f,661f},
            { 800.0f,888f,816f,760f,692f,690f},
            {1000.0f,942f,860f,797f,735f,732f}
                                                                         };
        #endregion
        #region 5A1-HD -- Reference method E or F
        /// <summary>
        /// Non-PVC copper multi-core ERA ratings for at most two live conductors. ERA_G reads
        /// column 1 and ERA_D column 2, and the resistivity factor comes from m_rEra3Table63 or
        /// m_rEra3Table74.
        /// </summary>
        private static readonly float[,] m_rEra5Table04 = new float[,]{
            {  1.5f, 38f, 31f},
            {  2.5f, 49f, 41f},
            {  4.0f, 65f, 53f},
            {  6.0f, 81f, 67f},
            { 10.0f,109f, 89f},
            { 16.0f,141f,115f},
            { 25.0f,183f,148f},
            { 35.0f,219f,178f},
            { 50.0f,259f,211f},
            { 70.0f,317f,260f},
            { 95.0f,381f,313f},
            {120.0f,433f,357f},
            {150.0f,485f,401f},
            {185.0f,547f,455f},
            {240.0f,632f,527f},
            {300.0f,708f,592f},
            {400.0f,799f,669f}
                                                                        };
        #endregion
        #region 5A4 Multicore cables, clipped direct
        #region 5A1-LD -- Reference method E -- multicore cables
        /// <summary>
        /// Non-PVC copper multi-core ERA ratings for more than two live conductors, read at column
        /// 1 by ERA_G and column 2 by ERA_D. Sizes run from 1.5 to 400.
        /// </summary>
        private static readonly float[,] m_rEra5Table05 = new float[,]{
            {  1.5f, 32f, 26f},
            {  2.5f, 42f, 34f},
            {  4.0f, 55f, 45f},
            {  6.0f, 69f, 56f},
            { 10.0f, 92f, 75f},
            { 16.0f,119f, 96f},
            { 25.0f,152f,124f},
            { 35.0f,182f,149f},
            { 50.0f,217f,177f},
            { 70.0f,266f,218f},
            { 95.0f,319f,263f},
            {120.0f,363f,300f},
            {150.0f,406f,338f},
            {185.0f,458f,382f},
            {240.0f,529f,442f},
            {300.0f,592f,496f},
            {400.0f,667f,570f}
                                                                        };
        #endregion
        #region 5A4-LD -- Reference method E or F
        /// <summary>
        /// The non-PVC non-copper counterpart of m_rEra5Table01, with the same column rules and
        /// sizes from 50 to 1200.
        /// </summary>
        private static readonly float[,] m_rEra5Table11 = new float[,]{
            {  50.0f, 209f, 213f, 194f },
            {  70.0f, 257f, 262f, 236f },
            {  95.0f, 308f, 313f, 280f },
            { 120.0f, 350f, 355f, 317f },
            { 150.0f, 391f, 394f, 348f },
            { 185.0f, 442f, 443f, 388f },
            { 240.0f, 512f, 509f, 441f },
            { 300.0f, 575f, 567f, 488f },
            { 380.0f, 645f, 620f, 530f },
            { 480.0f, 722f, 681f, 580f },
            { 600.0f, 795f, 736f, 627f },
            { 740.0f, 868f, 779f, 669f },
            { 960.0f, 960f, 839f, 729f },
            {1200.0f,1037f, 890f, 785f }
                                                                        };
        #endregion
        #region 5A4-LD -- Reference method E or F resistance
        /// <summary>
        /// The non-PVC non-copper counterpart of m_rEra5Table02, read at column 4 −
        /// WiringCode5Index by ERA_G and 5 − WiringCode5Index by ERA_D.
        /// </summary>
        private static readonly float[,] m_rEra5Table12 = new float[,]{
            {  50.0f,177f,176f,185f,178f,179f},
            {  70.0f,218f,217f,227f,216f,217f},
            {  95.0f,260f,259f,270f,255f,257f},
            { 120.0f,296f,293f,306f,288f,289f},
            { 150.0f,331f,327f,339f,315f,316f},
            { 185.0f,374f,369f,380f,350f,352f},
            { 240.0f,433f,425f,435f,397f,399f},
            { 300.0f,486f,475f,483f,438f,439f},
            { 380.0f,546f,528f,526f,474f,474f},
            { 480.0f,611f,586f,575f,517f,517f},
            { 600.0f,672f,640f,620f,557f,556f},
            { 740.0f,734f,689f,656f,591f,591f},
            { 960.0f,810f,753f,706f,642f,641f},
            {1200.0f,874f,806f,749f,688f,686f}
                                                                         };
        #endregion
        #region 5A4-LD -- Reference method E
        /// <summary>
        /// Non-PVC non-copper multi-core ERA ratings for at most two live conductors. Only the
        /// sizes 16 to 95 are listed, read at column 1 by ERA_G and column 2 by ERA_D.
        /// </summary>
        private static readonly float[,] m_rEra5Table14 = new float[,]{
            {16.0f,108f, 88f},
            {25.0f,138f,112f},
            {35.0f,165f,135f},
            {50.0f,196f,160f},
            {70.0f,241f,197f},
            {95.0f,288f,237f}
                                                                        };
        #endregion

        #region 5A7-LD -- Reference method C
        /// <summary>
        /// Non-PVC non-copper multi-core ERA ratings for more than two live conductors, covering
        /// sizes 16 to 300. ERA_G reads column 1 and ERA_D column 2.
        /// </summary>
        private static readonly float[,] m_rEra5Table15 = new float[,]{
            { 16.0f, 91f, 74f},
            { 25.0f,116f, 95f},
            { 35.0f,139f,113f},
            { 50.0f,165f,135f},
            { 70.0f,203f,167f},
            { 95.0f,244f,201f},
            {120.0f,278f,230f},
            {150.0f,311f,259f},
            {185.0f,353f,294f},
            {240.0f,409f,342f},
            {300.0f,461f,386f}
                                                                        };
        #endregion

        #endregion
        #endregion


        #endregion

        #endregion

        #region get parallel circuits accounted text
        public static String GetParallelCircuitText(CircuitLayingConfiguration circuitLaying)
        {
            return "";
        }
        #endregion

        #region get grouping correction factor
        /// <summary>
        /// Accouting  for Effect of Grouping 
        /// </summary>
        /// <returns></returns>
        public static double GetGroupingCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            // The column index for the ERA tables whose columns are picked by laying or
            // parallel-circuit count. It starts at 0 and is assigned only inside the branches that
            // read those tables.
            int j = 0;     //reference  method grouping factor
            // The factor starts at 1.0, so any method, branch or WiringCode4 value with no
            // matching case returns exactly 1. The same start lets each ERA *= assignment below
            // produce just the table value.
            double rGroupingCorrectionFactor = 1.0;

            // These three indexes are computed once from the circuit, cable and load, then reused
            // as row offsets or columns. Their ranges must fit whichever table they index; for
            // example, iCircuit_CablesIndex must be 0 or 1 for m_rTable4B3 and 0 to 2 for
            // m_rTable4C5.
            int iLiveConductorsIndex = circuitLaying.WiringCode3Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind, cableLaying.InsulationMaterial);
            int iCircuit_CablesIndex = circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind);
            int iSimultaneousOverLoadIndex = circuitLaying.WiringCode9Index(cableLaying.CableKind);
            switch (circuitLaying.WiringCode1)
            {
                // Methods BS_A and BS_B share row 1 of m_rTable4C1. Example: WiringCode2Index 2
                // gives 0.70 for both.
                case RefInstMethodsEnum.BS_A:
                        rGroupingCorrectionFactor = m_rTable4C1[1, circuitLaying.WiringCode2Index];
                    break;
                case RefInstMethodsEnum.BS_B:
                        rGroupingCorrectionFactor = m_rTable4C1[1, circuitLaying.WiringCode2Index];
                    break;
                case RefInstMethodsEnum.BS_C:
                        rGroupingCorrectionFactor = m_rTable4C1[2, circuitLaying.WiringCode2Index];
                    break;
                case RefInstMethodsEnum.BS_D:
                    // For BS_D, parallel circuits pick a base factor from the conduit or
                    // non-conduit tables; otherwise the factor stays 1.0. The m_rTable4B3 factor
                    // is then applied in both cases. Example: in conduits, MultiCore,
                    // WiringCode2Index 2, WiringCode4Index 1 reads m_rTable4C3B at 0.80; with
                    // iCircuit_CablesIndex 0 and iLiveConductorsIndex 1 it is multiplied by 1.20,
                    // giving 0.96.
                    if (circuitLaying.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        if (circuitLaying.WiringCode5 == WiringCode5Enum.InConduits)
                        {
                            if (cableLaying.CableKind == CableKindEnum.MultiCore)
                                rGroupingCorrectionFactor = m_rTable4C3B[circuitLaying.WiringCode2Index, circuitLaying.WiringCode4Index(cableLaying.CableKind) + 1];
                            else
                                rGroupingCorrectionFactor = m_rTable4C3A[circuitLaying.WiringCode2Index, circuitLaying.WiringCode4Index(cableLaying.CableKind) + 1];
                        }
                        else
                            rGroupingCorrectionFactor = m_rTable4C2[circuitLaying.WiringCode2Index, circuitLaying.WiringCode4Index(cableLaying.CableKind) + 1];
                    }

                    rGroupingCorrectionFactor *= m_rTable4B3[iCircuit_CablesIndex + 1, iLiveConductorsIndex];

                    break;
                // For BS_E, only an unspaced layout with WiringCode5 TraysNo_1 uses m_rTable4C1.
                // Spaced branches go to m_rTable4C4 without testing the tray count, and any
                // WiringCode4 outside the three named values ignores spacing and tray count.
                case RefInstMethodsEnum.BS_E:
                    switch (circuitLaying.WiringCode4)
                    {
                        case WiringCode4Enum.HorisontalPerforated:
                            if (circuitLaying.WiringCode3 == WiringCode3Enum.NoDistance)
                            {
                                if (circuitLaying.WiringCode5 == WiringCode5Enum.TraysNo_1)
                                    rGroupingCorrectionFactor = m_rTable4C1[3, circuitLaying.WiringCode2Index];
                                else
                                    rGroupingCorrectionFactor = m_rTable4C4[iCircuit_CablesIndex +  1, circuitLaying.WiringCode2Index + 1];
                            }
                            else
                                rGroupingCorrectionFactor = m_rTable4C4[iCircuit_CablesIndex +  5, circuitLaying.WiringCode2Index + 1];
                            break;
                        case WiringCode4Enum.VerticalPerforated:
                            if (circuitLaying.WiringCode3 == WiringCode3Enum.NoDistance)
                            {
                                if (circuitLaying.WiringCode5 == WiringCode5Enum.TraysNo_1)
                                    rGroupingCorrectionFactor = m_rTable4C1[3, circuitLaying.WiringCode2Index];
                                else
                                    rGroupingCorrectionFactor = m_rTable4C4[iCircuit_CablesIndex +  9, circuitLaying.WiringCode2Index + 1];
                            }
                            else
                                rGroupingCorrectionFactor = m_rTable4C4[iCircuit_CablesIndex +  13, circuitLaying.WiringCode2Index + 1];
                            break;
                        case WiringCode4Enum.Ladder:
                            if (circuitLaying.WiringCode3 == WiringCode3Enum.NoDistance)
                            {
                                if (circuitLaying.WiringCode5 == WiringCode5Enum.TraysNo_1)
                                    rGroupingCorrectionFactor = m_rTable4C1[4, circuitLaying.WiringCode2Index];
                                else
                                    rGroupingCorrectionFactor = m_rTable4C4[iCircuit_CablesIndex +  21, circuitLaying.WiringCode2Index + 1];
                            }
                            else
                                rGroupingCorrectionFactor = m_rTable4C4[iCircuit_CablesIndex +  25, circuitLaying.WiringCode2Index + 1];
                            break;
                        // Every WiringCode4 value other than the three above reads the m_rTable4C4
                        // block at row offset 17, whatever WiringCode3 and WiringCode5 hold.
                        default: // Ventilated notsend til loftis
                                rGroupingCorrectionFactor = m_rTable4C4[iCircuit_CablesIndex + 17, circuitLaying.WiringCode2Index + 1];
                            break;
                    }
                    break;
                // BS_F has no default case, so a WiringCode4 outside these three values leaves the
                // factor at 1.0. WiringCode5 is not consulted here.
                case RefInstMethodsEnum.BS_F:
                    switch (circuitLaying.WiringCode4)
                    {
                        case WiringCode4Enum.HorisontalPerforated:
                            if (circuitLaying.WiringCode3 == WiringCode3Enum.NoDistance)
                                rGroupingCorrectionFactor = m_rTable4C5[iCircuit_CablesIndex + 1, circuitLaying.WiringCode2Index + 1];
                            else
                                rGroupingCorrectionFactor = m_rTable4C5[iCircuit_CablesIndex + 10, circuitLaying.WiringCode2Index + 1];
                            break;
                        case WiringCode4Enum.VerticalPerforated:
                            if (circuitLaying.WiringCode3 == WiringCode3Enum.NoDistance)
                                rGroupingCorrectionFactor = m_rTable4C5[iCircuit_CablesIndex + 4, circuitLaying.WiringCode2Index + 1];
                            else
                                rGroupingCorrectionFactor = m_rTable4C5[iCircuit_CablesIndex + 13, circuitLaying.WiringCode2Index + 1];
                            break;
                        case WiringCode4Enum.Ladder:
                            if (circuitLaying.WiringCode3 == WiringCode3Enum.NoDistance)
                                rGroupingCorrectionFactor = m_rTable4C5[iCircuit_CablesIndex + 7, circuitLaying.WiringCode2Index + 1];
                            else
                                rGroupingCorrectionFactor = m_rTable4C5[iCircuit_CablesIndex + 16, circuitLaying.WiringCode2Index + 1];
                            break;
                    }
                    break;
                // ERA_G changes the factor only for parallel circuits. Tables m_rEra3Table65 and
                // m_rEra3Table67 to m_rEra3Table70 use row WiringCode2Index − 1, so
                // WiringCode2Index must be at least 1 on these paths.
                case RefInstMethodsEnum.BS_ERA_G:
                    if (circuitLaying.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        // This split tests NumberOfCoresInCable, not CableKind. A cable whose
                        // CableKind and core count disagree follows the core count here.
                        if (cableLaying.NumberOfCoresInCable == 1)              //06/03/2009  added the multi core cable accounting
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying1)                            //Single Way
                                    rGroupingCorrectionFactor *= m_rEra3Table67[circuitLaying.WiringCode2Index - 1, iSimultaneousOverLoadIndex + 1];    //1C
                                else                                                                                    //Multiway Trefoil
                                    rGroupingCorrectionFactor *= m_rEra3Table68[circuitLaying.WiringCode2Index - 1, iSimultaneousOverLoadIndex + 1];    //1C
                            }
                            else                                                    //(loadLaying.NumberOfLiveConductors > 2)
                            {
                                if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying1)                            //Single Way
                                    rGroupingCorrectionFactor *= m_rEra3Table69[circuitLaying.WiringCode2Index - 1, iSimultaneousOverLoadIndex + 1];    //2 wires or 3 wires, single phase: 1C
                                else
                                {
                                    // Layings BS_ERA_Laying2 and BS_ERA_Laying3, and
                                    // ParallelCircuits_1, read m_rEra3Table70 by circuit row.
                                    // Every other laying with two or more parallel circuits reads
                                    // m_rEra3Table71 by overload row.
                                    if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying2 || circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying3 ||
                                        circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode2 == ParallelCircuitsEnum.ParallelCircuits_1)
                                    {
                                        // With touching cables the column is fixed by laying: 2
                                        // for BS_ERA_Laying2 and 1 for BS_ERA_Laying3. Otherwise
                                        // it is iSimultaneousOverLoadIndex + 2, from 2 to 6.
                                        // Example: not touching, iSimultaneousOverLoadIndex 1,
                                        // WiringCode2Index 3 reads row 2, column 3, giving 0.68.
                                        if (circuitLaying.WiringCode9 == WiringCode9Enum.BS_ERA_Touching)
                                        {
                                            if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying2)
                                                j = 2;
                                            else if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying3)
                                                j = 1;
                                        }
                                        else
                                            j = iSimultaneousOverLoadIndex + 2;
                                        rGroupingCorrectionFactor *= m_rEra3Table70[circuitLaying.WiringCode2Index - 1, j];    //3 wires ,Three  phases: &
                                    }                                                                                    //Multi-way trefoil
                                    else
                                    {
                                        // The column is WiringCode2Index − 1 only for two or three
                                        // parallel circuits; any larger count takes column 4.
                                        // Example: iSimultaneousOverLoadIndex 2 with
                                        // ParallelCircuits_5 reads row 2, column 4, giving 0.60.
                                        if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.ParallelCircuits_2 || circuitLaying.WiringCode2 == ParallelCircuitsEnum.ParallelCircuits_3)
                                            j = circuitLaying.WiringCode2Index - 1;
                                        else
                                            j = 4;
                                        rGroupingCorrectionFactor *= m_rEra3Table71[iSimultaneousOverLoadIndex, j];    //3 wires ,Three  phases:
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For multi-core cables, BS_ERA_Laying1 or a single parallel circuit
                            // reads m_rEra3Table65 by circuit row. Example: WiringCode2Index 2
                            // with iSimultaneousOverLoadIndex 0 gives 0.70.
                            if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying1 || circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode2 == ParallelCircuitsEnum.ParallelCircuits_1)
                                rGroupingCorrectionFactor *= m_rEra3Table65[circuitLaying.WiringCode2Index - 1, iSimultaneousOverLoadIndex + 1];    //3 wires ,Three  phases:
                            else
                            {
                                // This maps the parallel-circuit count to a column of
                                // m_rEra3Table66 and groups larger counts together: 4 and 5 share
                                // column 3, 6 to 8 share column 4, and anything not listed,
                                // ParallelCircuits_1 included, takes column 5.
                                switch (circuitLaying.WiringCode2)
                                {
                                    case ParallelCircuitsEnum.ParallelCircuits_2:
                                        j = 1;
                                        break;
                                    case ParallelCircuitsEnum.ParallelCircuits_3:
                                        j = 2;
                                        break;
                                    case ParallelCircuitsEnum.ParallelCircuits_4:
                                    case ParallelCircuitsEnum.ParallelCircuits_5:
                                        j = 3;
                                        break;
                                    case ParallelCircuitsEnum.ParallelCircuits_6:
                                    case ParallelCircuitsEnum.ParallelCircuits_7:
                                    case ParallelCircuitsEnum.ParallelCircuits_8:
                                        j = 4;
                                        break;
                                    default:
                                        j = 5;
                                        break;
                                }
                                rGroupingCorrectionFactor *= m_rEra3Table66[iSimultaneousOverLoadIndex, j];    //3 wires ,Three  phases:
                            }
                        }
                    }
                    break;
                // ERA_D, like ERA_G, changes the factor only when there are parallel circuits. The
                // branch then splits on NumberOfCoresInCable and on WiringCode5.
                case RefInstMethodsEnum.BS_ERA_D:
                    if (circuitLaying.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        if (cableLaying.NumberOfCoresInCable == 1)              //06/03/2009 added the multi core cable accounting  
                        {
                            // One-core cables with BS_ERA_Laying4 read m_rEra3Table80 by overload
                            // row, with one and two circuits sharing column 1. Every other
                            // one-core laying reads m_rEra3Table78 by circuit row WiringCode2Index
                            // − 1.
                            if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying4)
                            {
                                switch (circuitLaying.WiringCode2)
                                {
                                    case ParallelCircuitsEnum.ParallelCircuits_1:
                                    case ParallelCircuitsEnum.ParallelCircuits_2:
                                        j = 1;
                                        break;
                                    case ParallelCircuitsEnum.ParallelCircuits_3:
                                        j = 2;
                                        break;
                                    case ParallelCircuitsEnum.ParallelCircuits_4:
                                        j = 3;
                                        break;
                                    default:
                                        j = 4;
                                        break;
                                }
                                rGroupingCorrectionFactor *= m_rEra3Table80[iSimultaneousOverLoadIndex, j];    //3 VIR
                            }
                            else
                                rGroupingCorrectionFactor *= m_rEra3Table78[circuitLaying.WiringCode2Index - 1, iSimultaneousOverLoadIndex + 1];    //1C
                        }
                        else
                        {
                            // Multi-core cables with BS_ERA_Laying7 read m_rEra3Table77 by circuit
                            // row. Every other laying reads m_rEra3Table79 by overload row, with
                            // the column picked by the same count mapping as the one-core
                            // BS_ERA_Laying4 case.
                            if (circuitLaying.WiringCode5 == WiringCode5Enum.BS_ERA_Laying7)
                                rGroupingCorrectionFactor *= m_rEra3Table77[circuitLaying.WiringCode2Index - 1, iSimultaneousOverLoadIndex + 1];    //3 VIR
                            else
                            {
                                switch (circuitLaying.WiringCode2)
                                {
                                    case ParallelCircuitsEnum.ParallelCircuits_1:
                                    case ParallelCircuitsEnum.ParallelCircuits_2:
                                        j = 1;
                                        break;
                                    case ParallelCircuitsEnum.ParallelCircuits_3:
                                        j = 2;
                                        break;
                                    case ParallelCircuitsEnum.ParallelCircuits_4:
                                        j = 3;
                                        break;
                                    default:
                                        j = 4;
                                        break;
                                }
                                rGroupingCorrectionFactor *= m_rEra3Table79[iSimultaneousOverLoadIndex, j];    //3 VIR
                            }
                        }
                    }
                    break;
            }

            // The return value is a plain multiplier. FindIz multiplies it into the standard-path
            // Iz and into the total factor passed to GetIzFromEraTable, and also uses it to build
            // the load-current factor.
            return rGroupingCorrectionFactor;
        }
        #endregion

        #region get temperature correction factor
        /// <summary>
        /// Accounting for  Ambient Temperature
        /// </summary>
        /// <returns></returns>
        public static double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying)
        {
            // The flag passed on to IzCommonClass.CalculateTemperatureCorrectionFactor. It is
            // decided only by the reference method.
            bool useUg;
            // Methods BS_D, BS_ERA_G and BS_ERA_D pass false; every other method, the RM codes
            // included, passes true.
            switch (circuitLaying.WiringCode1)
            {
                case RefInstMethodsEnum.BS_D:
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    useUg = false;
                    break;
                default:
                    useUg = true;
                    break;
            }
           // The ambient temperature argument is the default for the same WiringCode1, read from
           // WiringCodes.DefaultAmbientTemperature. This method itself takes no ambient value from
           // its caller.
           return IzCommonClass.CalculateTemperatureCorrectionFactor(circuitLaying, cableLaying, WiringCodes.DefaultAmbientTemperature(circuitLaying.WiringCode1), useUg);
        }
        #endregion

        #region Find Izc
        /// <summary>
        /// The caller must allocate crossSectionalAreasAndIz with at least two columns and enough
        /// rows for every positive entry of the chosen table column. Neither helper reallocates it.
        /// Rows are written from index 0, rows beyond the returned count are left as they were, and
        /// a count of 0 means no table or column matched.
        /// </summary>
        public static void FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying, out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            // iLaying12TableColumn starts at 0 and is assigned only for RM118, RM119 and RM120,
            // where it selects the m_rTable4C6 column.
            int iSituation, iPhaseIndex, iResistivityCode, iLaying12TableColumn = 0;
            double rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, rAllInOneCorrectionFactor, rTemperatureCorrectionFactor, rGroupingCorrectionFactor;
            // This index is shared with the grouping calculation. Here it indexes m_rTable52_2,
            // sets the BS_G column as iLiveConductorsIndex + 10, and becomes the resistivity
            // column, plus one, inside GetIzFromEraTable.
            int iLiveConductorsIndex = circuitLaying.WiringCode3Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind, cableLaying.InsulationMaterial);
            int iLayingDepthCodeIndex = circuitLaying.WiringCode6Index(cableLaying.CableKind, cableLaying.InsulationMaterial);

            // Exactly two live conductors give iPhaseIndex 0; any other count gives 1. Each
            // method's column base plus iPhaseIndex then selects one column of a pair. Example:
            // BS_B with three live conductors reads column 3 + 1 = 4.
            if (loadLaying.NumberOfLiveConductors == 2)             //02/05/2013 added  circuit  loadLaying.ThreePhases to  loadLaying.NumberOfLiveConductors and opposite
                iPhaseIndex = 0;
            else
                iPhaseIndex = 1;

            // The grouping factor is computed from the circuit, cable and load alone. The later
            // changes to the temperature factor therefore never feed back into it.
            rTemperatureCorrectionFactor =GetTemperatureCorrectionFactor(circuitLaying, cableLaying);
            rGroupingCorrectionFactor = GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);

            // Only BS_C laid other than Threefoil is scaled here. Every other method or layout
            // keeps the temperature factor as calculated.
            if (circuitLaying.WiringCode1 == RefInstMethodsEnum.BS_C && circuitLaying.WiringCode3 != WiringCode3Enum.Threefoil)
                rTemperatureCorrectionFactor *= m_rTable52_2[iLiveConductorsIndex];


            // The parallel-cable count is folded into the temperature factor, so every later
            // product scales with it, and so does the overload comparison that divides by it.
            // Example: two cables with a factor of 0.94 make it 1.88.
            rTemperatureCorrectionFactor *= cableLaying.NumberOfParallelCables;

            // This combined factor is read only by the two ERA branches. The standard path passes
            // the temperature, grouping and user factors separately to GetIzFromTable, which
            // multiplies them itself.
            rAllInOneCorrectionFactor = rTemperatureCorrectionFactor * rGroupingCorrectionFactor;
            rAllInOneCorrectionFactor *= circuitLaying.UserCorrectionFactor;


            // The out parameter has to be assigned before any branch runs. Resetting it here also
            // makes every helper write from row 0.
            numberOfCrossSectionalAreas = 0;
            switch (circuitLaying.WiringCode1)
            {
                // Every ERA_G call passes depth table code 0, so the depth factor comes from
                // m_rEra3Table61 by size band. One-core cables use resistivity table
                // m_rEra3Table64, and multi-core cables use m_rEra3Table63 with a fixed rating
                // column of 1.
                case RefInstMethodsEnum.BS_ERA_G:
                    //1C only, 06/03/2009 added multi core cable laying options
                    if ((cableLaying.InsulationMaterial == InsulationMaterialEnum.PVC) || cableLaying.UseTableForPvc)
                    {
                        if (cableLaying.NumberOfCoresInCable == 1)
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                // Despite its name, iResistivityCode is passed on as the rating
                                // column. With WiringCode5Index 0 it is 2 and with index 1 it is
                                // 1. An index of 2 or more gives 0 or less, and GetIzFromEraTable
                                // then adds no rows.
                                iResistivityCode = 2 - circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind);
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table01, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table11, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                // With more than two live conductors the rating column is 4 −
                                // WiringCode5Index, so indexes 0 to 3 read columns 4 down to 1.
                                iResistivityCode = 4 - circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind);
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table02, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table12, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                        else
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table04, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table14, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table05, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table15, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                    }
                    else
                    {
                        // Insulation that neither is PVC nor uses the PVC tables follows the same
                        // tree. It swaps the Era3 rating tables for the Era5 ones but keeps the
                        // Era3 resistivity tables and the m_rEra3Table61 depth factor.
                        if (cableLaying.NumberOfCoresInCable == 1)
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                iResistivityCode = 2 - circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind);
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table01, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table11, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                iResistivityCode = 4 - circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind);
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table02, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table12, iResistivityCode, m_rEra3Table64, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                        else
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table04, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table14, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table05, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table15, 1, m_rEra3Table63, iLiveConductorsIndex, 0, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                    }
                    break;
                // ERA_D passes depth table code 1 for one-core cables and 2 for multi-core. That
                // code selects the m_rEra3Table72 column in GetIzFromEraTable. The resistivity
                // tables are m_rEra3Table76 for at most two live conductors, m_rEra3Table75 above
                // that, and m_rEra3Table74 for multi-core.
                case RefInstMethodsEnum.BS_ERA_D:
                    //06/03/2009 added multi core cable laying options
                    if (cableLaying.InsulationMaterial == InsulationMaterialEnum.PVC || cableLaying.UseTableForPvc)
                    {
                        if (cableLaying.NumberOfCoresInCable == 1)
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                // With one core and at most two live conductors, ERA_D always
                                // reads rating column 3, whatever WiringCode5 holds.
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table01, 3, m_rEra3Table76, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table11, 3, m_rEra3Table76, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                // With more than two live conductors the rating column is 5 −
                                // WiringCode5Index, which gives columns 5 down to 1 for indexes 0
                                // to 4.
                                iResistivityCode = 5 - circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind);
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table02, iResistivityCode, m_rEra3Table75, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table12, iResistivityCode, m_rEra3Table75, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                        else
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                // Multi-core ERA_D reads the fixed rating column 2 and depth
                                // column 2 of m_rEra3Table72.
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table04, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table14, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra3Table05, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra3Table15, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                    }
                    else
                    {
                        // This is the non-PVC counterpart of the ERA_D tree above. It takes the
                        // m_rEra5 rating tables with the same column numbers, resistivity tables
                        // and depth codes.
                        if (cableLaying.NumberOfCoresInCable == 1)
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table01, 3, m_rEra3Table76, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table11, 3, m_rEra3Table76, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                iResistivityCode = 5 - circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind);
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table02, iResistivityCode, m_rEra3Table75, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table12, iResistivityCode, m_rEra3Table75, iLiveConductorsIndex, 1, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                        else
                        {
                            if (loadLaying.NumberOfLiveConductors <= 2)
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table04, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table14, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                            else
                            {
                                if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                                    GetIzFromEraTable(m_rEra5Table05, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                else
                                    GetIzFromEraTable(m_rEra5Table15, 2, m_rEra3Table74, iLiveConductorsIndex, 2, circuitLaying.WiringCode4Index(cableLaying.CableKind), rAllInOneCorrectionFactor, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            }
                        }
                    }
                    break;
                default:
                    // With no parallel circuits, or with WiringCode9 set to
                    // BS_ERA_SimultaneousOverLoad, both values are set to -1. The negative
                    // load-current factor makes GetIzFromTable use the plain product of factors.
                    if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode9 == WiringCode9Enum.BS_ERA_SimultaneousOverLoad)
                    {
                        rLoadCurrentFactor = -1.0;
                        rRatioRatedCurrentLoadCurrent = -1.0;
                    }
                    else
                    {
                        // The load-current factor grows as the grouping factor falls and is 0 when
                        // it is 1. Example: a load current of 20 with a grouping factor of 0.8
                        // gives 0.48 × 400 × 0.36 / 0.64 = 108.
                        rLoadCurrentFactor = 0.48f * loadLaying.LoadCurrent * loadLaying.LoadCurrent * (1d - rGroupingCorrectionFactor * rGroupingCorrectionFactor) / (rGroupingCorrectionFactor * rGroupingCorrectionFactor);

                        // When either current is 0 or less the ratio stays at -1. GetIzFromTable
                        // then takes the square-root form with the load-current factor.
                        if (protectiveDeviceLaying.RatedCurrent > 0 && loadLaying.LoadCurrent > 0)
                        {
                            // Example: load current 20, RatioI2In 1.45, grouping 0.8, temperature
                            // 1.0, rated current 25 and the factor 108 from above. The first value
                            // is 20 × 1.45 / (0.8 × 1.45) = 25, and Iz = √(625 − 108) ≈ 22.74.
                            // Since 25 > 22.74, the ratio becomes 25 / 20 = 1.25.
                            double RatioI2In = loadLaying.LoadCurrent * protectiveDeviceLaying.RatioI2In / (rGroupingCorrectionFactor * rTemperatureCorrectionFactor * 1.45f);
                            double Iz = Math.Sqrt(protectiveDeviceLaying.RatedCurrent * protectiveDeviceLaying.RatedCurrent * protectiveDeviceLaying.RatioI2In * protectiveDeviceLaying.RatioI2In / (1.45d * 1.45d) - rLoadCurrentFactor) / rTemperatureCorrectionFactor;
                            // When the grouping factor is 1 the load-current factor is 0. Both
                            // sides then share the factor RatioI2In / (1.45 × temperature factor),
                            // so the test reduces to whether the load current exceeds the rated
                            // current.
                            if (RatioI2In > Iz)
                                rRatioRatedCurrentLoadCurrent = protectiveDeviceLaying.RatedCurrent / loadLaying.LoadCurrent;
                            else
                                rRatioRatedCurrentLoadCurrent = -1;
                        }
                        else
                            rRatioRatedCurrentLoadCurrent = -1;

                    }

                    // iSituation is the rating column, and 0 means no column. A method that
                    // matches no case below leaves it at 0, and GetIzFromTable then returns
                    // without adding rows.
                    iSituation = 0;
                    // Copper cables whose CableKind is Singlecore and whose insulation is
                    // PVC, or that use the PVC tables, are handled here
                    // and return early. The later copper branches therefore only see other
                    // CableKind values, and these returns also skip the 4C6 step at the end.
                    // Methods D, F, G and RM118 to RM120 match no case here and end with no rows.
                    if (cableLaying.CableKind == CableKindEnum.SingleCore && cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                    {
                        if (cableLaying.InsulationMaterial == InsulationMaterialEnum.PVC || cableLaying.UseTableForPvc)
                        {
                            switch (circuitLaying.WiringCode1)
                            {
                                case RefInstMethodsEnum.BS_A:
                                    iSituation = 6;
                                    break;
                                case RefInstMethodsEnum.BS_B:
                                    GetIzFromTable(m_rTable4D2, iPhaseIndex + 3, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                    return;
                                case RefInstMethodsEnum.BS_C:
                                    iSituation = 5;
                                    break;
                                case RefInstMethodsEnum.BS_E:
                                    GetIzFromTable(m_rTable4D2, iPhaseIndex + 7, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                    return;
                                case RefInstMethodsEnum.BS_RM100:
                                    iSituation = 1;
                                    break;
                                case RefInstMethodsEnum.BS_RM101:
                                    iSituation = 2;
                                    break;
                                case RefInstMethodsEnum.BS_RM102:
                                    iSituation = 3;
                                    break;
                                case RefInstMethodsEnum.BS_RM103:
                                    iSituation = 4;
                                    break;
                            }
                            GetIzFromTable(m_rTable4D5, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            return;
                        }
                    }
                    // From here on, copper cables split by insulation, then armour, then
                    // NumberOfCoresInCable. A core count of 0 or less matches neither the == 1 nor
                    // the > 1 test and adds no rows.
                    if (cableLaying.ConductorMaterial == ConductorMaterialEnum.CU)
                    {
                        // Copper on the PVC tables uses the 4D tables: m_rTable4D3 and m_rTable4D4
                        // when armoured, m_rTable4D1 and m_rTable4D2 when not.
                        if (cableLaying.InsulationMaterial == InsulationMaterialEnum.PVC || cableLaying.UseTableForPvc)
                        {
                            if (cableLaying.CableArmour)
                            {
                                if (cableLaying.NumberOfCoresInCable == 1)
                                {
                                    // An armoured one-core method outside BS_C, BS_F, BS_G and
                                    // RM118 to RM120, such as BS_A, leaves iSituation at 0 and
                                    // lists nothing.
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_F:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            // For BS_F and RM118 to RM120, two live conductors
                                            // always read column 3 whatever the layout. Only with
                                            // other counts does Threefoil read column 4 rather
                                            // than 5.
                                            if (iPhaseIndex == 0)
                                                iSituation = 3;
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                iSituation = 4;
                                            else
                                                iSituation = 5;
                                            break;
                                        case RefInstMethodsEnum.BS_G:
                                            // BS_G reads a pair of columns per phase case, 8 or 9
                                            // with two live conductors and 10 or 11 otherwise,
                                            // with the higher one taken when WiringCode3 is
                                            // Vertical.
                                            if (iPhaseIndex == 0)
                                            {
                                                if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                    iSituation = 9;
                                                else
                                                    iSituation = 8;
                                            }
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                iSituation = 11;
                                            else
                                                iSituation = 10;
                                            break;
                                    }

                                    GetIzFromTable(m_rTable4D3, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                                else if (cableLaying.NumberOfCoresInCable > 1)
                                {
                                    // Armoured copper multi-core cables have columns only for
                                    // BS_C, BS_D, BS_E and RM118 to RM120. The other methods add
                                    // no rows.
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_D:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_E:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                    }
                                    GetIzFromTable(m_rTable4D4, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                            }
                            else
                            {
                                if (cableLaying.NumberOfCoresInCable == 1)
                                {
                                    // BS_G reads iLiveConductorsIndex + 10, so that index must be
                                    // 0 or 1 to stay within the twelve columns of m_rTable4D1.
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_A:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_B:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_F:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            if (iPhaseIndex == 0)
                                                iSituation = 7;
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                iSituation = 8;
                                            else
                                                iSituation = 9;
                                            break;
                                        case RefInstMethodsEnum.BS_G:
                                            iSituation = iLiveConductorsIndex + 10;
                                            break;
                                    }

                                    GetIzFromTable(m_rTable4D1, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                                else if (cableLaying.NumberOfCoresInCable > 1)
                                {
                                    // Unarmoured copper multi-core cables cover BS_A, BS_B, BS_C,
                                    // BS_E and RM118 to RM120. BS_D, BS_F and BS_G fall through
                                    // with iSituation 0 and add no rows.
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_A:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_B:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_E:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            iSituation = iPhaseIndex + 7;
                                            break;
                                    }
                                    GetIzFromTable(m_rTable4D2, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                            }
                        }
                        else
                        {
                            // Copper with XLPE or EPR reads the 4E tables. MI and MI_PVC read the
                            // 4G tables below. Any other
                            // insulation adds no rows.
                            if (cableLaying.InsulationMaterial == InsulationMaterialEnum.XLPE || cableLaying.InsulationMaterial == InsulationMaterialEnum.EPR)
                            {
                                if (!cableLaying.UseTableForPvc)
                                {
                                    // This branch makes the same column choices as the PVC branch
                                    // above, with m_rTable4E3, m_rTable4E4, m_rTable4E1 and
                                    // m_rTable4E2 in place of m_rTable4D3, m_rTable4D4,
                                    // m_rTable4D1 and m_rTable4D2.
                                    if (cableLaying.CableArmour)
                                    {
                                        if (cableLaying.NumberOfCoresInCable == 1)
                                        {
                                            switch (circuitLaying.WiringCode1)
                                            {
                                                case RefInstMethodsEnum.BS_C:
                                                    iSituation = iPhaseIndex + 1;
                                                    break;
                                                case RefInstMethodsEnum.BS_F:
                                                case RefInstMethodsEnum.BS_RM118:
                                                case RefInstMethodsEnum.BS_RM119:
                                                case RefInstMethodsEnum.BS_RM120:
                                                    if (iPhaseIndex == 0)
                                                        iSituation = 3;
                                                    else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                        iSituation = 4;
                                                    else
                                                        iSituation = 5;
                                                    break;
                                                case RefInstMethodsEnum.BS_G:
                                                    if (iPhaseIndex == 0)
                                                    {
                                                        if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                            iSituation = 9;
                                                        else
                                                            iSituation = 8;
                                                    }
                                                    else if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                        iSituation = 11;
                                                    else
                                                        iSituation = 10;
                                                    break;
                                            }
                                            GetIzFromTable(m_rTable4E3, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                        }
                                        else if (cableLaying.NumberOfCoresInCable > 1)
                                        {
                                            switch (circuitLaying.WiringCode1)
                                            {
                                                case RefInstMethodsEnum.BS_C:
                                                    iSituation = iPhaseIndex + 1;
                                                    break;
                                                case RefInstMethodsEnum.BS_D:
                                                    iSituation = iPhaseIndex + 5;
                                                    break;
                                                case RefInstMethodsEnum.BS_E:
                                                case RefInstMethodsEnum.BS_RM118:
                                                case RefInstMethodsEnum.BS_RM119:
                                                case RefInstMethodsEnum.BS_RM120:
                                                    iSituation = iPhaseIndex + 3;
                                                    break;
                                            }
                                            GetIzFromTable(m_rTable4E4, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                        }
                                    }
                                    else
                                    {
                                        if (cableLaying.NumberOfCoresInCable == 1)
                                        {
                                            switch (circuitLaying.WiringCode1)
                                            {
                                                case RefInstMethodsEnum.BS_A:
                                                    iSituation = iPhaseIndex + 1;
                                                    break;
                                                case RefInstMethodsEnum.BS_B:
                                                    iSituation = iPhaseIndex + 3;
                                                    break;
                                                case RefInstMethodsEnum.BS_C:
                                                    iSituation = iPhaseIndex + 5;
                                                    break;
                                                case RefInstMethodsEnum.BS_F:
                                                case RefInstMethodsEnum.BS_RM118:
                                                case RefInstMethodsEnum.BS_RM119:
                                                case RefInstMethodsEnum.BS_RM120:
                                                    if (iPhaseIndex == 0)
                                                        iSituation = 7;
                                                    else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                        iSituation = 8;
                                                    else
                                                        iSituation = 9;
                                                    break;
                                                case RefInstMethodsEnum.BS_G:
                                                    iSituation = iLiveConductorsIndex + 10;
                                                    break;
                                            }

                                            GetIzFromTable(m_rTable4E1, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                        }
                                        else if (cableLaying.NumberOfCoresInCable > 1)
                                        {
                                            switch (circuitLaying.WiringCode1)
                                            {
                                                case RefInstMethodsEnum.BS_A:
                                                    iSituation = iPhaseIndex + 1;
                                                    break;
                                                case RefInstMethodsEnum.BS_B:
                                                    iSituation = iPhaseIndex + 3;
                                                    break;
                                                case RefInstMethodsEnum.BS_C:
                                                    iSituation = iPhaseIndex + 5;
                                                    break;
                                                case RefInstMethodsEnum.BS_E:
                                                case RefInstMethodsEnum.BS_RM118:
                                                case RefInstMethodsEnum.BS_RM119:
                                                case RefInstMethodsEnum.BS_RM120:
                                                    iSituation = iPhaseIndex + 7;
                                                    break;
                                            }
                                            GetIzFromTable(m_rTable4E2, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                        }
                                    }
                                }
                            }
                            else if (cableLaying.InsulationMaterial == InsulationMaterialEnum.MI || cableLaying.InsulationMaterial == InsulationMaterialEnum.MI_PVC)
                            {
                                // MI columns are BS_C 1 or 2 and BS_E 4 or 5. BS_F and RM118 to
                                // RM120 read column 4 with two live conductors, otherwise 5 for
                                // Threefoil and 6 for other layouts. BS_G reads 4 with two live
                                // conductors, otherwise 8 for Vertical and 7 for other layouts.
                                switch (circuitLaying.WiringCode1)
                                {
                                    case RefInstMethodsEnum.BS_C:
                                        iSituation = iPhaseIndex + 1;
                                        break;
                                    case RefInstMethodsEnum.BS_E:
                                        iSituation = iPhaseIndex + 4;
                                        break;
                                    case RefInstMethodsEnum.BS_F:
                                    case RefInstMethodsEnum.BS_RM118:
                                    case RefInstMethodsEnum.BS_RM119:
                                    case RefInstMethodsEnum.BS_RM120:
                                        if (iPhaseIndex == 0)
                                            iSituation = 4;
                                        else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                            iSituation = 5;
                                        else
                                            iSituation = 6;
                                        break;
                                    case RefInstMethodsEnum.BS_G:
                                        if (iPhaseIndex == 0)
                                            iSituation = 4;
                                        else if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                            iSituation = 8;
                                        else
                                            iSituation = 7;
                                        break;
                                }

                                // MI_PVC, or a WiringCode6 whose integer value
                                // is 0, selects 4G1; anything else selects 4G2. The Singlecore
                                // tables of both pairs stop at 4.0, so no larger size is listed
                                // for them.
                                if (cableLaying.InsulationMaterial == InsulationMaterialEnum.MI_PVC || (int)circuitLaying.WiringCode6 == 0)
                                {
                                    // Within each table pair, CableKind SingleCore picks the LD
                                    // table and every other CableKind picks the HD table, which
                                    // carries sizes up to 240.
                                    if (cableLaying.CableKind == CableKindEnum.SingleCore)
                                        GetIzFromTable(m_rTable4G1LD, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                    else
                                        GetIzFromTable(m_rTable4G1HD, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                                else
                                {
                                    if (cableLaying.CableKind == CableKindEnum.SingleCore)
                                        GetIzFromTable(m_rTable4G2LD, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                    else
                                        GetIzFromTable(m_rTable4G2HD, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-copper conductors follow the same decision tree as copper. The 4H
                        // tables serve thermoplastic-type insulation and the 4J tables
                        // XLPE. Any other insulation, EPR and MI included, adds no rows.
                        if (cableLaying.InsulationMaterial == InsulationMaterialEnum.PVC || cableLaying.UseTableForPvc)
                        {
                            // Non-copper cables on the PVC tables map to m_rTable4H3, m_rTable4H4,
                            // m_rTable4H1 and m_rTable4H2, with exactly the column rules used for
                            // the matching copper 4D tables.
                            if (cableLaying.CableArmour)
                            {
                                if (cableLaying.NumberOfCoresInCable == 1)
                                {
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_F:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            if (iPhaseIndex == 0)
                                                iSituation = 3;
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                iSituation = 4;
                                            else
                                                iSituation = 5;
                                            break;
                                        case RefInstMethodsEnum.BS_G:
                                            if (iPhaseIndex == 0)
                                            {
                                                if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                    iSituation = 9;
                                                else
                                                    iSituation = 8;
                                            }
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                iSituation = 11;
                                            else
                                                iSituation = 10;
                                            break;
                                    }

                                    GetIzFromTable(m_rTable4H3, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                                else if (cableLaying.NumberOfCoresInCable > 1)
                                {
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_D:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_E:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                    }
                                    GetIzFromTable(m_rTable4H4, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                            }
                            else
                            {
                                if (cableLaying.NumberOfCoresInCable == 1)
                                {
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_A:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_B:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_F:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            if (iPhaseIndex == 0)
                                                iSituation = 7;
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                iSituation = 8;
                                            else
                                                iSituation = 9;
                                            break;
                                        case RefInstMethodsEnum.BS_G:
                                            iSituation = iLiveConductorsIndex + 10;
                                            break;
                                    }

                                    GetIzFromTable(m_rTable4H1, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                                else if (cableLaying.NumberOfCoresInCable > 1)
                                {
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_A:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_B:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_E:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            iSituation = iPhaseIndex + 7;
                                            break;
                                    }
                                    GetIzFromTable(m_rTable4H2, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                            }
                        }
                        else if (cableLaying.InsulationMaterial == InsulationMaterialEnum.XLPE)
                        {
                            // Non-copper XLPE maps to m_rTable4J3, m_rTable4J4, m_rTable4J1 and
                            // m_rTable4J2. The armoured one-core and unarmoured cases repeat the
                            // column rules of the PVC branch.
                            if (cableLaying.CableArmour)
                            {
                                if (cableLaying.NumberOfCoresInCable == 1)
                                {
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_F:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            if (iPhaseIndex == 0)
                                                iSituation = 3;
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                iSituation = 4;
                                            else
                                                iSituation = 5;
                                            break;
                                        case RefInstMethodsEnum.BS_G:
                                            if (iPhaseIndex == 0)
                                            {
                                                if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                    iSituation = 9;
                                                else
                                                    iSituation = 8;
                                            }
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Vertical)
                                                iSituation = 11;
                                            else
                                                iSituation = 10;
                                            break;
                                    }

                                    GetIzFromTable(m_rTable4J3, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                                else if (cableLaying.NumberOfCoresInCable > 1)
                                {
                                    // Here the columns go straight into GetIzFromTable with no
                                    // iSituation. A method outside BS_C, BS_D, BS_E and RM118 to
                                    // RM120 makes no call at all.
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_C:
                                            GetIzFromTable(m_rTable4J4, iPhaseIndex + 1, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                            break;
                                        case RefInstMethodsEnum.BS_D:
                                            GetIzFromTable(m_rTable4J4, iPhaseIndex + 5, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                            break;
                                        case RefInstMethodsEnum.BS_E:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            GetIzFromTable(m_rTable4J4, iPhaseIndex + 3, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                if (cableLaying.NumberOfCoresInCable == 1)
                                {
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_A:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_B:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_F:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            if (iPhaseIndex == 0)
                                                iSituation = 7;
                                            else if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil)
                                                iSituation = 8;
                                            else
                                                iSituation = 9;
                                            break;
                                        case RefInstMethodsEnum.BS_G:
                                            iSituation = iLiveConductorsIndex + 10;
                                            break;
                                    }

                                    GetIzFromTable(m_rTable4J1, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                                else if (cableLaying.NumberOfCoresInCable > 1)
                                {
                                    switch (circuitLaying.WiringCode1)
                                    {
                                        case RefInstMethodsEnum.BS_A:
                                            iSituation = iPhaseIndex + 1;
                                            break;
                                        case RefInstMethodsEnum.BS_B:
                                            iSituation = iPhaseIndex + 3;
                                            break;
                                        case RefInstMethodsEnum.BS_C:
                                            iSituation = iPhaseIndex + 5;
                                            break;
                                        case RefInstMethodsEnum.BS_E:
                                        case RefInstMethodsEnum.BS_RM118:
                                        case RefInstMethodsEnum.BS_RM119:
                                        case RefInstMethodsEnum.BS_RM120:
                                            iSituation = iPhaseIndex + 7;
                                            break;
                                    }
                                    GetIzFromTable(m_rTable4J2, iSituation, rTemperatureCorrectionFactor, rGroupingCorrectionFactor, circuitLaying.UserCorrectionFactor, rLoadCurrentFactor, rRatioRatedCurrentLoadCurrent, ref numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                                }
                            }
                        }
                    }

                    // This step runs after any table branch that did not return early. It applies
                    // only to RM118, RM119 and RM120, and rescales the rows already written.
                    if (circuitLaying.WiringCode1 == RefInstMethodsEnum.BS_RM118 || circuitLaying.WiringCode1 == RefInstMethodsEnum.BS_RM119 || circuitLaying.WiringCode1 == RefInstMethodsEnum.BS_RM120)
                    {
                        // The column bases 1, 5 and 8 each take WiringCode4Index as an offset, and
                        // the sum must stay within columns 1 to 10 of m_rTable4C6. Example: RM118
                        // with WiringCode4Index 2 reads column 3.
                        switch (circuitLaying.WiringCode1)
                        {
                            case RefInstMethodsEnum.BS_RM118:
                                iLaying12TableColumn= 1 + circuitLaying.WiringCode4Index(cableLaying.CableKind);
                                break;
                            case RefInstMethodsEnum.BS_RM119:
                                iLaying12TableColumn= 5 + circuitLaying.WiringCode4Index(cableLaying.CableKind);
                                break;
                            case RefInstMethodsEnum.BS_RM120:
                                iLaying12TableColumn= 8 + circuitLaying.WiringCode4Index(cableLaying.CableKind);
                                break;
                        }
                        // Each written row is scaled at most once: the scan stops at the first
                        // size match, and rows with no match keep their value. The product is not
                        // rounded again. Example: 30.8 × 0.76 = 23.408.
                        for (int i = 0; i < numberOfCrossSectionalAreas; i++)
                        {
                            for (int j = 0; j < m_rTable4C6.GetLength(0); j++)
                            {
                                // Exact equality works here because both sizes come from float
                                // literals with the same value. Column 0 of the result was filled
                                // from a float table entry converted to double, and the
                                // m_rTable4C6 entry is converted the same way in this comparison.
                                if (crossSectionalAreasAndIz[i, 0] == m_rTable4C6[j, 0])
                                {
                                    crossSectionalAreasAndIz[i, 1] *= m_rTable4C6[j,iLaying12TableColumn];
                                    break;
                                }
                            }                                        
                        }
                    }

                    break;
            }
        }
        #endregion

        #region get column from table

        /// <summary>
        /// Get column from table
        /// </summary>
        /// <param name="rTable">The table</param>
        /// <param name="iColumnNo">The column index in the table</param>
        /// <param name="rTemperatureCorrectionFactor"> The Ambient Air</param>
        /// <param name="rGroupingCorrectionFactor">Grouping Factor</param>
        /// <param name="rLoadCurrentFactor"> The Load Current Grouping or local overheating</param>
        /// <param name="numberOfCrossSectionalAreas">Number of cross-sectional areas</param>
        /// <param name="crossSectionalAreasAndIz">crossSectionalareas And Iz</param>
        private static void GetIzFromTable(float[,] rTable, int iColumnNo, double rTemperatureCorrectionFactor, double rGroupingCorrectionFactor, double rUserCorrectionFactor, double rLoadCurrentFactor, double rRatioRatedCurrentLoadCurrent, ref int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            // A column of 0 or less is how callers signal that no rating applies. Returning here
            // leaves both the count and the array unchanged.
            if (iColumnNo <= 0)
                return;

            // Rows are scanned in table order, so the result lists sizes in the same ascending
            // order as column 0 of the table.
            for (int i = 0; i < rTable.GetLength(0); i++)
            {
                // Zero or negative entries are skipped, and the results are packed together.
                // Output row k therefore need not match table row k. Example: m_rTable4D1 column 7
                // yields 25 as its first result row.
                if (rTable[i, iColumnNo] > 0f)
                {
                    // Each write lands at the current count. The caller's array must have rows
                    // from this count onward for every remaining positive entry, or the indexer
                    // throws IndexOutOfRangeException.
                    crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 0] = rTable[i, 0];
                    double rTableIz = rTable[i, iColumnNo];
                    // A negative load-current factor gives the plain product. Example: user 1,
                    // temperature 0.94, grouping 0.8 and table value 41 give 30.832, which rounds
                    // to 30.8. Math.Round with one decimal rounds a midpoint to the even digit, so
                    // 30.25 becomes 30.2.
                    if (rLoadCurrentFactor < 0)
                        crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 1] = Math.Round(rUserCorrectionFactor * rTemperatureCorrectionFactor * rGroupingCorrectionFactor * rTableIz, 1);
                    else if(rRatioRatedCurrentLoadCurrent>0)
                        crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 1] = Math.Round(rUserCorrectionFactor * rTemperatureCorrectionFactor * rGroupingCorrectionFactor * rRatioRatedCurrentLoadCurrent * rTableIz, 1);
                    else
                        crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 1] = Math.Round(rUserCorrectionFactor * Math.Sqrt(rTemperatureCorrectionFactor * rTemperatureCorrectionFactor * rTableIz * rTableIz - rLoadCurrentFactor), 1);
                    // The count moves only when a row is written. On return it equals the number
                    // of valid rows from index 0 upward, including rows added by earlier calls
                    // that did not reset it.
                    numberOfCrossSectionalAreas += 1;
                }
            }

        }
        #endregion

        #region Get Iz from Ufj
        /// <summary>
        /// Reads rating column iColumnNo of rTable and scales each positive entry by
        /// rTotalCorrectionFactor. It then applies a resistivity factor from column
        /// iResistivityCode + 1 of rResistivityTable and a depth factor. Depth code 0 reads
        /// m_rEra3Table61 by size band; codes 1 and 2 read that column of m_rEra3Table72.
        /// iLayingDepthCode is the depth-table row in both cases.
        /// </summary>
        private static void GetIzFromEraTable(float[,] rTable, int iColumnNo, float[,] rResistivityTable, int iResistivityCode, int iLayingDepthTableCode, int iLayingDepthCode, double rTotalCorrectionFactor, ref int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            // As in GetIzFromTable, a column of 0 or less means no rows, and FindIz relies on this
            // when a subtraction such as 2 − WiringCode5Index reaches 0.
            if (iColumnNo <= 0)
                return;

            double rResitivityFactor;
            for (int i = 0; i < rTable.GetLength(0); i++)
            {
                if (rTable[i, iColumnNo] > 0f)
                {
                    crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 0] = rTable[i, 0];

                    // The factor restarts from the total for every size, so resistivity and depth
                    // factors never build up from one row to the next.
                    rResitivityFactor = rTotalCorrectionFactor;
                    // The first resistivity row whose size is at least this size is used. A size
                    // above the table's last row matches nothing and gets no resistivity factor.
                    // Example: size 740 matches the 749 row of m_rEra3Table64.
                    for (int j = 0; j < rResistivityTable.GetLength(0); j++)
                    {
                        if (crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 0] <= rResistivityTable[j, 0])
                        {
                            rResitivityFactor *= rResistivityTable[j, iResistivityCode + 1];
                            break;
                        }
                    }
                    // ERA_G passes code 0 and gets a depth factor that changes with size band.
                    // ERA_D passes 1 or 2 and gets one depth factor for every size.
                    if (iLayingDepthTableCode == 0)
                    {
                        if (crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 0] <= 50f)
                            rResitivityFactor *= m_rEra3Table61[iLayingDepthCode, 1];
                        else if (crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 0] <= 300f)
                            rResitivityFactor *= m_rEra3Table61[iLayingDepthCode, 2];
                        else
                            rResitivityFactor *= m_rEra3Table61[iLayingDepthCode, 3];
                    }
                    else
                        rResitivityFactor *= m_rEra3Table72[iLayingDepthCode, iLayingDepthTableCode];
                    // Example for ERA_D: m_rEra3Table01 column 3 at size 95 is 308. Resistivity
                    // column 5 of m_rEra3Table76 gives 1.00, and depth row 3, column 1 of
                    // m_rEra3Table72 gives 0.93. With a total factor of 1 this yields 286.44,
                    // which rounds to 286.4.
                    crossSectionalAreasAndIz[numberOfCrossSectionalAreas, 1] = Math.Round((rResitivityFactor * rTable[i, iColumnNo]), 1);
                    numberOfCrossSectionalAreas += 1;
                }
            }

        }
        #endregion
    }
}
