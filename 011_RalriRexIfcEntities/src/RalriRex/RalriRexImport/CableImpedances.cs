using System;
using FebUtil.Entities;
using FebUtil.Operations;

namespace RalriRex.RalriRexImport
{
    /// <summary>
    /// Impedances of a cable built from imported cores, from its conductor areas and materials: the
    /// resistances from the material tables, the inductances (mH/km) from the conductor geometry,
    /// with the centre distance taken back from the tabled reactance at the network frequency. The
    /// cable has no screen, armour or external PE.
    /// </summary>
    internal static class CableImpedances
    {
        public static void CalculateImpedance(ICable cable, float frequency)
        {
            const double Ds = 0.2;
            double R5 = CableCalc.GetResistance(cable.LineConductorCsa, cable.LineConductorMaterial);
            double RN = cable.NConductorCsa > 0 ? CableCalc.GetResistance(cable.NConductorCsa, cable.NConductorMaterial) : 0;
            double RE = cable.PEConductorCsa > 0 ? CableCalc.GetResistance(cable.PEConductorCsa, cable.PEConductorMaterial) : 0;

            // Conductor GMD as for a round conductor; the centre distance inverts X = 2πf·2e-4·ln(G11/GNN).
            double GNN = Math.Round(0.8 * Math.Sqrt(cable.LineConductorCsa / Math.PI), 2);
            double G11 = cable.LiveConductorsCentreDistance;
            if (G11 <= 0)
                G11 = Math.Round(GNN * Math.Exp(CableCalc.GetReactance(cable.LineConductorCsa, cable.LineConductorMaterial) / (2 * Math.PI * frequency * 2.0E-4)), 2);
            cable.GmdLineConductor = (float)GNN;
            cable.LiveConductorsCentreDistance = (float)G11;

            double GPP = GNN;
            double GN1PE = Math.Round((cable.NoOfLiveConductors != 3 ? Math.Sqrt(2) : Math.Pow(2, 1d / 6)) * G11, 2);
            double Ge = (cable.NoOfLiveConductors == 4 || (cable.NoOfLiveConductors == 3 && cable.PEConductorCsa > 0)) ? Math.Round(Math.Sqrt(2) * G11, 2) : G11;
            double Z0 = (cable.NoOfLiveConductors == 4 || (cable.NoOfLiveConductors == 3 && cable.PEConductorCsa > 0))
                ? Math.Round(Math.Pow(2 * GNN * GNN * GNN * Math.Pow(G11, 6), 1d / 9), 2)
                : Math.Round(Math.Pow(GNN * G11 * G11, 1d / 3), 2);
            double G1N = Math.Round(Math.Pow(2, 1d / 6) * G11, 5);

            cable.RLineLineConductors = (float)Math.Round(2 * R5, 2);
            cable.LLineLineConductors = (float)Math.Round(2 * Ds * Math.Log(Ge / GNN), 2);
            cable.RPE = (float)RE;
            cable.RLinePEConductors = RE > 0 ? (float)Math.Round(R5 + RE, 5) : 0f;
            cable.LLinePEConductors = RE > 0 ? (float)Math.Round(Ds * Math.Log(GN1PE * GN1PE / (GNN * GPP)), 5) : 0f;
            cable.LPE = RE > 0 ? (float)Math.Round(Ds * Math.Log(GN1PE / GPP), 5) : 0f;
            cable.RLineNConductors = RN > 0 ? (float)Math.Round(R5 + RN, 5) : 0f;
            cable.LLineNConductors = RN > 0 ? (float)Math.Round(Ds * Math.Log(G1N * G1N / (GNN * GNN)), 5) : 0f;

            // Positive and zero sequence values exist only for three or more live conductors.
            bool threeLine = cable.NoOfLiveConductors >= 3;
            cable.Rpos = threeLine ? (float)R5 : 0f;
            cable.Lpos = threeLine ? (float)Math.Round(Ds * Math.Log(Ge / GNN), 5) : 0f;
            cable.R0N = threeLine && RN > 0 && cable.NoOfLiveConductors > 3 ? (float)Math.Round(R5 + 3 * RN, 5) : 0f;
            cable.L0N = threeLine && RN > 0 && cable.NoOfLiveConductors > 3 ? (float)Math.Round(3 * Ds * Math.Log(G1N * G1N / (Z0 * GNN)), 5) : 0f;
            cable.R0PEN = threeLine && RE > 0 ? (float)Math.Round(R5 + 3 * RE, 5) : 0f;
            cable.L0PEN = threeLine && RE > 0 ? (float)Math.Round(3 * Ds * Math.Log(GN1PE * GN1PE / (Z0 * GPP)), 5) : 0f;
        }
    }

    internal static class RalriRexImportExtensions
    {
        /// <summary>
        /// The text with the character at index replaced; an index outside the text leaves it as it is.
        /// </summary>
        public static string ReplaceAt(this string text, int index, char newChar)
        {
            if (text == null || index < 0 || index >= text.Length) { return text; }
            return text.Substring(0, index) + newChar + text.Substring(index + 1);
        }
    }
}
