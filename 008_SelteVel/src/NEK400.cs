/*
 * Computes a cable's current-carrying capacity Iz for each area in the list from
 * CableCalc.CrossSectionalAreas, given an installation method and its wiring codes. FindIz drives
 * the work. It multiplies the grouping, temperature, soil, parallel-cable and user factors into
 * one total, then follows a chain of index tables (method base, insulation pointer, conductor
 * pointer, table pointer) to a row of curve coefficients that SetIz evaluates for each area. D1
 * and D2 skip the curves and scale fixed per-area arrays through SetIzD1D2. The other public
 * methods convert between wiring-code indexes and physical values, and every field is a static
 * readonly array; only the E grouping branch writes defaults into the caller's circuitLaying.
 */
using System;
using FebUtil.Entities;

namespace SelteVel
{
    public static class NEK400
    {
        internal static readonly string[] m_strReferenceInstallationMethods = new string[] { "A1", "A2", "B1", "B2", "C", "D", "E", "F", "G", "S", "N", "D1", "D2" };

        /// <summary>
        /// First step of the FindIz pointer chain. It is indexed by the method base (0, 3, 6 … 24
        /// for A1 through G) plus the insulation slot 0 to 2, giving 27 entries. Each value is an
        /// even start index into m_iConductorMaterialPointer, and -1 marks an insulation slot with
        /// no table for that method. Example: C has base 12, and slot 0 gives 16.
        /// </summary>
        private static readonly int[] m_iInsulationMaterialPointer = new int[] {
                                        0,  2, -1,  4,  6, -1,  8, 10, -1, 12, 14, -1, 16, 18,
                                       20, 22, 24, -1, 26, 28, 30, 32, 34, 36, 38, 40, 42 };
        /// <summary>
        /// Second step of the chain. It is indexed by the value from m_iInsulationMaterialPointer
        /// plus the conductor slot (0 copper, 1 any other). Each value is an index into
        /// m_iTablePointer, before FindIz applies its conductor-count and mineral offsets, and -1
        /// again means no table. Example: 16 with copper gives 32, while 20 with the second slot
        /// lands on index 21, which holds -1.
        /// </summary>
        private static readonly int[] m_iConductorMaterialPointer = new int[] {
                                        0,  2,  4,  6,  8, 10, 12, 14, 16, 18, 20, 22, 24, 26,
                                       28, 30, 32, 34, 36, 38, 40, -1, 44, 46, 48, 50, 52, 54, 56, 58,
                                       60, -1, 64, 66, 68, 70, 72, -1, 76, 77, 78, 79, 80, -1 };
        /// <summary>
        /// Third step: maps the adjusted index to the first m_rFactorTable row to use. Offsets that
        /// FindIz adds after this lookup move within m_rFactorTable, not within this array.
        /// Example: index 33 gives row 21, whose 16 threshold hands larger areas on to row 22.
        /// Entries 60 to 63 and 72 to 75 point at the same rows.
        /// </summary>
        private static readonly int[] m_iTablePointer = new int[] {
                                        0, 16, 32, 48,  8, 24, 40, 56,  1, 17, 33, 49,  9, 25,
                                       41, 57,  3, 19, 35, 51, 11, 27, 43, 59,  4, 20, 36, 52,
                                       12, 28, 44, 60,  5, 21, 37, 53, 13, 29, 45, 61, 64, 67,
                                       70, 73,  7, 23, 39, 55, 15, 31, 47, 63,100,102,111,113,
                                      120,122,131,133, 76, 81, 88, 93,104,105,115,116,124,125,
                                      135,136, 76, 81, 88, 93,109,118,129,138, 79, 84, 91, 96 };

        /// <summary>
        /// Count held by each parallel-circuit code index 0 to 11; the 12 entries match the 12
        /// columns of m_rGroupCorrectionABC. Each value plus one equals column 0 of
        /// m_rGroupCorrectionDN at row index minus one in its first block: index 9 holds 11 and row
        /// 8 holds 12, and index 11 holds 19 and row 10 holds 20.
        /// </summary>
        private static readonly int[] m_iNumberOfParallelCircuits = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 11, 15, 19 };
        /// <summary>
        /// Curve coefficients for SetIz, one row per curve segment. Column 0 is the largest area
        /// the row covers, column 1 the factor A and column 2 the exponent m, so Iz = A × S^m. Rows
        /// with 99999 cover any area up to that value, while rows with 16, 120 or 300 pass larger
        /// areas on to the next row. A negative column 1 marks a row that GetFactors expands from
        /// m_rFactorTableExtra; column 2 then holds the power of ten for the factor of the
        /// subtracted term.
        /// </summary>
        private static readonly double[,] m_rFactorTable = new double[,]
        {
            
            {  99999.0000,  11.2000,   0.6118 },
            {    120.0000,  10.8000,   0.6015 },
            {  99999.0000,  10.1900,   0.6118 },
            {  99999.0000,  13.5000,   0.6250 },
            {  99999.0000,  13.1000,   0.6000 },
            {     16.0000,  15.0000,   0.6250 },
            {  99999.0000,  15.0000,   0.5510 },
            {  99999.0000,  17.6000,   0.5510 },
            {  99999.0000,  14.9000,   0.6110 },
            {    120.0000,  14.4600,   0.5980 },
            {  99999.0000,  13.5600,   0.6110 },
            {  99999.0000,  17.7600,   0.6250 },
            {  99999.0000,  17.2500,   0.6000 },
            {     16.0000,  18.7700,   0.6280 },
            {  99999.0000,  17.0000,   0.6500 },
            {  99999.0000,  20.8000,   0.5480 },
            {  99999.0000,  10.4000,   0.6050 },
            {    120.0000,  10.1000,   0.5920 },
            {  99999.0000,   9.4620,   0.6050 },
            {  99999.0000,  11.8400,   0.6280 },
            {  99999.0000,  11.6500,   0.6005 },
            {     16.0000,  13.5000,   0.6250 },
            {  99999.0000,  12.4000,   0.6350 },
            {  99999.0000,  14.6000,   0.5500 },
            {  99999.0000,  13.3400,   0.6110 },
            {    120.0000,  12.9500,   0.5980 },
            {  99999.0000,  12.1400,   0.6110 },
            {  99999.0000,  15.6200,   0.6252 },
            {  99999.0000,  15.1700,   0.6000 },
            {     16.0000,  17.0000,  0.6230 },
            {  99999.0000,  15.4000,  0.6350 },
            {  99999.0000,  17.3000,  0.5490 },
            {  99999.0000,   8.6100,  0.6160 },
            {    120.0000,   8.3610,  0.6025 },
            {  99999.0000,   7.8400,  0.6160 },
            {  99999.0000,  10.5100,  0.6254 },
            {  99999.0000,  10.2400,  0.5994 },
            {     16.0000,  11.6000,  0.6250 },
            {  99999.0000,  10.5500,  0.6400 },
            {  99999.0000,  13.5000,  0.5510 },
            {  99999.0000,  11.6000,  0.6150 },
            {    120.0000,  11.2600,  0.6020 },
            {  99999.0000,  10.5600,  0.6150 },
            {  99999.0000,  13.9500,  0.6270 },
            {  99999.0000,  13.5000,  0.6030 },
            {     16.0000,  14.8000,  0.6250 },
            {  99999.0000,  12.6000,  0.6480 },
            {  99999.0000,  15.8000,  0.5500 },
            {  99999.0000,   7.9400,  0.6120 },
            {    120.0000,   7.7120,  0.5984 },
            {  99999.0000,   7.2250,  0.6120 },
            {  99999.0000,   9.2650,  0.6270 },
            {  99999.0000,   9.0300,  0.6010 },
            {     16.0000,  10.5000,  0.6250 },
            {  99999.0000,   9.5360,  0.6324 },
            {  99999.0000,  11.3000,  0.5500 },
            {  99999.0000,  10.9000,   0.6050 },
            {    120.0000,  10.5800,   0.5920 },
            {  99999.0000,   9.9200,   0.6050 },
            {  99999.0000,  12.3000,   0.6300 },
            {  99999.0000,  11.9500,   0.6050 },
            {     16.0000,  13.5000,   0.6250 },
            {  99999.0000,  11.5000,   0.6390 },
            {  99999.0000,  13.2000,   0.5510 },
            {  99999.0000,  18.5000,   0.5600 },
            {  99999.0000,  14.9000,   0.6120 },
            {  99999.0000,  16.8000,   0.5900 },
            {  99999.0000,  19.6000,   0.5960 },
            {  99999.0000,  16.2400,   0.5995 },
            {  99999.0000,  18.0000,   0.5900 },
            {  99999.0000,  22.0000,   0.6000 },
            {  99999.0000,  19.0000,   0.6000 },
            {  99999.0000,  21.2000,   0.5800 },
            {  99999.0000,  24.0000,   0.6000 },
            {  99999.0000,  20.3000,   0.6000 },
            {  99999.0000,  23.8800,   0.5794 },
            {  99999.0000,  19.5000,   0.5800 },
            {  99999.0000,  16.5000,   0.5800 },
            {  99999.0000,  18.0000,   0.5900 },
            {  99999.0000,  20.2000,   0.5800 },
            {  99999.0000,  23.0000,   0.5800 },
            {  99999.0000,  20.6000,   0.6000 },
            {  99999.0000,  17.4000,   0.6000 },
            {  99999.0000,  20.1500,   0.5845 },
            {    120.0000,  22.0000,  0.5800 },
            {  99999.0000,  -1.0000, -11.000 },
            {    120.0000,  25.1700,  0.5785 },
            {  99999.0000,  -2.0000, -11.000 },
            {  99999.0000,  24.2000,   0.5800 },
            {  99999.0000,  20.5000,   0.5800 },
            {  99999.0000,  23.0000,   0.5700 },
            {  99999.0000,  26.1000,   0.5490 },
            {  99999.0000,  29.0000,   0.5700 },
            {  99999.0000,  26.0400,   0.5997 },
            {  99999.0000,  21.8000,   0.6000 },
            {  99999.0000,  25.0000,   0.5850 },
            {    120.0000,  27.5500,   0.5792 },
            {  99999.0000,  -3.0000, -10.000 },
            {    120.0000,  31.5800,   0.5791 },
            {  99999.0000,  -4.0000,  -7.000 },
            {     16.0000,  16.8000,   0.6200 },
            {  99999.0000,  14.9000,   0.6460 },
            {     16.0000,  14.3000,   0.6200 },
            {  99999.0000,  12.9000,   0.6400 },
            {  99999.0000,  17.1000,   0.6320 },
            {    300.0000,  13.2800,   0.6564 },
            {  99999.0000,  -5.0000,  -5.000 },
            {    300.0000,  13.7500,   0.6581 },
            {  99999.0000,  -6.0000,  -4.000 },
            {  99999.0000,  18.7500,   0.6370 },
            {  99999.0000,  15.8000,   0.6540 },
            {     16.0000,  12.8000,   0.6270 },
            {  99999.0000,  11.4000,   0.6400 },
            {     16.0000,  11.0000,   0.6200 },
            {  99999.0000,   9.9000,   0.6400 },
            {  99999.0000,  12.0000,   0.6530 },
            {  99999.0000,   9.9000,   0.6630 },
            {  99999.0000,  10.2000,   0.6660 },
            {  99999.0000,  13.9000,   0.6470 },
            {  99999.0000,  11.5000,   0.6680 },
            {     16.0000,  20.5000,   0.6230 },
            {  99999.0000,  18.6000,   0.6460 },
            {     16.0000,  17.8000,   0.6230 },
            {  99999.0000,  16.4000,   0.6370 },
            {  99999.0000,  20.8000,   0.6360 },
            {    300.0000,  16.0000,   0.6633 },
            {  99999.0000,  -7.0000,  -4.000 },
            {    300.0000,  16.5700,   0.6650 },
            {  99999.0000,  -8.0000,  -4.000 },
            {  99999.0000,  22.9000,   0.6440 },
            {  99999.0000,  19.1000,   0.6620 },
            {     16.0000,  16.0000,   0.6250 },
            {  99999.0000,  13.4000,   0.6490 },
            {     16.0000,  13.7000,   0.6230 },
            {  99999.0000,  12.6000,   0.6350 },
            {  99999.0000,  14.7000,   0.6540 },
            {  99999.0000,  11.9000,   0.6710 },
            {  99999.0000,  12.3000,   0.6730 },
            {  99999.0000,  16.5000,   0.6590 },
            {  99999.0000,  13.8000,   0.6760 }
        };
        /// <summary>
        /// Extension rows for the negative entries of m_rFactorTable: column 0 is A, column 1 the
        /// exponent m, column 2 the mantissa of B and column 3 the exponent n, for Iz = A × S^m − B
        /// × S^n. In each of the eight rows, A and m repeat the threshold row just before the
        /// referring row, so past the threshold the curve only gains the subtracted term. Example:
        /// row 84 (22, 0.58, up to 120) is followed by row 85, which uses extension row 0.
        /// </summary>
        private static readonly double[,] m_rFactorTableExtra = new double[,]
        {
            {    22,    0.58, 1,   5.25 },
            { 25.17, 0.5785, 1.9, 5.15 },
            { 27.55, 0.5792, 1.3, 4.8 },
            { 31.58, 0.5791, 1.8, 3.55 },
            { 13.28, 0.6564,   6, 2.14 },
            { 13.75, 0.6581, 1.2, 2.01 },
            {    16, 0.6633,   6, 1.793 },
            { 16.57,  0.665,   3, 1.876 }
        };

        /// <summary>
        /// Grouping factors with WiringCode2Index as the column (0 to 11). Row 0 serves A1 to B2
        /// and their variants, C reads row WiringCode4Index + 1, and F on a single tray reads row
        /// 3, or row 4 for a ladder.
        /// </summary>
        internal static readonly double[,] m_rGroupCorrectionABC = new double[,]
        { { 1.00, 0.80, 0.70, 0.65, 0.60, 0.57, 0.54, 0.52, 0.50, 0.45, 0.41, 0.38 },
          { 1.00, 0.85, 0.79, 0.75, 0.73, 0.72, 0.72, 0.71, 0.70, 0.70, 0.70, 0.70 },
          { 0.95, 0.81, 0.72, 0.68, 0.66, 0.64, 0.63, 0.62, 0.61, 0.61, 0.61, 0.61 },
          { 1.00, 0.88, 0.82, 0.77, 0.75, 0.73, 0.73, 0.72, 0.72, 0.72, 0.72, 0.72 },
          { 1.00, 0.87, 0.82, 0.80, 0.80, 0.79, 0.79, 0.78, 0.78, 0.78, 0.78, 0.78 } };

        /// <summary>
        /// Grouping factors for the D methods. Column 0 is the circuit count of the row and columns
        /// 1 to 6 are the factors for the spacing column chosen by numberOfLineWaySpacing. Rows 0
        /// to 10 serve D outside conduits and D2, and their column 6 is 0. Rows 11 to 29 serve
        /// multi-core cables in conduits, and rows 30 to 48 single-core cables. From 7 circuits up,
        /// columns 2 and 3 of the conduit blocks hold 0, which makes every Iz 0.
        /// </summary>
        internal static readonly double[,] m_rGroupCorrectionDN = new double[,]
        { {  2.00, 0.75, 0.80, 0.85, 0.90, 0.90, 0.00 },
          {  3.00, 0.65, 0.70, 0.75, 0.80, 0.85, 0.00 },
          {  4.00, 0.60, 0.60, 0.70, 0.75, 0.80, 0.00 },
          {  5.00, 0.55, 0.55, 0.65, 0.70, 0.80, 0.00 },
          {  6.00, 0.50, 0.55, 0.60, 0.70, 0.80, 0.00 },
          {  7.00, 0.45, 0.51, 0.59, 0.67, 0.76, 0.00 },
          {  8.00, 0.43, 0.48, 0.57, 0.65, 0.76, 0.00 },
          {  9.00, 0.41, 0.46, 0.55, 0.63, 0.75, 0.00 },
          { 12.00, 0.36, 0.42, 0.51, 0.59, 0.71, 0.00 },
          { 16.00, 0.32, 0.38, 0.47, 0.56, 0.68, 0.00 },
          { 20.00, 0.29, 0.35, 0.44, 0.53, 0.66, 0.00 },
          {  2.00, 0.85, 0.87, 0.87, 0.90, 0.95, 0.95 },
          {  3.00, 0.75, 0.80, 0.80, 0.85, 0.90, 0.95 },
          {  4.00, 0.70, 0.75, 0.75, 0.80, 0.85, 0.90 },
          {  5.00, 0.65, 0.73, 0.74, 0.80, 0.85, 0.90 },
          {  6.00, 0.60, 0.70, 0.70, 0.80, 0.80, 0.90 },
          {  7.00, 0.57, 0.00, 0.00, 0.76, 0.80, 0.88 },
          {  8.00, 0.54, 0.00, 0.00, 0.74, 0.78, 0.88 },
          {  9.00, 0.52, 0.00, 0.00, 0.73, 0.77, 0.87 },
          { 10.00, 0.49, 0.00, 0.00, 0.72, 0.76, 0.86 },
          { 11.00, 0.47, 0.00, 0.00, 0.70, 0.75, 0.86 },
          { 12.00, 0.45, 0.00, 0.00, 0.69, 0.74, 0.85 },
          { 13.00, 0.44, 0.00, 0.00, 0.68, 0.73, 0.85 },
          { 14.00, 0.42, 0.00, 0.00, 0.68, 0.72, 0.84 },
          { 15.00, 0.41, 0.00, 0.00, 0.67, 0.72, 0.84 },
          { 16.00, 0.39, 0.00, 0.00, 0.66, 0.71, 0.83 },
          { 17.00, 0.38, 0.00, 0.00, 0.65, 0.70, 0.83 },
          { 18.00, 0.37, 0.00, 0.00, 0.65, 0.70, 0.83 },
          { 19.00, 0.35, 0.00, 0.00, 0.64, 0.69, 0.82 },
          { 20.00, 0.34, 0.00, 0.00, 0.63, 0.68, 0.82 },
          {  2.00, 0.80, 0.87, 0.87, 0.90, 0.90, 0.95 },
          {  3.00, 0.70, 0.75, 0.75, 0.80, 0.85, 0.90 },
          {  4.00, 0.65, 0.70, 0.70, 0.75, 0.80, 0.90 },
          {  5.00, 0.60, 0.65, 0.65, 0.70, 0.80, 0.90 },
          {  6.00, 0.60, 0.65, 0.65, 0.70, 0.80, 0.90 },
          {  7.00, 0.53, 0.00, 0.00, 0.66, 0.76, 0.87 },
          {  8.00, 0.50, 0.00, 0.00, 0.63, 0.74, 0.87 },
          {  9.00, 0.47, 0.00, 0.00, 0.61, 0.73, 0.86 },
          { 10.00, 0.45, 0.00, 0.00, 0.59, 0.72, 0.85 },
          { 11.00, 0.43, 0.00, 0.00, 0.57, 0.70, 0.85 },
          { 12.00, 0.41, 0.00, 0.00, 0.56, 0.69, 0.84 },
          { 13.00, 0.39, 0.00, 0.00, 0.54, 0.68, 0.84 },
          { 14.00, 0.37, 0.00, 0.00, 0.53, 0.68, 0.83 },
          { 15.00, 0.35, 0.00, 0.00, 0.52, 0.67, 0.83 },
          { 16.00, 0.34, 0.00, 0.00, 0.51, 0.66, 0.83 },
          { 17.00, 0.33, 0.00, 0.00, 0.50, 0.65, 0.82 },
          { 18.00, 0.31, 0.00, 0.00, 0.49, 0.65, 0.82 },
          { 19.00, 0.30, 0.00, 0.00, 0.48, 0.64, 0.82 },
          { 20.00, 0.29, 0.00, 0.00, 0.47, 0.63, 0.81} };

        /// <summary>
        /// Grouping factors for E: 28 rows in blocks of 8 per WiringCode4Index, shifted 4 rows per
        /// WiringCode3Index, with WiringCode5Index choosing the row inside. The 6 columns come from
        /// the parallel-circuit folding in GetGroupingCorrectionFactor. All-zero rows give a factor
        /// of 0, so every Iz computed with them is 0.
        /// </summary>
        internal static readonly double[,] m_rGroupCorrectionE = new double[,]
        { {1.00, 0.88, 0.82, 0.79, 0.76, 0.73 },
          {1.00, 0.87, 0.80, 0.77, 0.73, 0.68 },
          {1.00, 0.86, 0.79, 0.76, 0.71, 0.66 },
          {1.00, 0.84, 0.77, 0.73, 0.68, 0.64 },
          {1.00, 1.00, 0.98, 0.95, 0.91, 0.91 },
          {1.00, 0.99, 0.96, 0.92, 0.87, 0.87 },
          {1.00, 0.98, 0.95, 0.91, 0.85, 0.85 },
          {0.00, 0.00, 0.00, 0.00, 0.00, 0.00 },
          {1.00, 0.88, 0.82, 0.78, 0.73, 0.72 },
          {1.00, 0.88, 0.81, 0.76, 0.71, 0.70 },
          {0.00, 0.00, 0.00, 0.00, 0.00, 0.00 },
          {0.00, 0.00, 0.00, 0.00, 0.00, 0.00 },
          {1.00, 0.91, 0.89, 0.88, 0.87, 0.87 },
          {1.00, 0.91, 0.88, 0.87, 0.85, 0.85 },
          {0.00, 0.00, 0.00, 0.00, 0.00, 0.00 },
          {0.00, 0.00, 0.00, 0.00, 0.00, 0.00 },
          {1.00, 0.87, 0.82, 0.80, 0.79, 0.78 },
          {1.00, 0.86, 0.80, 0.78, 0.76, 0.73 },
          {1.00, 0.85, 0.79, 0.76, 0.73, 0.70 },
          {1.00, 0.84, 0.77, 0.73, 0.68, 0.64 },
          {1.00, 1.00, 1.00, 1.00, 1.00, 1.00 },
          {1.00, 0.99, 0.98, 0.97, 0.96, 0.96 },
          {1.00, 0.98, 0.97, 0.96, 0.93, 0.93 },
          {0.00, 0.00, 0.00, 0.00, 0.00, 0.00 },
          {0.97, 0.84, 0.78, 0.75, 0.71, 0.68 },
          {0.97, 0.83, 0.76, 0.72, 0.68, 0.63 },
          {0.97, 0.82, 0.75, 0.71, 0.66, 0.61 },
          {0.97, 0.81, 0.73, 0.69, 0.63, 0.58 } };
        
        /// <summary>
        /// Grouping factors for F on more than one tray: 18 rows, 3 per WiringCode4Index, with 9
        /// added for threefoil, plus WiringCode5Index. The 3 columns stand for no parallel
        /// circuits, one, and two or more.
        /// </summary>
        internal static readonly double[,] m_rGroupCorrectionF = new double[,]
        { {0.98, 0.91, 0.87 },
          {0.96, 0.87, 0.81 },
          {0.95, 0.85, 0.78 },
          {0.96, 0.86, 0.00 },
          {0.95, 0.84, 0.00 },
          {0.00, 0.00, 0.00 },
          {1.00, 0.97, 0.96 },
          {0.98, 0.93, 0.89 },
          {0.97, 0.90, 0.86 },
          {1.00, 0.98, 0.96 },
          {0.97, 0.93, 0.89 },
          {0.96, 0.92, 0.86 },
          {1.00, 0.91, 0.89 },
          {1.00, 0.90, 0.86 },
          {0.00, 0.00, 0.00 },
          {1.00, 1.00, 1.00 },
          {0.97, 0.95, 0.93 },
          {0.96, 0.94, 0.90 }};
  
        /// <summary>
        /// Soil multipliers. Row 0 serves D, D1 and FI_D1, and row 1 serves D2 and FI_D2. Column k
        /// pairs with m_rSoilConductivity[k], so column 5 (value 2.5) is 1.00 in both rows and the
        /// other columns scale Iz up or down from there.
        /// </summary>
        internal static readonly double[,] m_rSoilThermalResistivityCorrection = new double[,]
        { { 1.28, 1.20, 1.18, 1.10, 1.05, 1.00, 0.96 },  { 1.88, 1.62, 1.50, 1.28, 1.12, 1.00, 0.90 } };
        /// <summary>
        /// Soil values by code index, in ascending order as the search in GetSoilConductivityCode
        /// needs.
        /// </summary>
        private static readonly double[] m_rSoilConductivity = new double[] { 0.5, 0.7, 1, 1.5, 2, 2.5, 3 };
        /// <summary>
        /// Cable spacing by code index. Index 1 holds -1 instead of a distance;
        /// GetDistanceBetweenParallelCircuits returns it as is when its code index is 1.
        /// </summary>
        private static readonly double[] m_rDistanceBetweenCablesDN = new double[] { 0, -1, 0.125, 0.25, 0.5, 1 };

        /// <summary>
        /// Fixed Iz per area position for D1, read by SetIzD1D2 at the same index as the area list.
        /// Pvc or Pex picks insulation slot 0 or any other slot, Cu or Al picks copper or not, and
        /// the suffix 2 or 3 picks two live conductors or more than two. Copper arrays hold 24
        /// entries and the others 13, so each must be at least as long as its area list, and a 0
        /// entry yields Iz 0 for that area.
        /// </summary>
        private static readonly double[] m_rTableD1PvcCu2 = new double[] { 0, 0, 0, 0, 0, 22, 27, 37, 46, 60, 78, 99, 119, 140, 173, 204, 231, 261, 292, 336, 379, 0, 0, 0 };
        private static readonly double[] m_rTableD1PvcCu3 = new double[] { 0, 0, 0, 0, 0, 18, 24, 30, 38, 50, 64, 82, 98, 116, 143, 169, 192, 217, 243, 280, 316, 0, 0, 0 };
        private static readonly double[] m_rTableD1PvcAl2 = new double[] { 61, 77, 93, 109, 135, 159, 180, 204, 228, 262, 296, 0, 0 };
        private static readonly double[] m_rTableD1PvcAl3 = new double[] { 50, 64, 77, 91, 112, 132, 150, 169, 190, 218, 247, 0, 0 };
        private static readonly double[] m_rTableD1PexCu2 = new double[] { 0, 0, 0, 0, 0, 26, 33, 43, 53, 71, 91, 116, 139, 164, 203, 239, 271, 306, 343, 395, 446, 0, 0, 0 };
        private static readonly double[] m_rTableD1PexCu3 = new double[] { 0, 0, 0, 0, 0, 21, 28, 36, 44, 58, 75, 96, 115, 135, 167, 197, 223, 251, 281, 324, 365, 0, 0, 0 };
        private static readonly double[] m_rTableD1PexAl2 = new double[] { 71, 90, 108, 128, 158, 186, 211, 238, 267, 307, 346, 0, 0 };
        private static readonly double[] m_rTableD1PexAl3 = new double[] { 59, 75, 90, 106, 130, 154, 174, 197, 220, 253, 286, 0, 0 };

        /// <summary>
        /// Same layout and rules as the D1 arrays, used for D2 and FI_D2.
        /// </summary>
        private static readonly double[] m_rTableD2PvcCu2 = new double[] { 0, 0, 0, 0, 0, 22, 28, 38, 48, 64, 83, 110, 132, 156, 192, 230, 261, 293, 331, 382, 427, 0, 0, 0 };
        private static readonly double[] m_rTableD2PvcCu3 = new double[] { 0, 0, 0, 0, 0, 19, 24, 33, 41, 54, 70, 92, 110, 130, 162, 193, 220, 246, 278, 320, 359, 0, 0, 0 };
        private static readonly double[] m_rTableD2PvcAl2 = new double[] { 63, 82, 98, 117, 145, 173, 200, 224, 255, 298, 336, 0, 0 };
        private static readonly double[] m_rTableD2PvcAl3 = new double[] { 53, 69, 83, 99, 122, 148, 169, 189, 214, 250, 282, 0, 0 };
        private static readonly double[] m_rTableD2PexCu2 = new double[] { 0, 0, 0, 0, 0, 27, 35, 46, 58, 77, 100, 129, 155, 183, 225, 270, 306, 343, 387, 448, 502, 0, 0, 0 };
        private static readonly double[] m_rTableD2PexCu3 = new double[] { 0, 0, 0, 0, 0, 23, 30, 39, 49, 65, 84, 107, 129, 153, 188, 226, 257, 287, 324, 375, 419, 0, 0, 0 };
        private static readonly double[] m_rTableD2PexAl2 = new double[] { 76, 98, 117, 139, 170, 204, 233, 261, 296, 343, 386, 0, 0 };
        private static readonly double[] m_rTableD2PexAl3 = new double[] { 64, 82, 98, 117, 144, 172, 197, 220, 250, 290, 326, 0, 0 };




        /// <summary>
        /// Returns an empty string for any argument; circuitLaying is not read.
        /// </summary>
        public static string GetParallelCircuitText(CircuitLayingConfiguration circuitLaying)
        {
            return "";
        }


        /// <summary>
        /// Returns an empty string whatever circuitLaying and bComplete hold.
        /// </summary>
        public static string GetLayingMethodText2(CircuitLayingConfiguration circuitLaying, bool bComplete)
        {
            return "";
        }


        /// <summary>
        /// Determine group correction factor, in accordance with Chapter 10 (52.A.17 to 52.A.22, Table 52-B.19.5, Bilag4.Fig2)
        /// </summary>
        public static double GetGroupingCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying)
        {
            // Column of m_rGroupCorrectionDN, 1 to 6, chosen from WiringCode4. Column 1 applies to
            // every value not tested here. Example: Distance_Less250 gives 4 and Distance_Less1000
            // gives 6.
            int numberOfLineWaySpacing = 1;
            // CableDiameter ends at 2. Distance_Less125 is also set to 2 here, but the chain below
            // overwrites it with 3.
            if (circuitLaying.WiringCode4 == WiringCode4Enum.CableDiameter || circuitLaying.WiringCode4 == WiringCode4Enum.Distance_Less125) numberOfLineWaySpacing = 2;
            if      (circuitLaying.WiringCode4 == WiringCode4Enum.Distance_Less125) numberOfLineWaySpacing = 3;
            else if (circuitLaying.WiringCode4 == WiringCode4Enum.Distance_Less250) numberOfLineWaySpacing = 4;
            else if (circuitLaying.WiringCode4 == WiringCode4Enum.Distance_Less500) numberOfLineWaySpacing = 5;
            else if (circuitLaying.WiringCode4 == WiringCode4Enum.Distance_Less1000) numberOfLineWaySpacing = 6;

            // Stays 1 for any method the switch does not list, such as BS_D.
            double rGroupingCorrectionFactor = 1;
         
            switch (circuitLaying.WiringCode1)
            {
                case RefInstMethodsEnum.A1:
                case RefInstMethodsEnum.A2:
                case RefInstMethodsEnum.B1:
                case RefInstMethodsEnum.B2:
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.NO_A2:
                case RefInstMethodsEnum.FI_A1:
                case RefInstMethodsEnum.FI_A2:
                case RefInstMethodsEnum.FI_B1:
                case RefInstMethodsEnum.FI_B2:
                    // The A and B kinds ignore spacing and read row 0 only.
                    rGroupingCorrectionFactor = m_rGroupCorrectionABC[0, circuitLaying.WiringCode2Index];
                    break;
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.FI_C:
                    // C shifts its row by one: WiringCode4Index 0 reads row 1 and 3 reads row 4.
                    rGroupingCorrectionFactor = m_rGroupCorrectionABC[circuitLaying.WiringCode4Index(cableLaying.CableKind) + 1, circuitLaying.WiringCode2Index];
                    break;
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.NO_N:
                    // Both NoParallelCircuits and a raw value of 0 stand for a lone circuit, with
                    // factor 1.
                    if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode2 == 0)
                    {
                        rGroupingCorrectionFactor = 1;
                    }
                    else
                    {
                        // Row before the start of the chosen m_rGroupCorrectionDN block: 29 for
                        // single-core cables in conduits, 10 for multi-core cables in conduits,
                        // and -1 otherwise. Adding WiringCode2Index then makes index 1 land on the
                        // first row of the block, the 2-circuit row.
                        int iCheck;
                        if (circuitLaying.WiringCode5 == WiringCode5Enum.InConduits)
                        {
                            if (cableLaying.NumberOfCoresInCable == 1)
                                iCheck = 30 - 1;
                            else
                                iCheck = 11 - 1;
                        }
                        else
                        {
                            iCheck =-1;
                        }
                        // Example: multi-core in conduits, WiringCode2Index 3 and Distance_Less500
                        // give row 13, column 5, which holds 0.85.
                        rGroupingCorrectionFactor = m_rGroupCorrectionDN[iCheck + circuitLaying.WiringCode2Index, numberOfLineWaySpacing];
                    }
                        
                    break;
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.FI_E:
                    if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode2 == 0)
                    {
                        rGroupingCorrectionFactor = 1;
                    }
                    else
                    {
                        // Codes 1 to 3 keep their own index, 4 and 5 fold into column 4, and 6 to
                        // 8 into column 5. Any other code keeps column 0, which holds 1.00 or 0.97
                        // in the non-zero rows.
                        int iParallelCircuitsIndex = 0;
                        switch (circuitLaying.WiringCode2)
                        {
                            case ParallelCircuitsEnum.ParallelCircuits_1:
                            case ParallelCircuitsEnum.ParallelCircuits_2:
                            case ParallelCircuitsEnum.ParallelCircuits_3:
                                iParallelCircuitsIndex = circuitLaying.WiringCode2Index;
                                break;
                            case ParallelCircuitsEnum.ParallelCircuits_4:
                            case ParallelCircuitsEnum.ParallelCircuits_5:
                                iParallelCircuitsIndex = 4;
                                break;
                            case ParallelCircuitsEnum.ParallelCircuits_6:
                            case ParallelCircuitsEnum.ParallelCircuits_7:
                            case ParallelCircuitsEnum.ParallelCircuits_8:
                                iParallelCircuitsIndex = 5;
                                break;
                        }
                        // Written into circuitLaying before the index helpers below read it. A
                        // WiringCode4 or WiringCode5 of 0 thus becomes a perforated horizontal
                        // layout and one tray.
                        if (circuitLaying.WiringCode4 == 0) circuitLaying.WiringCode4 = WiringCode4Enum.HorisontalPerforated;
                        if (circuitLaying.WiringCode5 == 0) circuitLaying.WiringCode5 = WiringCode5Enum.TraysNo_1;

                        int iCheck;
                        // Unperforated layouts and a WiringCode3 of 0 skip the WiringCode3 shift,
                        // leaving only the 8-row block per WiringCode4Index.
                        if (circuitLaying.WiringCode4 == WiringCode4Enum.HorisontalUnperforated || circuitLaying.WiringCode3 == 0)
                        {
                            iCheck = circuitLaying.WiringCode4Index(cableLaying.CableKind) * 8;
                        }
                        else
                        {
                            iCheck = circuitLaying.WiringCode4Index(cableLaying.CableKind) * 8 + circuitLaying.WiringCode3Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind, cableLaying.InsulationMaterial) * 4;
                        }
                        // Example: WiringCode4Index 1, WiringCode3Index 0, WiringCode5Index 1 and
                        // ParallelCircuits_4 give row 9, column 4, which holds 0.71.
                        rGroupingCorrectionFactor = m_rGroupCorrectionE[iCheck + circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind), iParallelCircuitsIndex];
                    }
                    break;
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                    // A single tray reads the ABC table instead, with the full 0 to 11 parallel
                    // index as column.
                    if (circuitLaying.WiringCode5 == WiringCode5Enum.TraysNo_1)
                    {   
                        int iLineWaySpacingIndex;
                        if (circuitLaying.WiringCode4 == WiringCode4Enum.Ladder)
                            iLineWaySpacingIndex = 4;
                        else
                            iLineWaySpacingIndex = 3;
                        rGroupingCorrectionFactor = m_rGroupCorrectionABC[iLineWaySpacingIndex, circuitLaying.WiringCode2Index];
                    }
                    else
                    {
                        // Several trays have only three columns, so every code from
                        // ParallelCircuits_2 on shares column 2.
                        int iParallelCircuitsIndex;
                        switch (circuitLaying.WiringCode2)
                        {
                            case ParallelCircuitsEnum.NoParallelCircuits:
                                iParallelCircuitsIndex = 0;
                                break;
                            case ParallelCircuitsEnum.ParallelCircuits_1:
                                iParallelCircuitsIndex = 1;
                                break;
                            case ParallelCircuitsEnum.ParallelCircuits_2:
                                iParallelCircuitsIndex = 2;
                                break;
                            case ParallelCircuitsEnum.ParallelCircuits_3:
                                iParallelCircuitsIndex = 2;
                                break;
                            default:
                                iParallelCircuitsIndex = 2;
                                break;
                        }

                        // Example: WiringCode4Index 2, not threefoil, WiringCode5Index 1 and
                        // ParallelCircuits_2 give row 7, column 2, which holds 0.89.
                        int iCheck = circuitLaying.WiringCode4Index(cableLaying.CableKind) * 3;
                        if (circuitLaying.WiringCode3 == WiringCode3Enum.Threefoil) iCheck = iCheck + 9;
                        rGroupingCorrectionFactor = m_rGroupCorrectionF[iCheck + circuitLaying.WiringCode5Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind), iParallelCircuitsIndex];
                    }
                    break;
                // These methods are never derated for grouping.
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.S:
                case RefInstMethodsEnum.FI_G:
                    rGroupingCorrectionFactor = 1;
                    break;

                // D1 always reads a conduit block, choosing between the two by core count alone.
                case RefInstMethodsEnum.D1:
                    if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode2 == 0)
                    {
                        rGroupingCorrectionFactor = 1;
                    }
                    else
                    {
                        int iCheck;
                        if (cableLaying.NumberOfCoresInCable == 1)
                            iCheck = 30 - 1;
                        else
                            iCheck = 11 - 1;
                        rGroupingCorrectionFactor = m_rGroupCorrectionDN[iCheck + circuitLaying.WiringCode2Index, numberOfLineWaySpacing];
                    }
                    break;

                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.FI_D2:
                    if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode2 == 0)
                    {
                        rGroupingCorrectionFactor = 1;
                    }
                    else
                    {
                        // D2 reads the first block directly, so WiringCode2Index 1 gives row 0 (2
                        // circuits) and 11 gives row 10 (20 circuits).
                        rGroupingCorrectionFactor = m_rGroupCorrectionDN[circuitLaying.WiringCode2Index-1, numberOfLineWaySpacing];
                    }
                    break;

                // Same rows as D1.
                case RefInstMethodsEnum.FI_D1:
                    if (circuitLaying.WiringCode2 == ParallelCircuitsEnum.NoParallelCircuits || circuitLaying.WiringCode2 == 0)
                    {
                        rGroupingCorrectionFactor = 1;
                    }
                    else
                    {
                        int iCheck;
                        if (cableLaying.NumberOfCoresInCable == 1)
                            iCheck = 30 - 1;
                        else
                            iCheck = 11 - 1;
                        rGroupingCorrectionFactor = m_rGroupCorrectionDN[iCheck + circuitLaying.WiringCode2Index, numberOfLineWaySpacing];
                    }
                    break;
            }

            // FindIz multiplies this into its total, so a 0 taken from a zero table cell makes
            // every Iz 0.
            return rGroupingCorrectionFactor;
        }


        /// <summary>
        /// Determine temperature correction factor, in accordance with Chapter 10 and Chapter 52.3.2
        /// </summary>
        public static double GetTemperatureCorrectionFactor(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying)
        {
            double rRefTemperature;

            // Reference temperature: 20 for the D variants listed here, including BS_D, and 30 for
            // all other methods. IzCommonClass turns it into the factor.
            switch (circuitLaying.WiringCode1)
            {
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                case RefInstMethodsEnum.BS_D:
                    rRefTemperature = 20;
                    break;
                default:
                    rRefTemperature = 30;
                    break;
            }
            return IzCommonClass.CalculateTemperatureCorrectionFactor(circuitLaying, cableLaying, rRefTemperature, false);
        }


        #region Find Iz
        /// <summary>
        /// Returns all available cross sectional areas for the circuit,
        /// as well as the capacity for the different areas in crossSectionalAreasAndIz
        /// in a list with two columns and numberOfCrossSectionalAreas rows.
        /// Column 0: Cross sectional area
        /// Column 1: Capacity (Iz) for the area (in column 0)
        /// </summary>
        public static void FindIz(CircuitLayingConfiguration            circuitLaying,
                                  CableLayingConfiguration              cableLaying,
                                  LoadLayingConfiguration               loadLaying,
                                  ProtectiveDeviceLayingConfiguration   protectiveDeviceLaying,
                                  out int                               numberOfCrossSectionalAreas,
                                  ref double[,]                         crossSectionalAreasAndIz)
        {

            // NO_N is handed to FEB91 with a new configuration carrying only the method (as
            // FEB91_N), the parallel-circuit code, the ambient temperature and the user factor.
            // The other wiring codes of circuitLaying are not passed on, and FEB91 sets both
            // outputs.
            if (circuitLaying.WiringCode1 == RefInstMethodsEnum.NO_N)
            {
                FEB91.FindIz(new CircuitLayingConfiguration { WiringCode1 = RefInstMethodsEnum.FEB91_N, WiringCode2 = circuitLaying.WiringCode2, AmbientTemperature = circuitLaying.AmbientTemperature, UserCorrectionFactor = circuitLaying.UserCorrectionFactor },
                             cableLaying, loadLaying, protectiveDeviceLaying,
                             out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                return;
            }
            int iTablePointer;
            int iCheck = 0;
            int iConductorMaterial;
            int iInsulationMaterial;
            double TotalCorrectionFactor;
            // Read before the method switch because D later uses it as a soil column and G as a
            // row offset.
            int iCondPointer = circuitLaying.WiringCode3Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind, cableLaying.InsulationMaterial);
            float[] CrossSectionalAreas;

            // Index 0 is the first insulation slot and also the fallback for unlisted materials.
            // Index 1 is EPR, or XLPE unless UseTableForPvc forces slot 0. Index 2 is MI.
            switch (cableLaying.InsulationMaterial)
            {
                case InsulationMaterialEnum.XLPE:
                    if (cableLaying.UseTableForPvc)
                        iInsulationMaterial = 0;
                    else
                        iInsulationMaterial = 1;
                    break;
                case InsulationMaterialEnum.MI:
                    iInsulationMaterial = 2;
                    break;
                case InsulationMaterialEnum.EPR:
                    iInsulationMaterial = 1;
                    break;
                default:
                    iInsulationMaterial = 0;
                    break;
            }

            // Only copper gets slot 0. Every other conductor material takes the second slot and,
            // further down, the aluminium area list.
            switch (cableLaying.ConductorMaterial)
            {
                case ConductorMaterialEnum.CU:
                    iConductorMaterial = 0;
                    break;
                default:
                    iConductorMaterial = 1;
                    break;
            }

            // Total = grouping × number of parallel cables × user factor × temperature, with soil
            // factors added per method below. Two parallel cables thus double every Iz.
            TotalCorrectionFactor = GetGroupingCorrectionFactor(circuitLaying, cableLaying, loadLaying);
            TotalCorrectionFactor = TotalCorrectionFactor * cableLaying.NumberOfParallelCables * circuitLaying.UserCorrectionFactor;
            // Set before the early returns below, so a count of 0 tells the caller that no table
            // applied and crossSectionalAreasAndIz was left untouched.
            numberOfCrossSectionalAreas = 0;

            TotalCorrectionFactor *= GetTemperatureCorrectionFactor(circuitLaying, cableLaying);

            // Base of each method in m_iInsulationMaterialPointer, three slots apart for the three
            // insulation slots.
            switch (circuitLaying.WiringCode1)
            {
                #region A1
                case RefInstMethodsEnum.A1:
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.FI_A1:
                    iCheck = 0;
                    break;
                #endregion
                #region A2
                case RefInstMethodsEnum.A2:
                case RefInstMethodsEnum.NO_A2:
                case RefInstMethodsEnum.FI_A2:
                    iCheck = 3;
                    break;
                #endregion
                #region B1
                case RefInstMethodsEnum.B1:
                case RefInstMethodsEnum.FI_B1:
                    iCheck = 6;
                    break;
                #endregion
                #region B2
                case RefInstMethodsEnum.B2:
                case RefInstMethodsEnum.FI_B2:
                    iCheck = 9;
                    break;
                #endregion
                #region C
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.FI_C:
                    iCheck = 12;
                    break;
                #endregion
                #region D, D1, D2
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                    iCheck = 15;
                    break;
                #endregion
                #region E
                case RefInstMethodsEnum.E:
	            case RefInstMethodsEnum.FI_E:
                    iCheck = 18;
                    break;
                #endregion
                #region F
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                    iCheck = 21;
                    break;
                #endregion
                #region G
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_G:
                    iCheck = 24;
                    break;
                #endregion
                #region S
                // S and every unlisted method return with a count of 0.
                case RefInstMethodsEnum.S:
                    return;
                #endregion
                default:
                    return;
            }

            // Example: C with slot 0 copper goes 12 + 0 → 16 here, then 16 + 0 → 32 in the
            // conductor table.
            iCheck = m_iInsulationMaterialPointer[iCheck + iInsulationMaterial];

            // A -1 from either pointer table ends the search with a count of 0.
            if (iCheck == -1) return;
            iCheck = m_iConductorMaterialPointer[iCheck + iConductorMaterial];
            if (iCheck == -1) return;

            // Correcting for these installation methods because the table used contains three conductors under load
            switch (circuitLaying.WiringCode1)
            {
                #region C, FI_C
                // Mineral cables not touching move two entries on. Then one more entry is added
                // for MI with MinVoltageLevel above 500, or else for more than two live
                // conductors. Example: PVC-slot copper with 3 live conductors turns 32 into 33,
                // which m_iTablePointer maps to row 21.
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.FI_C:
                    if (cableLaying.InsulationMaterial == InsulationMaterialEnum.MI && circuitLaying.WiringCode6 == WiringCode6Enum.Mineral_NoTouching)
                        iCheck += 2;
                    if ((iInsulationMaterial == 2) && (loadLaying.MinVoltageLevel > 500))
                        iCheck += 1;
                    else if (loadLaying.NumberOfLiveConductors > 2)
                        iCheck += 1;
                    break;
                #endregion
                #region D
                // D takes its soil multiplier from row 0 at column iCondPointer + 2, the same
                // offset GetSoilConductivity uses for D. A WiringCode3Index of 3 thus reads column
                // 5, which is 1.00.
                case RefInstMethodsEnum.D:
                    TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, iCondPointer + 2];
                    if (loadLaying.NumberOfLiveConductors > 2) iCheck += 1;
                    break;
                #endregion
                #region E, F, FI_E, FI_F
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.FI_F:
                    if (cableLaying.InsulationMaterial == InsulationMaterialEnum.MI && circuitLaying.WiringCode6 == WiringCode6Enum.Mineral_NoTouching)
                        iCheck += 2;
                    if ((iInsulationMaterial == 2) && (loadLaying.MinVoltageLevel > 500))
                        iCheck += 1;
                    else if (loadLaying.NumberOfLiveConductors > 2)
                        iCheck += 1;
                    break;
                #endregion
                #region D1, FI_D1
                // D1 and FI_D1 pick a row-0 soil column from WiringCode3. A WiringCode3 outside
                // the seven resistivity values leaves the total unchanged.
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.FI_D1:
                    switch (circuitLaying.WiringCode3)
                    {
                        case WiringCode3Enum.ThermalResistivity_05:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, 0];
                            break;
                        case WiringCode3Enum.ThermalResistivity_07:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, 1];
                            break;
                        case WiringCode3Enum.ThermalResistivity_10:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, 2];
                            break;
                        case WiringCode3Enum.ThermalResistivity_15:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, 3];
                            break;
                        case WiringCode3Enum.ThermalResistivity_20:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, 4];
                            break;
                        case WiringCode3Enum.ThermalResistivity_25:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, 5];
                            break;
                        case WiringCode3Enum.ThermalResistivity_30:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[0, 6];
                            break;
                    }

                    if (loadLaying.NumberOfLiveConductors > 2) iCheck += 1;
                    break;
                #endregion
                #region D2, FI_D2
                // D2 and FI_D2 do the same with row 1 and add no conductor offset, because their
                // fixed arrays are chosen by live-conductor count further down.
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.FI_D2:
                    switch (circuitLaying.WiringCode3)
                    {
                        case WiringCode3Enum.ThermalResistivity_05:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[1, 0];
                            break;
                        case WiringCode3Enum.ThermalResistivity_07:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[1, 1];
                            break;
                        case WiringCode3Enum.ThermalResistivity_10:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[1, 2];
                            break;
                        case WiringCode3Enum.ThermalResistivity_15:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[1, 3];
                            break;
                        case WiringCode3Enum.ThermalResistivity_20:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[1, 4];
                            break;
                        case WiringCode3Enum.ThermalResistivity_25:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[1, 5];
                            break;
                        case WiringCode3Enum.ThermalResistivity_30:
                            TotalCorrectionFactor *= m_rSoilThermalResistivityCorrection[1, 6];
                            break;
                    }
                    break;
                #endregion

                #region G, FI_G
                // G applies only the mineral offsets; its conductor arrangement enters later
                // through iCondPointer.
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_G:
                    if (cableLaying.InsulationMaterial == InsulationMaterialEnum.MI && circuitLaying.WiringCode6 == WiringCode6Enum.Mineral_NoTouching)
                        iCheck += 2;
                    if ((iInsulationMaterial == 2) && (loadLaying.MinVoltageLevel > 500))
                        iCheck += 1;
                    break;
                #endregion
                // A1 to B2 and their variants arrive here and move one entry on for more than two
                // live conductors.
                default:
                    if (loadLaying.NumberOfLiveConductors > 2) iCheck += 1;
                    break;
            }

            // Copper list for slot 0, aluminium otherwise. Its length sets how many rows are
            // written, so the caller must size crossSectionalAreasAndIz for at least that many
            // rows and two columns.
            CrossSectionalAreas = FebUtil.Operations.CableCalc.CrossSectionalAreas(iConductorMaterial == 0 ? ConductorMaterialEnum.CU : ConductorMaterialEnum.AL);
            switch (circuitLaying.WiringCode1)
            {
                #region A1, A2, B1, B2, D, FI_A1, FI_A2, FI_B1, FI_B2, FI_C, FI_D1
                case RefInstMethodsEnum.A1:
                case RefInstMethodsEnum.A2:
                case RefInstMethodsEnum.B1:
                case RefInstMethodsEnum.B2:
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.NO_A2:
                case RefInstMethodsEnum.FI_A1:
                case RefInstMethodsEnum.FI_A2:
                case RefInstMethodsEnum.FI_B1:
                case RefInstMethodsEnum.FI_B2:
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.FI_D1:
                    // These methods use the row as found. FI_C and FI_D1 come here too, so unlike
                    // C and D1 they get no flat-layout offset and no fixed array.
                    iTablePointer = m_iTablePointer[iCheck];
                    SetIz(CrossSectionalAreas, iTablePointer, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                    return;
                #endregion
                #region Special case 2CS
                case RefInstMethodsEnum.C:
                    iTablePointer = m_iTablePointer[iCheck];
                    // C with MI and a flat layout moves one row down m_rFactorTable itself, not
                    // down m_iTablePointer.
                    if ((iInsulationMaterial == 2) && (circuitLaying.WiringCode3 == WiringCode3Enum.Flat)) iTablePointer += 1;
                    SetIz(CrossSectionalAreas, iTablePointer, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                    return;
                #endregion
                #region E, FI_E
                case RefInstMethodsEnum.E:
	            case RefInstMethodsEnum.FI_E:
                    iTablePointer = m_iTablePointer[iCheck];
                    // MI with more than two live conductors skips two rows of m_rFactorTable.
                    if ((iInsulationMaterial == 2) && (loadLaying.NumberOfLiveConductors > 2)) iTablePointer += 2;
                    SetIz(CrossSectionalAreas, iTablePointer, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                    return;
                #endregion
                #region F, FI_F
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                    iTablePointer = m_iTablePointer[iCheck];
                    // MI with more than two live conductors adds one row and a flat layout two
                    // more, so both together add 3.
                    if ((iInsulationMaterial == 2) && (loadLaying.NumberOfLiveConductors > 2)) iTablePointer += 1;
                    if (circuitLaying.WiringCode3 == WiringCode3Enum.Flat) iTablePointer += 2;
                    SetIz(CrossSectionalAreas, iTablePointer, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                    return;
                #endregion
                #region G, FI_G
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_G:
                    // G adds WiringCode3Index straight to the factor row.
                    iTablePointer = m_iTablePointer[iCheck] + iCondPointer;
                    SetIz(CrossSectionalAreas, iTablePointer, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                    return;
                #endregion

                #region Cu Aluminium isolert, or other conductor arragements
                // D1 ignores iCheck and picks one of eight fixed arrays by live conductors (more
                // than two or not), insulation slot 0 or not, and copper or not. These capacities
                // are scaled but not rounded.
                case RefInstMethodsEnum.D1:
                    if (loadLaying.NumberOfLiveConductors > 2)
                    {
                        if (iInsulationMaterial == 0)
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PvcCu3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PvcAl3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }
                        else
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PexCu3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PexAl3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }

                    }
                    else
                    {
                        if (iInsulationMaterial == 0)
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PvcCu2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PvcAl2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }
                        else
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PexCu2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD1PexAl2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }

                    }
                    break;
                #endregion
                #region Cu Aluminium isolert, or other conductor arragements
                // Same selection for D2 and FI_D2, using the D2 arrays.
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.FI_D2:
                    if (loadLaying.NumberOfLiveConductors > 2)
                    {
                        if (iInsulationMaterial == 0)
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PvcCu3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PvcAl3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }
                        else
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PexCu3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PexAl3, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }
                        
                    }
                    else
                    {
                        if (iInsulationMaterial == 0)
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PvcCu2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PvcAl2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }
                        else
                        {
                            if (iConductorMaterial == 0)
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PexCu2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                            else
                                SetIzD1D2(CrossSectionalAreas, m_rTableD2PexAl2, TotalCorrectionFactor, out numberOfCrossSectionalAreas, ref crossSectionalAreasAndIz);
                        }
                        
                    }
                    break;
                #endregion
            }
        }


        /// <summary>
        /// Writes one row of crossSectionalAreasAndIz per area: the area in column 0 and the
        /// corrected Iz in column 1. iTabellPointer is a by-value copy, so the row switches below
        /// do not reach FindIz.
        /// </summary>
        private static void SetIz(float[] crossSectionalAreas, int iTabellPointer, double TotalCorrectionFactor, out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            numberOfCrossSectionalAreas = crossSectionalAreas.GetLength(0);

            double rAFak, rBFak, rMexp, rNexp;
            // Coefficients of the starting row; B and n stay 0 unless the row refers to
            // m_rFactorTableExtra.
            GetFactors(iTabellPointer, out rAFak, out rBFak, out rMexp, out rNexp);

            double rCSA;
            double TableData;

            for (int cnt = 0; cnt < numberOfCrossSectionalAreas; cnt++)
            {
                // The switch is one-way and fires at most once per area. Once an area passes the
                // threshold, every later area uses the next row, which matches the table only
                // while the areas ascend. Example: from row 21 (threshold 16), area 25 moves to
                // row 22.
                if (crossSectionalAreas[cnt] > m_rFactorTable[iTabellPointer, 0])
                {
                    iTabellPointer = iTabellPointer + 1;
                    GetFactors(iTabellPointer, out rAFak, out rBFak, out rMexp, out rNexp);
                }

                if (crossSectionalAreas[cnt] == 50.00)
                {
                    rCSA = 47.5;                                       // Trick for IEC standard table inconsistencies, later used by Nexans and possibly other manufacturers
                }
                else
                {
                    rCSA = crossSectionalAreas[cnt];
                }

                // Examples: row 21 at 2.5 gives 13.5 × 2.5^0.625 ≈ 23.93, and row 22 at 25 gives
                // 12.4 × 25^0.635 ≈ 95.74. Extension row 0 at 150 gives 22 × 150^0.58 − 1e-11 ×
                // 150^5.25 ≈ 402.4 − 2.66 ≈ 399.7.
                TableData = rAFak * Math.Pow(rCSA, rMexp) - rBFak * Math.Pow(rCSA, rNexp);

                // Values above 20 round to whole numbers: 23.93 → 24, 95.74 → 96 and 399.7 → 400.
                if (TableData > 20)
                {
                    TableData = Math.Round(TableData);
                }
                else
                {
                    // Values up to 20 round to the nearest half. Row 16 at 2.5 gives 18.105,
                    // doubled 36.21, rounded 36, halved 18.0. Math.Round sends midpoints to the
                    // even number, so 18.25 doubles to 36.5 and also ends at 18.0.
                    TableData = Math.Round((2 * TableData)) / 2;
                }

                // Column 0 keeps the listed area, so 50 is stored even though 47.5 entered the
                // formula.
                crossSectionalAreasAndIz[cnt, 0] = crossSectionalAreas[cnt];
                // The total factor is applied after the table rounding and the result is rounded
                // again to one decimal; for example 24 × 0.7 gives 16.8.
                crossSectionalAreasAndIz[cnt, 1] = Math.Round(TableData * TotalCorrectionFactor, 1);
            }

        }




        /// <summary>
        /// Copies each area and multiplies the array value at the same position by the total
        /// factor, with no rounding. A 0 in the array gives Iz 0 for that area.
        /// </summary>
        private static void SetIzD1D2(float[] crossSectionalAreas, double[] rTableData, double TotalCorrectionFactor, out int numberOfCrossSectionalAreas, ref double[,] crossSectionalAreasAndIz)
        {
            numberOfCrossSectionalAreas = crossSectionalAreas.GetLength(0);

            for (int cnt = 0; cnt < numberOfCrossSectionalAreas; cnt++)
            {
                crossSectionalAreasAndIz[cnt, 0] = crossSectionalAreas[cnt];
                crossSectionalAreasAndIz[cnt, 1] = rTableData[cnt] * TotalCorrectionFactor;
            }

        }


        /// <summary>
        /// A row with a non-negative column 1 is a plain A × S^m curve, and B and n are set to 0.
        /// </summary>
        private static void GetFactors(int tablePointer, out double Afak, out double Bfak, out double Mexp, out double Nexp)
        {

            if (m_rFactorTable[tablePointer, 1] < 0)
            {
                // A column 1 of -k selects extension row k − 1: -1 gives 0 and -5 gives 4.
                int iCheck = -(Convert.ToInt32(m_rFactorTable[tablePointer, 1]) + 1);
                Afak = m_rFactorTableExtra[iCheck, 0];
                // B is the extension mantissa times ten to the power held in column 2. Row 106
                // (-5, -5) gives 6 × 10^-5, and row 85 gives 1 × 10^-11.
                Bfak = m_rFactorTableExtra[iCheck, 2] * Math.Pow(10, m_rFactorTable[tablePointer, 2]);
                Mexp = m_rFactorTableExtra[iCheck, 1];
                Nexp = m_rFactorTableExtra[iCheck, 3];
            }
            else
            {
                Afak = m_rFactorTable[tablePointer, 1];
                Mexp = m_rFactorTable[tablePointer, 2];
                Bfak = 0;
                Nexp = 0;
            }
        }
        #endregion


        #region Parallel Circuits
        /// <summary>
        /// Converts a parallel-circuit code to its count through WiringCodes.ToIndex, whose result
        /// must lie between 0 and 11.
        /// </summary>
        public static int GetNumberOfParallelCircuits(RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2)
        {
            return m_iNumberOfParallelCircuits[WiringCodes.ToIndex(wiringCode2, refInstMethod)];
        }


        /// <summary>
        /// Inverse search: returns the first index whose count is at least the input, so 10 gives 9
        /// (count 11) and 0 or less gives 0. Only indexes 0 to 10 are searched, so any input above
        /// 15 returns 10 and index 11 (19) never comes back.
        /// </summary>
        public static int GetNumberOfParallelCircuitsCode(int iNumberOfParallelCircuits)
        {
            for (int cnt = 0; cnt < 10 + 1; cnt++)
            {
                if (m_iNumberOfParallelCircuits[cnt] >= iNumberOfParallelCircuits)
                    return cnt;
            }
            return 10;
        }
        #endregion


        #region Soil Conductivity
        /// <summary>
        /// Soil value for the D variants: D reads index WiringCode3Index + 2, matching its
        /// correction column in FindIz, while D1 and D2 read WiringCode3Index itself. Every other
        /// method, FI_D1 and FI_D2 included, gives 0.
        /// </summary>
        public static double GetSoilConductivity(CircuitLayingConfiguration    circuitLaying,
                                                 CableLayingConfiguration      cableLaying,
                                                 LoadLayingConfiguration       loadLaying)
        {
            double soilConductivity;
            int iCheck;
            iCheck = circuitLaying.WiringCode3Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind, cableLaying.InsulationMaterial);

            switch (circuitLaying.WiringCode1)
            {
                case RefInstMethodsEnum.D:
                    soilConductivity = m_rSoilConductivity[iCheck + 2];
                    break;
                case RefInstMethodsEnum.D1:
                    soilConductivity = m_rSoilConductivity[iCheck];
                    break;
                case RefInstMethodsEnum.D2:
                    soilConductivity = m_rSoilConductivity[iCheck];
                    break;
                default:
                    soilConductivity = 0;
                    break;
            }

            return soilConductivity;
        }


        /// <summary>
        /// Returns the first index whose soil value is at least the input, so 1.2 gives 3 (1.5).
        /// The search stops at index 5, so anything above 2.5, including 3, gives 5.
        /// </summary>
        public static int GetSoilConductivityCode(double rSoilConductivity)
        {
            for (int cnt = 0; cnt <= 5; cnt++)
            {
                if (m_rSoilConductivity[cnt] >= rSoilConductivity)
                    return cnt;
            }
            return 5;
        }
        #endregion


        #region Parallel way spacing between circuits, distance between cables
        /// <summary>
        /// Determines distance between cables
        /// </summary>
        public static double GetDistanceBetweenParallelCircuits(CircuitLayingConfiguration    circuitLaying,
                                                                CableLayingConfiguration      cableLaying,
                                                                LoadLayingConfiguration       loadLaying)
        {

            // D, D1 and D2 index the spacing by WiringCode4Index and E by WiringCode3Index.
            // Without parallel circuits, and for every other method, the distance is 0.
            double distanceBetweenParallelCircuits = 0;
            switch (circuitLaying.WiringCode1)
            {
                case RefInstMethodsEnum.D:
                        if (circuitLaying.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                        {
                            distanceBetweenParallelCircuits = m_rDistanceBetweenCablesDN[circuitLaying.WiringCode4Index(cableLaying.CableKind)];
                        }
                    
                    break;
                case RefInstMethodsEnum.E:
                    if (circuitLaying.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        distanceBetweenParallelCircuits = m_rDistanceBetweenCablesDN[circuitLaying.WiringCode3Index(loadLaying.NumberOfLiveConductors, cableLaying.CableKind, cableLaying.InsulationMaterial)];
                    }
                    break;
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                    if (circuitLaying.WiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        distanceBetweenParallelCircuits = m_rDistanceBetweenCablesDN[circuitLaying.WiringCode4Index(cableLaying.CableKind)];
                        
                    }
                    break;
                default:
                    distanceBetweenParallelCircuits = 0;
                    break;
            }

            return distanceBetweenParallelCircuits;
        }


        /// <summary>
        /// Returns the first index whose spacing is at least the input. For any positive input the
        /// search passes index 1 (-1): 0.125 gives 2 and 0.3 gives 4 (0.5). The search ends at
        /// index 4, so anything above 0.5, such as 1, also gives 4, and 0 or less gives 0.
        /// </summary>
        public static int GetDistanceBetweenParallelCircuitsCode(double rDistanceBetweenParallelCircuits)
        {
            for (int cnt = 0; cnt < 4 + 1; cnt++)
            {
                if (m_rDistanceBetweenCablesDN[cnt] >= rDistanceBetweenParallelCircuits)
                    return cnt;
            }
            return 4;
        }
        #endregion
    }
}
