/*
 * Part of the cable registration dialog. It turns the geometry and material data of the selected
 * cable (SelCable) into resistance, inductance and geometric-mean-distance values, and writes them
 * back onto that same object. The calculate button walks every record of cableBindingSource so
 * that SelCable changes, recalculates each one and saves it through CableManager. The copy button
 * turns the selected cable into a self-defined type and inserts it. The two check boxes change the
 * list filter (ObsoleteCables, strCableTypes) and reload the list on backgroundWorker1 when that
 * worker is idle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Numerics;
using System.Windows.Forms;
using SelteVel;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;

namespace FebDokCable
{
    /// <summary>
    /// Med hjelp av denne dialogboksen kan det endres på eksisterende kabeltyper,
    /// eller settes inn nye kabeltyper i kabeldatabasen.
    /// </summary>
    public partial class FrmKabelRegDlg : FebDokBaseForm
    {
        /// <summary>
        /// Reads SelCable, checks it, derives distances and a corrected line resistance, then
        /// stores loop, sequence and GMD values on SelCable. It returns "" on success, or a text
        /// from FebText at the first failed check; callers treat any non-empty string as failure.
        /// Some fields, such as LiveConductorsCentreDistance for single-core cables, may already be
        /// written before a message is returned.
        /// </summary>
        private string CalculateImpedances()
        {
            // Locals for conductors that are absent stay 0. Later branches test the same cable
            // fields before reading them, so De1, D3 and Rpe are only used when
            // ExternalPEConductorCsa > 0.
            double Ge = 0;
            double Z0 = 0;
            double G1N = 0;
            double GPP = 0;
            double GN1PE = 0;
            double D3 = 0;
            double De1 = 0;
            double G11 = 0;
            double GNN = 0;
            double Dp = 0;
            double De = 0;
            double Rpe = 0;
            double Dy = 0;
            double Dc = 0;
            double reactance = 0;
            double Ds = 0;

            // Ds scales every natural-log inductance term. cMU (π·0.1 ≈ 0.31416) divides the
            // imaginary parts returned by GetImpedans, and 0.3/cMU ≈ 0.95493 is the fixed armour
            // inductance.
            Ds = 0.2f;
            var cMU = (float) (Math.PI*0.1);

            // Inputs are rounded to two decimals before use. De is half of ScreenDiameter, not the
            // full diameter.
            G11 = Math.Round(SelCable.LiveConductorsCentreDistance, 2);
            GNN = Math.Round(SelCable.GmdLineConductor, 2);
            Dp = Math.Round(SelCable.CableOuterDiameter, 2);
            De = Math.Round(SelCable.ScreenDiameter/2f, 2);
            var R5 = CableCalc.GetResistance(SelCable.LineConductorCsa, SelCable.LineConductorMaterial);
            var RN = CableCalc.GetResistance(SelCable.NConductorCsa, SelCable.NConductorMaterial);
            double RE;
            // An armoured cable takes its PE resistance from the armour area as steel and ignores
            // the PE core data.
            if (SelCable.CableArmourArea > 0)
                RE = CableCalc.GetResistance(SelCable.CableArmourArea, ConductorMaterialEnum.ST);
            else
                RE = CableCalc.GetResistance(SelCable.PEConductorCsa, SelCable.PEConductorMaterial);
            Dy = Math.Round(SelCable.ConductorEquivalentDiameter, 2);
            Dc = Math.Round(SelCable.ConductorInsulationThickness, 2);
            // A single-core centre distance may not be smaller than the outer diameter. For
            // example, G11 = 0 and Dp = 25 gives G11 = 25, which is stored back. IDS_KABEL_MSG1 is
            // returned only when neither value is positive and G11 is not below Dp.
            if (SelCable.NoOfLiveCoresInCable == 1)
            {
                if (G11 < Dp)
                {
                    G11 = Dp;
                    SelCable.LiveConductorsCentreDistance = (float) G11;
                }
                else if ((Dp <= 0) && (G11 <= 0))
                    return FebText.GetRCString("IDS_KABEL_MSG1");
            }
            if (Dp > 0)
            {
                // With a known outer diameter, half the screen diameter may not exceed half of it.
                // For example, Dp = 20 and ScreenDiameter = 22 gives De = 11 > 10, which returns
                // IDS_KABEL_MSG2.
                if (De > Dp/2)
                {
                    return FebText.GetRCString("IDS_KABEL_MSG2");
                }
            }
            // An external PE conductor needs a positive distance, otherwise IDS_KABEL_MSG3 is
            // returned. D3 = 0.8·√(Csa/π), so Csa 16 gives 0.8·2.257 ≈ 1.81.
            if (SelCable.ExternalPEConductorCsa > 0)
            {
                De1 = (float)SelCable.ExternalPEConductorDistance;
                if (De1 <= 0)
                    return FebText.GetRCString("IDS_KABEL_MSG3");
                Rpe = CableCalc.GetResistance(SelCable.ExternalPEConductorCsa, SelCable.ExternalPEConductorMaterial);
                D3 = Math.Round(0.8*Math.Sqrt(SelCable.ExternalPEConductorCsa/Math.PI), 2);
            }
            // With an equivalent diameter, GNN = 0.39·Dy overrides the stored GmdLineConductor, so
            // Dy 10 gives 3.9. For multi-core cables with an insulation thickness, G11 = Dy + 2·Dc
            // (Dc 1 gives 12). Otherwise G11 is back-solved from the reactance only if it is still
            // missing.
            if (Dy > 0)
            {
                GNN = Math.Round(0.39*Dy, 2);
                SelCable.GmdLineConductor = (float) GNN;
                if ((Dc > 0) && SelCable.NoOfLiveCoresInCable > 1)
                {
                    G11 = Math.Round(Dy + 2*Dc, 2);
                    SelCable.LiveConductorsCentreDistance = (float) G11;
                }
                else if (G11 <= 0)
                {
                    reactance = CableCalc.GetReactance(SelCable.LineConductorCsa, SelCable.LineConductorMaterial);
                    // G11 = GNN·e^(X/(2π·50·2.0E-4)), where the divisor is ≈ 0.0628. For example,
                    // X = 0.08 gives e^1.273 ≈ 3.57, and with GNN 3.9 that gives G11 ≈ 13.93.
                    G11 = Math.Round(GNN*Math.Exp(reactance/(float)(2d*Math.PI*50*2.0E-4)), 2);
                    SelCable.LiveConductorsCentreDistance = (float) G11;
                }
                // Tc is the temperature-corrected resistance divided by 1000, rounded to 5
                // decimals. m grows as Tc shrinks, and x1 and x2 both start from m²/(192 +
                // 0.8·m²).
                var Tc = Math.Round(R5*CableCalc.GetTemperatureCorrection(SelCable.MaxOperationalTemperature,
                                                                          SelCable.LineConductorMaterial)/1000, 5);
                var m = (2*Math.PI*50*4.0E-7)/Tc;
                var x1 = m*m/(192 + 0.8*m*m);
                var x2 = m*m/(192 + 0.8*m*m);
                // x2 is scaled by (Dy/G11)². With more than two live conductors it gets an extra
                // bracket factor, and shaped conductors then take two thirds of it.
                if (SelCable.NoOfLiveConductors > 2)
                {
                    x2 = x2*Dy*Dy/(G11*G11)*((0.312*Dy*Dy/(G11*G11)) + 1.18/(x2 + 0.27));
                    if (SelCable.ConductorShape == ConductorShapeEnum.Shaped)
                        x2 = (2d*x2)/3;
                }
                else
                    x2 = x2*Dy*Dy/(G11*G11);
                // From here on R5 carries the factor (1 + x1 + x2). Every later line, PE and
                // sequence resistance uses this raised value, but only when Dy > 0.
                R5 = (float)Math.Round(R5*(1 + x1 + x2), 5);
            }
            // A missing GNN is estimated. Single-core cables, or cables with no centre distance,
            // use 0.8·√(Csa/π), so Csa 50 gives 0.8·3.99 ≈ 3.19. Otherwise the reactance formula
            // is inverted: G11 divided by the exponential.
            if (GNN <= 0)
            {
                if (SelCable.NoOfLiveCoresInCable == 1 || G11 <= 0)
                    GNN = Math.Round(0.8f * Math.Sqrt(SelCable.LineConductorCsa/Math.PI), 2);
                else
                {
                    reactance = CableCalc.GetReactance(SelCable.LineConductorCsa, SelCable.LineConductorMaterial);
                    GNN = Math.Round(G11/Math.Exp(reactance/(float)(2*Math.PI*50*2.0E-4)), 2);
                }
                SelCable.GmdLineConductor = (float) GNN;
            }
            // This runs after GNN is settled, so a G11 that is still missing is derived from the
            // GNN value just computed.
            if (G11 <= 0)
            {
                reactance = CableCalc.GetReactance(SelCable.LineConductorCsa, SelCable.LineConductorMaterial);
                G11 = Math.Round(GNN*Math.Exp(reactance/(float)(2*Math.PI*50*2.0E-4)), 2);
                SelCable.LiveConductorsCentreDistance = (float) G11;
            }
            // With a screen, the screen radius serves as both the PE self distance and the
            // line-to-PE distance. Ge stays G11 below four live conductors and becomes √2·G11 at
            // four or more, so 12 gives 16.97.
            if (De > 0)
            {
                GPP = De;
                GN1PE = De;
                if (SelCable.NoOfLiveConductors < 4)
                {
                    Ge = G11;
                }
                else
                {
                    Ge = Math.Round(Math.Sqrt(2)*G11, 2);
                }
            }
            else
            {
                // Without a screen the PE self distance equals GNN. GN1PE is 2^(1/6)·G11 for
                // exactly three live conductors (12 gives 13.47) and √2·G11 for any other count.
                GPP = GNN;
                if (SelCable.NoOfLiveConductors != 3)
                    GN1PE = Math.Round(Math.Sqrt(2)*G11, 2);
                else
                    GN1PE = Math.Round(Math.Pow(2, 1d/6)*G11, 2);
                if ((SelCable.NoOfLiveConductors == 4) || ((SelCable.NoOfLiveConductors == 3) && (SelCable.PEConductorCsa > 0)))
                {
                    Ge = Math.Round(Math.Sqrt(2)*G11, 2);
                }
                else
                {
                    Ge = G11;
                }
            }
            // Z0 is the group GMD. For four conductors, or for three with a PE core and no screen,
            // it is the ninth root of 2·GNN³·G11⁶. Otherwise it is the cube root of GNN·G11², so
            // GNN 3.9 and G11 12 give ≈ 8.25.
            if ((SelCable.NoOfLiveConductors == 3 && SelCable.PEConductorCsa > 0 && De <= 0) ||
                (SelCable.NoOfLiveConductors == 4))
            {
                Z0 = Math.Round(Math.Pow(2*GNN*GNN*GNN*G11*G11*G11*G11*G11*G11, 1d/9), 2);
            }
            else
            {
                Z0 = Math.Round(Math.Pow(GNN*G11*G11, 1d/3), 2);
            }
            // The line-line loop is 2·R5 and 2·Ds·ln(Ge/GNN). For example, Ge 12 and GNN 3.9 give
            // 0.4·1.124 ≈ 0.45.
            SelCable.RLineLineConductors = (float)Math.Round(2 * R5, 2);
            SelCable.LLineLineConductors = (float) Math.Round((2*(Ds*Math.Log(Ge/GNN))), 2);
            // The PE loop is chosen in a fixed order: armour, then PE core (with or without
            // external PE), then external PE alone, otherwise all zero. Armour inductance does not
            // depend on geometry.
            if (SelCable.CableArmourArea > 0)
            {
                SelCable.RPE = (float) RE;
                SelCable.RLinePEConductors = (float) Math.Round((R5 + RE), 5);
                SelCable.LLinePEConductors = (float) Math.Round((double) (0.3f/cMU), 5);
                SelCable.LPE = (float) Math.Round((double) (0.3f/cMU), 2);
            }
            else if (SelCable.PEConductorCsa > 0)
            {
                if (SelCable.ExternalPEConductorCsa > 0)
                {
                    System.Numerics.Complex complex;
                    // With both a PE core and an external PE, GetImpedans runs twice. true gives
                    // the line-PE loop and false gives the PE path alone, and both imaginary parts
                    // are divided by cMU.
                    complex = GetImpedans(R5, RE, Rpe, GNN, GPP, D3, GN1PE, De1, true);
                    SelCable.RLinePEConductors = (float) Math.Round(complex.Real, 5);
                    SelCable.LLinePEConductors = (float) Math.Round(complex.Imaginary/cMU, 5);
                    complex = GetImpedans(R5, RE, Rpe, GNN, GPP, D3, GN1PE, De1, false);
                    SelCable.RPE = (float) Math.Round(complex.Real, 5);
                    SelCable.LPE = (float) Math.Round(complex.Imaginary/cMU, 5);
                }
                else
                {
                    SelCable.RPE = (float) RE;
                    SelCable.RLinePEConductors = (float) Math.Round(R5 + RE, 5);
                    // The line-PE inductance is Ds·ln(GN1PE²/(GNN·GPP)), and the PE-only
                    // inductance is Ds·ln(GN1PE/GPP).
                    SelCable.LLinePEConductors = (float) Math.Round(Ds*Math.Log(GN1PE*GN1PE/(GNN*GPP)), 5);
                    SelCable.LPE = (float) Math.Round(Ds*Math.Log(GN1PE/GPP), 5);
                }
            }
            else if (SelCable.ExternalPEConductorCsa > 0)
            {
                // An external PE on its own uses its distance De1 and its radius estimate D3 in
                // place of GN1PE and GPP.
                SelCable.RPE = (float) Rpe;
                SelCable.RLinePEConductors = (float) Math.Round(R5 + Rpe, 5);
                SelCable.LLinePEConductors = (float) Math.Round(Ds*Math.Log(De1*De1/(GNN*D3)), 5);
                SelCable.LPE = (float) Math.Round(Ds*Math.Log(De1/D3), 5);
            }
            else
            {
                SelCable.RPE = 0f;
                SelCable.RLinePEConductors = 0f;
                SelCable.LLinePEConductors = 0f;
                SelCable.LPE = 0f;
            }
            if (SelCable.NConductorCsa > 0)
            {
                // G1N = 2^(1/6)·G11 whenever a neutral exists, whatever the live conductor count.
                // It is also reused for the neutral GMD and the zero-sequence neutral values.
                G1N = (float) Math.Round(Math.Pow(2, 1d/6)*G11, 5);
                SelCable.RLineNConductors = (float) Math.Round((R5 + RN), 5);
                SelCable.LLineNConductors = (float) Math.Round((Ds*Math.Log(G1N*G1N/(GNN*GNN))), 5);
            }
            else
            {
                SelCable.RLineNConductors = 0f;
                SelCable.LLineNConductors = 0f;
            }
            // Below three live conductors no sequence values exist, so all six are zeroed, while
            // the GMD fields are still written. GmdLineNConductors is written only when a neutral
            // exists; otherwise it keeps its earlier value.
            if (SelCable.NoOfLiveConductors < 3)
            {
                SelCable.Rpos = 0f;
                SelCable.Lpos = 0f;
                SelCable.R0N = 0f;
                SelCable.L0N = 0f;
                SelCable.R0PEN = 0f;
                SelCable.L0PEN = 0f;
                SelCable.GmdLineLineConductors = (float) Ge;
                SelCable.GmdLineLineConductorsGroup = (float) Z0;
                if (SelCable.NConductorCsa > 0) SelCable.GmdLineNConductors = (float) G1N;
                if (SelCable.PEConductorCsa > 0)
                {
                    SelCable.GmdLinePEConductors = (float) GN1PE;
                    SelCable.GmdNConductor = (float) GNN;
                    SelCable.GmdPEConductor = (float) GPP;
                }
                else if (SelCable.ExternalPEConductorCsa > 0)
                {
                    SelCable.GmdLinePEConductors = (float) De1;
                    SelCable.GmdNConductor = (float) GNN;
                    SelCable.GmdPEConductor = (float) D3;
                }
                else
                {
                    SelCable.GmdNConductor = (float) GNN;
                }
            }
            else
            {
                //Positive and zero sequence impedance may have been altered, depending on the three phase connection
                SelCable.Rpos = (float) R5;
                // Lpos uses the same log term as the line-line loop, but once, not doubled.
                SelCable.Lpos = (float) Math.Round((Ds*Math.Log(Ge/GNN)), 5);
                // Zero sequence via the neutral needs a neutral and more than three live
                // conductors. It is R5 + 3·RN and 3·Ds·ln(G1N²/(Z0·GNN)).
                if ((SelCable.NConductorCsa > 0 && SelCable.NoOfLiveConductors > 3))
                {
                    SelCable.R0N = (float) Math.Round(R5 + 3*RN, 5);
                    SelCable.L0N = (float) Math.Round(3*Ds*Math.Log(G1N*G1N/(Z0*GNN)), 5);
                }
                else
                {
                    SelCable.R0N = 0f;
                    SelCable.L0N = 0f;
                }
                //Zero sequence impedance must be calculated, depending on the phase connections to the balanced load
                if (SelCable.CableArmourArea > 0)
                {
                    // R0PEN for armour is stored unrounded, unlike the other branches.
                    SelCable.R0PEN = (float) (R5 + 3*RE);
                    SelCable.L0PEN = (0.3f/cMU);
                }
                else if (SelCable.PEConductorCsa > 0)
                {
                    if (SelCable.ExternalPEConductorCsa > 0)
                    {
                        // The zero-sequence case passes a third of R5 and the group GMD Z0 in
                        // place of GNN, then triples the result. So the real part includes R5 once
                        // plus three times the PE contribution.
                        var z = GetImpedans(R5/3, RE, Rpe, Z0, GPP,
                                            D3, GN1PE, De1, true);
                        SelCable.R0PEN = (float) Math.Round(3*z.Real, 5);
                        SelCable.L0PEN = (float) Math.Round((3*z.Imaginary)/cMU, 5);
                    }
                    else
                    {
                        // Without an external PE, the zero-sequence PE loop is R5 + 3·RE and
                        // 3·Ds·ln(GN1PE²/(Z0·GPP)).
                        SelCable.R0PEN = (float) Math.Round(R5 + 3*RE, 5);
                        SelCable.L0PEN = (float) Math.Round(3*Ds*Math.Log(GN1PE*GN1PE/(Z0*GPP)), 5);
                        SelCable.LPE = (float) Math.Round(Ds*Math.Log(GN1PE/GPP), 5);
                    }
                }
                else if (SelCable.ExternalPEConductorCsa > 0)
                {
                    SelCable.R0PEN = (float) Math.Round(R5 + 3*Rpe, 5);
                    SelCable.L0PEN = (float) Math.Round(3*Ds*Math.Log(De1*De1/(Z0*D3)), 5);
                    SelCable.LPE = (float) Math.Round(Ds*Math.Log(De1/D3), 5);
                }
                else
                {
                    SelCable.R0PEN = 0f;
                    SelCable.L0PEN = 0f;
                    SelCable.LPE = 0f;
                }
                // These GMD writes repeat the below-three-conductor branch, so both paths leave
                // the same geometry fields on SelCable.
                SelCable.GmdLineLineConductors = (float) Ge;
                SelCable.GmdLineLineConductorsGroup = (float) Z0;
                if (SelCable.NConductorCsa > 0) SelCable.GmdLineNConductors = (float) G1N;
                if (SelCable.PEConductorCsa > 0)
                {
                    SelCable.GmdLinePEConductors = (float) GN1PE;
                    SelCable.GmdNConductor = (float) GNN;
                    SelCable.GmdPEConductor = (float) GPP;
                }
                else if (SelCable.ExternalPEConductorCsa > 0)
                {
                    SelCable.GmdLinePEConductors = (float) De1;
                    SelCable.GmdNConductor = (float) GNN;
                    SelCable.GmdPEConductor = (float) D3;
                }
                else
                {
                    SelCable.GmdNConductor = (float) GNN;
                }
            }
            // The empty string is the success signal that btnKabelCalculate_Click compares
            // against.
            return "";
        }


        /// <summary>
        /// Combines the PE core and the external PE conductor. y1 and y2 share the denominator (RE
        /// + Rpe) + j·cMU·ln(De1²/(GPP·D3)), and zppA is built from them. With bFlag false it
        /// returns -zppA, the PE path alone. With true it returns the line resistance minus the
        /// j·cMU log terms minus zppA, the whole loop. Here cMU is 2π·50·2.0E-4 ≈ 0.0628, not the
        /// caller's cMU, which is why the caller divides the imaginary part by its own value.
        /// </summary>
        private Complex GetImpedans(double selCable_CableResistance_LineConductor,
                                    double selCable_CableResistance_PEConductor,
                                    double selCable_CableResistance_ExternalPEConductor, double rG11, double rGPP,
                                    double selCable_ExternalPEConductorCsa_RootFactorBla, double rG1PE,
                                    double selCable_ExternalPEConductorDistance, bool bFlag)
        {
            Complex y1, y2;

            var cMU = 2d * Math.PI * 50d* 2.0E-4;

            y1 = new Complex(-selCable_CableResistance_PEConductor,
                             (-cMU) * Math.Log(
                                 (selCable_ExternalPEConductorDistance * selCable_ExternalPEConductorDistance) /
                                 (rG1PE * selCable_ExternalPEConductorCsa_RootFactorBla))) /
                 new Complex(
                     (selCable_CableResistance_PEConductor + selCable_CableResistance_ExternalPEConductor),
                     cMU * Math.Log(
                         (selCable_ExternalPEConductorDistance * selCable_ExternalPEConductorDistance) /
                         (rGPP * selCable_ExternalPEConductorCsa_RootFactorBla)));

            // In y2's numerator De1 cancels, so the log reduces to ln(GN1PE/GPP).
            y2 = new Complex(-selCable_CableResistance_ExternalPEConductor,
                             (-cMU) * Math.Log(
                                 (rG1PE * selCable_ExternalPEConductorDistance) /
                                 (selCable_ExternalPEConductorDistance * rGPP))) /
                 new Complex(
                     selCable_CableResistance_PEConductor + selCable_CableResistance_ExternalPEConductor,
                     cMU *
                     Math.Log((selCable_ExternalPEConductorDistance * selCable_ExternalPEConductorDistance) /
                              (rGPP * selCable_ExternalPEConductorCsa_RootFactorBla)));

            // Mutual impedance with external PE-conductor
            var zppA = y1 * selCable_CableResistance_PEConductor
                       - cMU * (new Complex(0, Math.Log(rG1PE))
                                     + y1 * new Complex(0, Math.Log(rGPP))
                                     + y2 * new Complex(0, Math.Log(selCable_ExternalPEConductorCsa_RootFactorBla)));

            // The caller uses the false result for RPE and LPE.
            if (false == bFlag)
                return -zppA;

            // Total loop-impedance (Positive and zero sequence impedances are calculated in this way)
            return new Complex(selCable_CableResistance_LineConductor, 0.0)
                       - cMU * (new Complex(0, Math.Log(rG11)) + y1 * new Complex(0, Math.Log(rG1PE))
                                     + y2 * new Complex(0,
                                                        Math.Log(
                                                            selCable_ExternalPEConductorCsa_RootFactorBla))) - zppA;
        }

        private void btnKabelCalculate_Click(object sender, EventArgs e)
        {
            // Each record is recalculated and saved in turn by moving the binding source, because
            // CalculateImpedances works on SelCable. A record that fails validation is not saved:
            // its message is shown and the run stops there, as for a single cable.
            cableBindingSource.MoveFirst();
            for (int i = 0; i < cableBindingSource.Count + 1; i++)
            {
                // Records visited before a failing one have already been saved by then, so a stop
                // leaves earlier cables updated.
                string message = CalculateImpedances();
                if (message != "")
                {
                    FebMessageBox.Show(message);
                    return;
                }
                // Saves the freshly recalculated SelCable before the binding source moves to the
                // next record.
                CableManager.Update(SelCable, false, true);
                cableBindingSource.MoveNext();
            }
        }

        private void btnKabelCopy_Click(object sender, EventArgs e)
        {
            var cableCopyDlg = new CableCopyDlg();

            // The dialog is pre-filled with the licence number as manufacturer, the current type
            // designation and the record count.
            cableCopyDlg.Manufacturer = FebLicenseInfo.LicenseNumber;
            cableCopyDlg.CableType = SelCable.TypeDesignation;
            cableCopyDlg.CableCount = cableBindingSource.Count;

            if (cableCopyDlg.ShowDialog(this) == DialogResult.OK)
            {

                var cables = new List<FebUtil.Entities.ICable>();
                // Self-defined type names are prefixed with "!" unless they already start with it.
                if (cableCopyDlg.CableType.Substring(0, 1) != "!")
                    cableCopyDlg.CableType = "!" + cableCopyDlg.CableType;
                // The list holds the selected cable object itself, not a new one. The loop
                // therefore overwrites SelCable's own fields and inserts it under a new Guid and
                // id.
                cables.Add(SelCable);

                foreach (FebUtil.Entities.ICable cable in cables)
                {
                    cable.DefinitionType = DefinitionEnum.SelfDefined;
                    cable.CableId = cableCopyDlg.CableType;
                    cable.TypeDesignation = cableCopyDlg.CableType;
                    cable.Manufacturer = FebLicenseInfo.LicenseNumber;
                    // Copies are always stored as circular conductors, and an empty CenelecCode
                    // becomes "*".
                    cable.ConductorShape = ConductorShapeEnum.Circular;
                    if (string.IsNullOrEmpty(cable.CenelecCode))
                    {
                        cable.CenelecCode = "*";
                    }
                    cable.Guid = FebGuid.CreateGuid();
                    // bUserDefined and chkUserDefined mark the list as showing self-defined cables
                    // after the insert.
                    bUserDefined = true;
                    CableManager.Insert(cable, true, true);
                }
                // The filter boxes are cleared so the reload is not narrowed to the old selection.
                // If the worker is busy, no reload is started here.
                chkUserDefined.Checked = true;
                cboCableType.Text = "";
                cboManufacturer.Text = "";
                cboPhases.Text = "";
                cboLedMtrl.Text = "";

                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
            }
        }

        /// <summary>
        /// Switches ObsoleteCables between obsolete-only and available-only. The reload is skipped
        /// while bInit is true or the worker is busy.
        /// </summary>
        private void chkObsolete_CheckedChanged(object sender, EventArgs e)
        {
            if (chkObsolete.Checked == true)
            {
                ObsoleteCables = AvailableVsObsolete.ObsoleteOnly;
            }
            else
            {
                ObsoleteCables = AvailableVsObsolete.AvailableOnly;
            }
            if (false == bInit)
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
        }

        /// <summary>
        /// Checking the box drops the cable-type filter and empties the use-type list. Unchecking
        /// it refills them through AddCableTypes.
        /// </summary>
        private void chkClearCableTypes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClearCableTypes.Checked)
            {
                strCableTypes = null;
                cboCableType.Text = "";
                cboUseType.Text = "";
                cboUseType.Items.Clear();
            }
            else
            {
                AddCableTypes();
            }

            //Oppdaterer lista med Cable.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(ComboBoxEnum.None);
        }
    }
}
