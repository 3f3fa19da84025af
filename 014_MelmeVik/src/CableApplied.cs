/*
 * Adapts a wrapped cable description (`ICable`) to the applied-cable base type so that circuit
 * calculations can read one cable's data and results. Most properties pass straight through to the
 * wrapped cable. Temperature correction factors for line and PE conductors feed `Impedances`,
 * which builds an array of complex impedances for several temperature states and scales it by
 * length and number of parallel feeders. The k²S² methods give short-circuit withstand values for
 * live, PE and armour paths. `Impedances` also stores the armour and additional-cpc resistances
 * that `CurrentSharingArmour` and `CurrentSharingAdditionalCpc` read, so those properties depend
 * on an earlier `Impedances` call.
 */
using System;
using System.Numerics;
using SelteVel;
using FebUtil.Entities;
using FebUtil.Operations;

namespace MelmeVik
{
    /// <summary>
    /// Every member except the two resistance properties reads `_CableUsed`, so `CableUsed` has to
    /// be assigned before anything else is used.
    /// </summary>
    public class CableApplied : CableBtsApplied, ICloneable
    {
        /// <summary>
        /// Dereferenced without a null check by almost every member below.
        /// </summary>
        private ICable _CableUsed;

        /// <summary>
        /// `MemberwiseClone` makes a shallow copy: the clone shares the same `ICable` instance,
        /// while the two resistance doubles are copied by value.
        /// </summary>
        public override object Clone()
        {
            return this.MemberwiseClone();
        }

        public ICable CableUsed
        {
            get { return _CableUsed; }
            set { _CableUsed = value; }
        }

        /// <summary>
        /// True only when the cable has exactly one live core; zero or several cores give false.
        /// </summary>
        public override bool SingleCoreUnit
        {
            get { return _CableUsed.NoOfLiveCoresInCable == 1; }
        }

        public override double MaxOperationalTemperature
        {
            get { return _CableUsed.MaxOperationalTemperature; }
        }

        public override string Manufacturer
        {
            get { return _CableUsed.Manufacturer; }
        }

        public override string TypeDesignation
        {
            get { return _CableUsed.TypeDesignation; }
        }

        public override int NoOfLiveConductors
        {
            get { return _CableUsed.NoOfLiveConductors; }
        }

        /// <summary>
        /// Exposes the cable's `LineConductorCsa` under the live-conductor name.
        /// </summary>
        public override float LiveConductorCsa
        {
            get { return _CableUsed.LineConductorCsa; }
        }

        /// <summary>
        /// Tries sources in a fixed order: the internal PE conductor, then an external PE
        /// conductor, and only for a UK design basis the armour area, narrowed from double to
        /// float. The first positive value wins. For example, internal 0, external 16 gives 16 even
        /// if armour exists. With no positive source, or a non-UK basis and no PE, the result is 0.
        /// </summary>
        public override float PEConductorCsa(DesignBasisEnum designBasis)
        {
            if (_CableUsed.PEConductorCsa > 0) return _CableUsed.PEConductorCsa;
            if (_CableUsed.ExternalPEConductorCsa > 0) return _CableUsed.ExternalPEConductorCsa;
            if (DesignBasis.IsUK(designBasis)) return (float) _CableUsed.CableArmourArea;
            return 0;
        }

        /// <summary>
        /// -1 means "not computed". `Impedances` resets this field to -1 on every call and sets it
        /// only in the UK armour and trunking branches; `CurrentSharingAdditionalCpc` treats any
        /// value ≤ 0 as no current path.
        /// </summary>
        private double _ResistanceAdditionalCpc = -1;

        public double ResistanceAdditionalCpc
        {
            get { return _ResistanceAdditionalCpc; }
            set { _ResistanceAdditionalCpc = value; }
        }

        /// <summary>
        /// Same -1 convention as the cpc resistance; `CurrentSharingArmour` returns 0 while this
        /// value is ≤ 0.
        /// </summary>
        private double _ResistanceArmour = -1;

        public double ResistanceArmour
        {
            get { return _ResistanceArmour; }
            set { _ResistanceArmour = value; }
        }

        /// <summary>
        /// For the PE path, any armour (area &gt; 0) makes the factor use steel, whatever the PE
        /// conductor's own material; without armour the PE material is used. Live conductors always
        /// use the line conductor material.
        /// </summary>
        public double TemperatureCorrection(double conductorTemperature, bool PEconductor = false)
        {
            if (PEconductor)
                return _CableUsed.CableArmourArea > 0.0
                    ? CableCalc.GetTemperatureCorrection(conductorTemperature, ConductorMaterialEnum.ST)
                    : CableCalc.GetTemperatureCorrection(conductorTemperature, _CableUsed.PEConductorMaterial);
            return CableCalc.GetTemperatureCorrection(conductorTemperature, _CableUsed.LineConductorMaterial);
        }

        /// <summary>
        /// Factor at the fixed 20 °C reference.
        /// </summary>
        public double TemperatureCorrectionP0(bool PEconductor = false)
        {
            return TemperatureCorrection(20, PEconductor);
        }

        /// <summary>
        /// Factor at the cable's maximum operational temperature.
        /// </summary>
        public double TemperatureCorrectionP1(bool PEconductor = false)
        {
            return TemperatureCorrection(MaxOperationalTemperature, PEconductor);
        }

        /// <summary>
        /// Uses the midpoint of operational and short-circuit limits; for 70 °C and 160 °C the
        /// factor is taken at 115 °C.
        /// </summary>
        public double TemperatureCorrectionP2(bool PEconductor = false)
        {
            return TemperatureCorrection(
                (MaxOperationalTemperature + _CableUsed.MaxShortCircuitTemperature) * 0.5,
                PEconductor);
        }

        /// <summary>
        /// Uses the midpoint of ambient and short-circuit limit; for 30 °C ambient and a 160 °C
        /// limit the factor is taken at 95 °C.
        /// </summary>
        public double TemperatureCorrectionP3(double ambientTemperature, bool PEconductor = false)
        {
            return TemperatureCorrection(
                (ambientTemperature + _CableUsed.MaxShortCircuitTemperature) * 0.5,
                PEconductor);
        }

        /// <summary>
        /// With three or more live conductors and a positive `Rpos`, the positive-sequence
        /// resistance is used. Otherwise half the line-line loop resistance stands for one
        /// conductor; for example, `RLineLineConductors` = 2.0 gives 1.0 before the operational
        /// factor is applied.
        /// </summary>
        public override double LineConductorResistanceAtMaxOperationalTemperature()
        {
            return _CableUsed.NoOfLiveConductors >= 3 && _CableUsed.Rpos > 0
                ? TemperatureCorrectionP1()*_CableUsed.Rpos
                : TemperatureCorrectionP1()*_CableUsed.RLineLineConductors/2d;
        }

        /// <summary>
        /// The neutral part is the line-neutral loop minus the positive-sequence line resistance.
        /// The fallback is the same half line-line loop used for the line conductor.
        /// </summary>
        public override double NConductorResistanceAtMaxOperationalTemperature()
        {
            return _CableUsed.NoOfLiveConductors >= 3 && _CableUsed.Rpos > 0
                ? TemperatureCorrectionP1()*(_CableUsed.RLineNConductors - CableUsed.Rpos)
                : TemperatureCorrectionP1()*_CableUsed.RLineLineConductors/2d;
        }

        /// <summary>
        /// Returns `FebMath.MAXIMP` complex impedances. Suffix 0 values use cold factors (ambient
        /// or 20 °C), suffix 1 values use operational factors, and unsuffixed values use the
        /// fault-state factors chosen below. Entries from index 39 onwards carry a second set of
        /// trunking values (Fr1 tables) when trunking applies; otherwise they are copies of the
        /// base entries. All entries are finally multiplied by length and divided by
        /// `noOfParallelFeeders`. As side effects, the call resets and may set `ResistanceArmour`
        /// and `ResistanceAdditionalCpc`.
        /// </summary>
        public override Complex[] Impedances(double frequency, LiveConductorArrangementEnum liveConductorArrangement,
            EarthingArrangementEnum earthingArrangement, bool upstreamCircuit, bool distributionCircuit,
            DesignBasisEnum designBasis, CircuitLayingConfiguration layingConfiguration,
            int noOfParallelFeeders, double length)
        {
            // Each entry starts at zero, so entries a branch does not write stay zero after
            // scaling.
            var m = new Complex[FebMath.MAXIMP];

            // `i` is reused by the final scaling loop.
            int i;
            for (i = 0; i < FebMath.MAXIMP; i++)
                m[i] = new Complex(0, 0);

            // Clears values from any earlier call so the current-sharing properties never see
            // stale resistances; only the UK armour and trunking branches set them again.
            ResistanceAdditionalCpc = -1;
            ResistanceArmour = -1;

            // s = πf/500 = 2πf/1000, which turns a stored inductance into a reactance with a
            // factor of one thousandth; at 50 Hz, s ≈ 0.3142.
            double s = Math.PI*frequency/500.0;
            double xl0N = s*_CableUsed.L0PEN;
            double xlN = s*_CableUsed.LLinePEConductors;
            double xl0Pen = s*_CableUsed.LPE;

            // Used only for entry 22.
            var fOperation = TemperatureCorrectionP1();

            // Base PE resistance; later replaced in the IEC screened case, by the armour parallel
            // combination, or by the trunking values.
            double t0 = _CableUsed.RPE;
            // Half the line-line loop resistance, standing for one line conductor.
            double r0 = _CableUsed.RLineLineConductors/2;

            double f0C, f0PE, f1C, f2C, f1PE, f2PE, f3PE;
            // IEC: cold factors are taken at ambient temperature, and every hot factor at 10 K
            // above the operational limit (70 °C becomes 80 °C), so operational and fault states
            // coincide.
            if (designBasis.IsIEC())
            {
                f0C = TemperatureCorrection(layingConfiguration.AmbientTemperature);
                f0PE = TemperatureCorrection(layingConfiguration.AmbientTemperature, true);

                f1C = TemperatureCorrection(MaxOperationalTemperature + 10);
                f2C = f1C;

                f1PE = TemperatureCorrection(MaxOperationalTemperature + 10, true);
                f2PE = f1PE;
                f3PE = f1PE;

                // For a screened cable with more than one live core, the PE resistance is rebuilt
                // as 1000 × specific resistance ÷ `PEConductorCsa`, using aluminium only when the
                // PE material is aluminium and copper otherwise.
                if (_CableUsed.NoOfLiveCoresInCable > 1 && _CableUsed.ScreenDiameter > 0.0)
                    t0 = 1000.0*CableCalc.GetSpecificResistance(
                        _CableUsed.PEConductorMaterial == ConductorMaterialEnum.AL
                            ? ConductorMaterialEnum.AL
                            : ConductorMaterialEnum.CU)/_CableUsed.PEConductorCsa;
            }
            else
            {
                // Other bases: cold is 20 °C and operational is the maximum operating temperature.
                // An upstream circuit keeps its fault factors at operational level; otherwise the
                // midpoint factors P2, and P3 for the PE at ambient, are used.
                f0C = TemperatureCorrectionP0();
                f0PE = TemperatureCorrectionP0(true);
                f1C = TemperatureCorrectionP1();
                f1PE = TemperatureCorrectionP1(true);
                if (upstreamCircuit)
                {
                    f2C = f1C;
                    f2PE = f1PE;
                    f3PE = f1PE;
                }
                else
                {
                    f2C = TemperatureCorrectionP2();
                    f2PE = TemperatureCorrectionP2(true);
                    f3PE = TemperatureCorrectionP3(layingConfiguration.AmbientTemperature, true);
                }
            }

            // `f1conductor` scales line resistance and `f2conductor` scales PE resistance in the
            // unsuffixed (final-state) impedances.
            double f2conductor, f1conductor;
            if (upstreamCircuit)
            {
                // Upstream circuits use operational factors for both paths.
                f2conductor = f1PE;
                f1conductor = f1C;
            }
            else
            {
                // Default for other circuits: both paths at midpoint (P2) level; the branches
                // below may override this.
                f2conductor = f2PE;
                f1conductor = f2C;
                // Applies when copper line conductors have less total PE area (internal plus
                // external) than line area, or aluminium line conductors exceed 35.
                if ((_CableUsed.LineConductorMaterial == ConductorMaterialEnum.CU &&
                     _CableUsed.PEConductorCsa + _CableUsed.ExternalPEConductorCsa < _CableUsed.LineConductorCsa)
                    || (_CableUsed.LineConductorMaterial == ConductorMaterialEnum.AL &&
                        _CableUsed.LineConductorCsa > 35))
                {
                    // `&&` binds tighter than `||`, so this reads: (no screen AND no armour AND at
                    // most one core) OR no internal PE area.
                    if (!_CableUsed.ScreenAvailable && _CableUsed.CableArmourArea == 0 &&
                        _CableUsed.NoOfLiveCoresInCable <= 1 || _CableUsed.PEConductorCsa <= 0)
                    {
                        // Distribution circuits take the PE at the ambient midpoint (f3PE). Other
                        // circuits take the line at operational level and keep the PE at f2PE.
                        if (distributionCircuit)
                        {
                            f2conductor = f3PE;
                            f1conductor = f2C;
                        }
                        else
                        {
                            f1conductor = f1C;
                        }
                    }
                }
                else
                {
                    // Non-distribution circuits use operational factors for both paths.
                    // Distribution circuits meeting the same unscreened/no-PE test use f3PE; all
                    // others keep the P2 defaults.
                    if (!distributionCircuit)
                    {
                        f2conductor = f1PE;
                        f1conductor = f1C;
                    }
                    else if (!_CableUsed.ScreenAvailable && _CableUsed.CableArmourArea == 0 &&
                             _CableUsed.NoOfLiveCoresInCable <= 1 || _CableUsed.PEConductorCsa <= 0)
                    {
                        f2conductor = f3PE;
                        f1conductor = f2C;
                    }
                }
            }

            // Loop values add the line resistance and three times the PE resistance. Line-PE
            // values add r0 and the PE resistance. For example, f1C = 1.2, Rpos = 0.5, f1PE = 1.2
            // and t0 = 1 give zLoop1 = 0.6 + 3.6 = 4.2.
            var zPe0 = f0PE*t0;
            var zPe1 = f1PE*t0;
            var zPe = f2conductor*t0;
            var zLoop0 = f0C*_CableUsed.Rpos + 3*f0PE*t0;
            var zLoop1 = f1C*_CableUsed.Rpos + 3*f1PE*t0;
            var zLoop = f1conductor*_CableUsed.Rpos + 3*f2conductor*t0;
            var zLinePe0 = f0C*r0 + f0PE*t0;
            var zLinePe1 = f1C*r0 + f1PE*t0;
            var zLinePe = f1conductor*r0 + f2conductor*t0;
            var zPe2 = f2PE*t0;

            // The Fr1 variables remain zero unless the trunking branch runs.
            double t0Fr1 = 0.0;
            double zPe0Fr1 = 0.0;
            double zPe1Fr1 = 0.0;
            double zPeFr1 = 0.0;
            double zLoop0Fr1 = 0.0;
            double zLoop1Fr1 = 0.0;
            double zLoopFr1 = 0.0;
            double zLinePe0Fr1 = 0.0;
            double zLinePe1Fr1 = 0.0;
            double zLinePeFr1 = 0.0;
            double xl0NFr1 = 0.0;
            double xlNFr1 = 0.0;
            double xl0PenFr1 = 0.0;

            // Decides whether entries 39–48 get their own Fr1 values or copies of the base
            // entries.
            var trunkingPaths = false;

            if (DesignBasis.IsUK(designBasis))
            {
                // For armoured cables, `WiringCode7` selects the armour resistance t (steel) and
                // the parallel conductor resistance t1.
                if (_CableUsed.CableArmourArea > 0.0)
                {
                    double t, t1;
                    switch (layingConfiguration.WiringCode7)
                    {
                        case WiringCode7Enum.BS_Armour_ArmourExternalPE:
                            t = CableCalc.GetResistance(_CableUsed.CableArmourArea, ConductorMaterialEnum.ST);
                            // t1 comes from the copper resistance table at the wiring-code index
                            // plus 4.
                            t1 = CableCalc.Resistances(ConductorMaterialEnum.CU)[WiringCodes.ToIndex(
                                layingConfiguration.WiringCode8,
                                layingConfiguration.WiringCode1,
                                WiringCode7Enum.NotRelevant)+4];
                            break;
                        case WiringCode7Enum.BS_Armour_ExternalPEOnly:
                            t = 0.0;
                            // No armour contribution (t = 0), so the parallel combination below is
                            // skipped and the base PE values stay; t1 is taken at index offset 7.
                            t1 = CableCalc.Resistances(ConductorMaterialEnum.CU)[WiringCodes.ToIndex(
                                layingConfiguration.WiringCode8,
                                layingConfiguration.WiringCode1,
                                WiringCode7Enum.NotRelevant) + 7];
                            break;
                        case WiringCode7Enum.BS_Armour_ArmourInternalConductor:
                            t = CableCalc.GetResistance(_CableUsed.CableArmourArea, ConductorMaterialEnum.ST);
                            // The parallel conductor is one internal conductor, i.e. half the
                            // line-line loop.
                            t1 = _CableUsed.RLineLineConductors/2;
                            break;
                        case WiringCode7Enum.BS_Armour_InternlConductorOnly:
                            t = 0.0;
                            t1 = _CableUsed.RLineLineConductors/2;
                            // With the internal conductor as the only PE, every PE-based value is
                            // rebuilt with r0 in place of t0. The reactances come from the neutral
                            // and line-line inductances.
                            zPe0 = f0PE*r0;
                            zPe1 = f1PE*r0;
                            zPe = f2conductor*r0;
                            zLoop0 = f0C*_CableUsed.Rpos + 3*f0PE*r0;
                            zLoop1 = f1C*_CableUsed.Rpos + 3*f1PE*r0;
                            zLoop = f1conductor*_CableUsed.Rpos + 3*f2conductor*r0;
                            zLinePe0 = f0C*r0 + f0PE*r0;
                            zLinePe1 = f1C*r0 + f1PE*r0;
                            zLinePe = f1conductor*r0 + f2conductor*r0;
                            zPe2 = f2PE*r0;
                            xl0N = s*_CableUsed.L0N;
                            xlN = s*_CableUsed.LLineNConductors;
                            xl0Pen = s*_CableUsed.LLineLineConductors/2.0;
                            break;
                        default:
                            // Any other code gives no armour contribution and leaves the earlier
                            // values unchanged.
                            t = 0.0;
                            t1 = 0.0;
                            break;
                    }
                    if (t > 0.0)
                    {
                        // Parallel combination of armour (weighted by 1.1) and the other
                        // conductor; for t = 2 and t1 = 1, t0 = 1/(0.55 + 1) ≈ 0.645. Reactances
                        // become a fixed 0.4 scaled by f/50 (0.48 at 60 Hz).
                        t0 = 1/(1.1f/t + 1/t1);
                        xl0N = 0.4*frequency/50.0;
                        xlN = 0.4*frequency/50.0;
                        xl0Pen = 0.4*frequency/50.0;

                        zPe0 = f0PE*t0;
                        zPe1 = f1PE*t0;
                        zPe = f2conductor*t0;
                        zLoop0 = f0C*_CableUsed.Rpos + 3*f0PE*t0;
                        zLoop1 = f1C*_CableUsed.Rpos + 3*f1PE*t0;
                        zLoop = f1conductor*_CableUsed.Rpos + 3*f2conductor*t0;
                        zLinePe0 = f0C*r0 + f0PE*t0;
                        zLinePe1 = f1C*r0 + f1PE*t0;
                        zLinePe = f1conductor*r0 + f2conductor*t0;
                        zPe2 = f2PE*t0;
                        // Stored at the final-state PE factor for the current-sharing properties.
                        ResistanceArmour = f2conductor*t;
                        ResistanceAdditionalCpc = f2conductor*t1;
                    }
                }
                else if (layingConfiguration.WiringCode7 != WiringCode7Enum.NotRelevant &&
                         layingConfiguration.WiringCode7 != WiringCode7Enum.BS_Trunking_InternalConductor)
                {
                    // The index into the `TrunkingData` tables is computed with fixed arguments,
                    // independent of this cable's data.
                    var trunkingIndex = layingConfiguration.WiringCode7Index(false, false, 3, 3,
                        InsulationMaterialEnum.PVC);
                    // Steel resistance of the trunking cross-section before any Fr factor.
                    var t = CableCalc.GetResistance(TrunkingData.TrunkingConduitCSA[trunkingIndex],
                        ConductorMaterialEnum.ST);
                    // With a cable PE, the trunking (weighted by 1.1 and a Fr factor) is combined
                    // in parallel with that conductor.
                    if (_CableUsed.RPE > 0.0)
                    {
                        // The cold values use the trunking and the cable PE without temperature
                        // correction.
                        zPe0 = 1/(1.1/(TrunkingData.TrunkingConduitFr2[trunkingIndex]*t) + 1/_CableUsed.RPE);
                        zPe0Fr1 = 1/(1.1/(TrunkingData.TrunkingConduitFr1[trunkingIndex]*t) + 1/_CableUsed.RPE);

                        // The cable PE resistance and the armour value are taken at the earlier
                        // final-state factor, before `f2conductor` is replaced on the next lines.
                        double t1 = f2conductor*_CableUsed.RPE;
                        ResistanceArmour = f2conductor*TrunkingData.TrunkingConduitFr2[trunkingIndex]*t;
                        ResistanceAdditionalCpc = t1;
                        // From here, `f2conductor` is the steel factor at 50 °C; the replaced
                        // factor also feeds the zLoop and zLinePe values below.
                        f2conductor = CableCalc.GetTemperatureCorrection(50.0, ConductorMaterialEnum.ST);

                        // t0 and zPe are equal. zPe1 and zPe2 correct the cable PE by f1PE and
                        // f2PE, while the trunking stays at the 50 °C steel factor.
                        t0 = 1/(1.1/(f2conductor*TrunkingData.TrunkingConduitFr2[trunkingIndex]*t) + 1/t1);
                        zPe1 = 1/(1.1/(f2conductor*TrunkingData.TrunkingConduitFr2[trunkingIndex]*t) + 1/(f1PE*_CableUsed.RPE));
                        zPe = 1/(1.1/(f2conductor*TrunkingData.TrunkingConduitFr2[trunkingIndex]*t) + 1/t1);
                        zPe2 = 1/(1.1/(f2conductor*TrunkingData.TrunkingConduitFr2[trunkingIndex]*t) + 1/(f2PE*_CableUsed.RPE));
                        // The same combinations repeated with the Fr1 factors.
                        t0Fr1 = 1/(1.1/(f2conductor*TrunkingData.TrunkingConduitFr1[trunkingIndex]*t) + 1/t1);
                        zPe1Fr1 = 1/(1.1/(f2conductor*TrunkingData.TrunkingConduitFr1[trunkingIndex]*t) + 1/(f1PE*_CableUsed.RPE));
                        zPeFr1 = 1/(1.1/(f2conductor*TrunkingData.TrunkingConduitFr1[trunkingIndex]*t) + 1/t1);
                    }
                    else
                    {
                        // Without a cable PE, the trunking alone is the PE path.
                        // `ResistanceAdditionalCpc` stays -1, so `CurrentSharingAdditionalCpc`
                        // returns 0.
                        f2conductor = CableCalc.GetTemperatureCorrection(50.0, ConductorMaterialEnum.ST);
                        t0 = TrunkingData.TrunkingConduitFr2[trunkingIndex]*t;
                        ResistanceArmour = f2conductor*t0;
                        zPe0 = f0PE*t0;
                        zPe1 = f1PE*t0;
                        zPe = f2conductor*t0;
                        t0Fr1 = TrunkingData.TrunkingConduitFr1[trunkingIndex]*t;
                        zPe0Fr1 = f0PE*t0Fr1;
                        zPe1Fr1 = f1PE*t0Fr1;
                        zPeFr1 = f2conductor*t0Fr1;
                        zPe2 = f2PE*t0;
                    }

                    // Loop and line-PE values are rebuilt from the zPe values directly, since
                    // those already include temperature correction.
                    zLoop0 = f0C*_CableUsed.Rpos + 3*zPe0;
                    zLoop1 = f1C*_CableUsed.Rpos + 3*zPe1;
                    zLoop = f1conductor*_CableUsed.Rpos + 3*zPe;
                    zLinePe0 = f0C*r0 + zPe0;
                    zLinePe1 = f1C*r0 + zPe1;
                    zLinePe = f1conductor*r0 + zPe;
                    // Reactance comes from the Fx2 table × t × f/50; the PE's own reactance is set
                    // to zero.
                    xlN = TrunkingData.TrunkingConduitFx2[trunkingIndex]*t*frequency/50.0;
                    xl0N = xlN;
                    xl0Pen = 0.0;

                    zLoop0Fr1 = f0C*_CableUsed.Rpos + 3*zPe0Fr1;
                    zLoop1Fr1 = f1C*_CableUsed.Rpos + 3*zPe1Fr1;
                    zLoopFr1 = f1conductor*_CableUsed.Rpos + 3*zPeFr1;
                    zLinePe0Fr1 = f0C*r0 + zPe0Fr1;
                    zLinePe1Fr1 = f1C*r0 + zPe1Fr1;
                    zLinePeFr1 = f1conductor*r0 + zPeFr1;
                    xlNFr1 = TrunkingData.TrunkingConduitFx1[trunkingIndex]*t*frequency/50.0;
                    xl0NFr1 = xlNFr1;
                    xl0PenFr1 = 0.0;

                    trunkingPaths = true;
                }
            }

            // Three-line arrangements fill entries 0–8, 22, 23 and, where the conditions hold,
            // 39–41; other arrangements fill 9–17, 22 and, with trunking, 42–44.
            if (LiveConductorArrangement.Is3Line(liveConductorArrangement))
            {
                // Positive-sequence impedance at the cold, operational and midpoint factors; entry
                // 23 uses the chosen final line factor.
                m[0] = new Complex(f0C*_CableUsed.Rpos, s*_CableUsed.Lpos);
                m[1] = new Complex(f1C*_CableUsed.Rpos, s*_CableUsed.Lpos);
                m[2] = new Complex(f2C*_CableUsed.Rpos, s*_CableUsed.Lpos);
                m[23] = new Complex(f1conductor*_CableUsed.Rpos, s*_CableUsed.Lpos);

                // Without zero-sequence neutral data, or for the L1_L2_L3 arrangement, the PE loop
                // values are used.
                if (_CableUsed.R0N <= 0.0 ||
                    liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3)
                {
                    m[3] = new Complex(zLoop0, xl0N);
                    m[4] = new Complex(zLoop1, xl0N);
                    m[5] = new Complex(zLoop, xl0N);
                }
                else
                {
                    m[3] = new Complex(f0C*_CableUsed.R0N, s*_CableUsed.L0N);
                    m[4] = new Complex(f1C*_CableUsed.R0N, s*_CableUsed.L0N);
                    m[5] = new Complex(f2C*_CableUsed.R0N, s*_CableUsed.L0N);
                }

                // TN-C-S without PEN zero-sequence data uses the neutral zero-sequence values. The
                // final entry combines line resistance with three times the neutral part (RLineN −
                // Rpos). The trunking set copies these.
                if (_CableUsed.R0PEN <= 0.0 && EarthingArrangement.IsTN_C_S(earthingArrangement))
                {
                    m[6] = new Complex(f0C*_CableUsed.R0N, s*_CableUsed.L0N);
                    m[7] = new Complex(f1C*_CableUsed.R0N, s*_CableUsed.L0N);
                    m[8] = new Complex(
                        f1conductor*_CableUsed.Rpos +
                        3*f2conductor*(_CableUsed.RLineNConductors - _CableUsed.Rpos), s*_CableUsed.L0N);

                    m[39] = m[6];
                    m[40] = m[7];
                    m[41] = m[8];
                }
                else
                {
                    m[6] = new Complex(zLoop0, xl0N);
                    m[7] = new Complex(zLoop1, xl0N);
                    m[8] = new Complex(zLoop, xl0N);

                    // Without trunking, entries 39–41 are filled later by copying entries 6–8.
                    if (trunkingPaths)
                    {
                        m[39] = new Complex(zLoop0Fr1, xl0NFr1);
                        m[40] = new Complex(zLoop1Fr1, xl0NFr1);
                        m[41] = new Complex(zLoopFr1, xl0NFr1);
                    }
                }

                // One line conductor at operational temperature, divided by 1000 before the common
                // length scaling.
                m[22] = new Complex(fOperation*_CableUsed.Rpos, s*_CableUsed.Lpos)/1000;
            }
            else
            {
                // Line-line loop at cold, operational and midpoint factors.
                m[9] = new Complex(f0C*_CableUsed.RLineLineConductors, s*_CableUsed.LLineLineConductors);
                m[10] = new Complex(f1C*_CableUsed.RLineLineConductors, s*_CableUsed.LLineLineConductors);
                m[11] = new Complex(f2C*_CableUsed.RLineLineConductors, s*_CableUsed.LLineLineConductors);

                // Reads: no neutral zero-sequence data OR (neither TN-S nor an impedance network).
                // The inner if/else is complete, so the `else` further down belongs to this outer
                // test.
                if (_CableUsed.R0N <= 0.0 || !EarthingArrangement.IsTN_S(earthingArrangement) &&
                    !EarthingArrangement.IsImpNet(earthingArrangement))
                    if (_CableUsed.NoOfLiveConductors < 3)
                    {
                        // With fewer than three live conductors the line-line loop is reused;
                        // otherwise line-PE values are used, entry 14 being built from f2C and
                        // zPe2.
                        m[12] = m[9];
                        m[13] = m[10];
                        m[14] = m[11];
                    }
                    else
                    {
                        m[12] = new Complex(zLinePe0, xlN);
                        m[13] = new Complex(zLinePe1, xlN);
                        m[14] = new Complex(f2C*r0 + zPe2, xlN);
                    }
                else
                {
                    // TN-S or impedance networks with neutral data use the line-neutral loop.
                    m[12] = new Complex(f0C*_CableUsed.RLineNConductors, s*_CableUsed.LLineNConductors);
                    m[13] = new Complex(f1C*_CableUsed.RLineNConductors, s*_CableUsed.LLineNConductors);
                    m[14] = new Complex(f2C*_CableUsed.RLineNConductors, s*_CableUsed.LLineNConductors);
                }

                m[15] = new Complex(zLinePe0, xlN);
                m[16] = new Complex(zLinePe1, xlN);
                m[17] = new Complex(zLinePe, xlN);

                // Half the line-line loop (one conductor) divided by 1000, matching entry 22 of
                // the three-line case.
                m[22] = new Complex(fOperation*_CableUsed.RLineLineConductors, s*_CableUsed.LLineLineConductors)/2000;

                if (trunkingPaths)
                {
                    m[42] = new Complex(zLinePe0Fr1, xlNFr1);
                    m[43] = new Complex(zLinePe1Fr1, xlNFr1);
                    m[44] = new Complex(zLinePeFr1, xlNFr1);
                }
            }

            // Entries 18–21 are written for every arrangement.
            m[18] = new Complex(zLinePe1, xlN);
            m[19] = new Complex(zLinePe, xlN);
            m[20] = new Complex(zPe1, xl0Pen);
            m[21] = new Complex(zPe, xl0Pen);

            if (trunkingPaths)
            {
                m[45] = new Complex(zLinePe1Fr1, xlNFr1);
                m[46] = new Complex(zLinePeFr1, xlNFr1);
                m[47] = new Complex(zPe1Fr1, xl0PenFr1);
                m[48] = new Complex(zPeFr1, xl0PenFr1);
            }

            // Without trunking, the second set copies the base entries. Entries 24 and 25 are
            // never written here, so 49 and 50 stay zero.
            if (!trunkingPaths)
            {
                m[39] = m[6];
                m[40] = m[7];
                m[41] = m[8];
                m[42] = m[15];
                m[43] = m[16];
                m[44] = m[17];
                m[45] = m[18];
                m[46] = m[19];
                m[47] = m[20];
                m[48] = m[21];
                m[49] = m[24];
                m[50] = m[25];
            }

            // For example, length 100 with 2 parallel feeders multiplies each entry by 50.
            for (i = 0; i < FebMath.MAXIMP; i++)
                m[i] = length*m[i]/noOfParallelFeeders;

            return m;
        }

        /// <summary>
        /// Uses the cable's own line material and area.
        /// </summary>
        public override double K2S2LiveConductor(DesignBasisEnum designBasis)
        {
            return K2S2LiveConductor(designBasis, _CableUsed.LineConductorMaterial, _CableUsed.LineConductorCsa);
        }

        /// <summary>
        /// Insulation other than MI goes to the table-based version. MI takes k from
        /// `CableCalc.GetKfactor` between the operational and short-circuit limits and returns
        /// k²S²; k = 115 and S = 10 would give 1,322,500.
        /// </summary>
        public override double K2S2LiveConductor(DesignBasisEnum designBasis, ConductorMaterialEnum conductorMaterial,
            double conductorCsa)
        {
            if (_CableUsed.InsulationMaterial != InsulationMaterialEnum.MI)
                return OldK2S2LiveConductor(designBasis, conductorMaterial, conductorCsa);
            var z =
                Math.Pow(
                    CableCalc.GetKfactor(_CableUsed.MaxOperationalTemperature, _CableUsed.MaxShortCircuitTemperature,
                        conductorMaterial), 2)*Math.Pow(conductorCsa, 2);

            return z;
        }

        /// <summary>
        /// Insulation other than MI goes to the table-based version. Any external PE adds its own
        /// k²S², with k taken from a 30 °C start. With armour, the armour value plus that external
        /// term is returned.
        /// </summary>
        public override double K2S2PEConductor(DesignBasisEnum designBasis)
        {
            double f = _CableUsed.PEConductorCsa;
            double f0 = _CableUsed.MaxOperationalTemperature;
            double finalTemperature = _CableUsed.MaxShortCircuitTemperature;

            if (_CableUsed.InsulationMaterial != InsulationMaterialEnum.MI)
                return OldK2S2PEConductor(designBasis);

            double z;
            if (_CableUsed.ExternalPEConductorCsa > 0.0f)
            {
                var z1 = CableCalc.GetKfactor(30.0, finalTemperature, _CableUsed.ExternalPEConductorMaterial);
                z = z1*z1*_CableUsed.ExternalPEConductorCsa*_CableUsed.ExternalPEConductorCsa;
            }
            else
            {
                z = 0.0;
            }

            if (_CableUsed.CableArmourArea > 0.0)
            {
                return K2S2Armour(designBasis) + z;
            }

            // Single-core cables start from 30 °C. Screened multi-core cables take their start and
            // final temperatures from the insulation switch. All others keep the operational and
            // short-circuit limits.
            if (_CableUsed.NoOfLiveCoresInCable == 1)
            {
                f0 = 30.0;
            }
            else if (_CableUsed.ScreenAvailable && _CableUsed.ScreenDiameter > 0.0f)
            {
                finalTemperature = 200.0;
                switch (_CableUsed.InsulationMaterial)
                {
                    case InsulationMaterialEnum.PVC:
                        if (_CableUsed.MaxOperationalTemperature < 90.0)
                            f0 = 60.0;
                        else
                            f0 = 80.0;
                        break;
                    case InsulationMaterialEnum.XLPE:
                        f0 = 80.0;
                        break;
                    case InsulationMaterialEnum.EPR:
                        if (_CableUsed.MaxOperationalTemperature < 86.0)
                        {
                            f0 = 55.0;
                        }
                        else
                        {
                            f0 = 75.0;
                            finalTemperature = 220.0;
                        }
                        break;
                    case InsulationMaterialEnum.MI:
                        f0 = 105.0;
                        finalTemperature = 250.0;
                        break;
                    case InsulationMaterialEnum.MI_PVC:
                        f0 = 70.0;
                        break;
                }
            }

            // `f1` first holds k, then k²S² of the internal PE, or 0 if it has no area.
            double f1 = CableCalc.GetKfactor(f0, finalTemperature, _CableUsed.PEConductorMaterial);
            if (f > 0.0) f1 = f1*f1*f*f;
            else f1 = 0;
            // -1 signals that neither internal nor external PE gives any withstand.
            if (f1 + z > 0.0)
                return f1 + z;
            return -1.0;
        }

        /// <summary>
        /// Picks k from fixed tables. IEC uses 115 Cu / 74 Al for PVC or EPR, else 135/87. Other
        /// bases split further by operational temperature above 70 °C and by area above 300. The
        /// non-short-circuit `|` evaluates both sides, with the same result as `||`. For example,
        /// IEC, PVC, copper, 16 mm²: 115² × 16² = 3,385,600.
        /// </summary>
        public double OldK2S2LiveConductor(DesignBasisEnum designBasis, ConductorMaterialEnum conductorMaterial,
            double conductorCsa)
        {
            double k;
            var insulationMaterial = _CableUsed.InsulationMaterial;
            if (designBasis.IsIEC())
            {
                if (insulationMaterial == InsulationMaterialEnum.PVC |
                    insulationMaterial == InsulationMaterialEnum.EPR)
                    k = conductorMaterial == ConductorMaterialEnum.AL ? 74 : 115;
                else
                    k = conductorMaterial == ConductorMaterialEnum.AL ? 87 : 135;
            }
            else if (insulationMaterial == InsulationMaterialEnum.PVC |
                     insulationMaterial == InsulationMaterialEnum.EPR)
            {
                if (_CableUsed.MaxOperationalTemperature > 70.0f)
                    if (conductorCsa > 300.0)
                        k = conductorMaterial == ConductorMaterialEnum.AL ? 57 : 86;
                    else
                        k = conductorMaterial == ConductorMaterialEnum.AL ? 66 : 100;
                else if (conductorCsa > 300.0)
                    k = conductorMaterial == ConductorMaterialEnum.AL ? 68 : 103;
                else
                    k = conductorMaterial == ConductorMaterialEnum.AL ? 76 : 115;
            }
            else if (insulationMaterial == InsulationMaterialEnum.MI_PVC)
                k = conductorCsa > 300.0 ? 115 : 135;
            else
                k = conductorMaterial == ConductorMaterialEnum.AL ? 94 : 143;

            return k*k*conductorCsa*conductorCsa;
        }

        /// <summary>
        /// The external PE gets its own k by insulation and area, and is added to the armour value
        /// when armour exists. Otherwise internal PE k depends on single core, screen or neither,
        /// then on insulation, temperature and area.
        /// </summary>
        public double OldK2S2PEConductor(DesignBasisEnum designBasis)
        {
            var insulationMaterial = _CableUsed.InsulationMaterial;
            var conductorMaterial = _CableUsed.PEConductorMaterial;
            var conductorCsa = _CableUsed.PEConductorCsa;

            double num, z;
            if (_CableUsed.ExternalPEConductorCsa > 0.0f)
            {
                var externalMaterial = _CableUsed.ExternalPEConductorMaterial;
                if (insulationMaterial == InsulationMaterialEnum.PVC)
                {
                    if (_CableUsed.ExternalPEConductorCsa <= 300.0f)
                        num = externalMaterial == ConductorMaterialEnum.AL ? 95 : 143;
                    else
                        num = externalMaterial == ConductorMaterialEnum.AL ? 88 : 133;
                }
                else if (insulationMaterial == InsulationMaterialEnum.EPR)
                {
                    num = externalMaterial == ConductorMaterialEnum.AL ? 105 : 159;
                }
                else
                {
                    num = externalMaterial == ConductorMaterialEnum.AL ? 116 : 176;
                }

                z = num*num*_CableUsed.ExternalPEConductorCsa*_CableUsed.ExternalPEConductorCsa;
            }
            else
            {
                z = 0.0;
            }

            if (_CableUsed.CableArmourArea > 0.0)
                return K2S2Armour(designBasis) + z;

            if (_CableUsed.NoOfLiveCoresInCable == 1)
            {
                if (insulationMaterial == InsulationMaterialEnum.PVC)
                    if (conductorCsa <= 300.0)
                        num = conductorMaterial == ConductorMaterialEnum.AL ? 95 : 143;
                    else
                        num = conductorMaterial == ConductorMaterialEnum.AL ? 88 : 133;
                else if (insulationMaterial == InsulationMaterialEnum.EPR)
                    num = conductorMaterial == ConductorMaterialEnum.AL ? 105 : 159;
                else
                    num = conductorMaterial == ConductorMaterialEnum.AL ? 116 : 176;
            }
            else if (_CableUsed.ScreenAvailable && _CableUsed.ScreenDiameter > 0.0f)
            {
                if (insulationMaterial == InsulationMaterialEnum.PVC)
                    if (_CableUsed.MaxOperationalTemperature < 90.0)
                        num = conductorMaterial == ConductorMaterialEnum.AL ? 93 : 141;
                    else
                        num = conductorMaterial == ConductorMaterialEnum.AL ? 85 : 128;
                else if (conductorMaterial == ConductorMaterialEnum.AL)
                    num = 85;
                else
                    num = 128;
            }
            else if (insulationMaterial == InsulationMaterialEnum.PVC)
                if (conductorCsa <= 300.0)
                    num = conductorMaterial == ConductorMaterialEnum.AL ? 76 : 115;
                else
                    num = conductorMaterial == ConductorMaterialEnum.AL ? 68 : 103;
            else if (conductorMaterial == ConductorMaterialEnum.AL)
                num = 94;
            else
                num = 143;

            // A zero internal area contributes nothing; -1 is returned when the total is not
            // positive.
            if (conductorCsa > 0.0)
                num = num*num*conductorCsa*conductorCsa;
            else
                num = 0.0;
            if (num + z > 0.0)
                return num + z;
            return -1.0;
        }

        /// <summary>
        /// No armour gives 0. PVC below 90 °C uses k = 51, anything else 46; armour area 50 with k
        /// = 51 gives 2601 × 2500 = 6,502,500.
        /// </summary>
        public override double K2S2Armour(DesignBasisEnum designBasis)
        {
            if (_CableUsed.CableArmourArea <= 0.0)
                return 0.0;
            double k;
            if (_CableUsed.InsulationMaterial == InsulationMaterialEnum.PVC)
                k = _CableUsed.MaxOperationalTemperature < 90.0f ? 51 : 46;
            else
                k = 46;

            return k*k*_CableUsed.CableArmourArea*_CableUsed.CableArmourArea;
        }

        /// <summary>
        /// Depends on values stored by the last `Impedances` call. With d = 0.7·Ra + Rc, the result
        /// is √((Rc² + 0.04)/(d² + 0.04)); Ra = Rc = 1 gives d = 1.7 and √(1.04/2.93) ≈ 0.596.
        /// </summary>
        public override double CurrentSharingArmour
        {
            get
            {
                if (ResistanceArmour <= 0.0)
                    return 0.0;

                var d = 0.7*ResistanceArmour + ResistanceAdditionalCpc;
                return Math.Sqrt((ResistanceAdditionalCpc*ResistanceAdditionalCpc + 0.04)/(d*d + 0.04));
            }
        }

        /// <summary>
        /// Uses the armour weighted by 1.1 against the cpc; Ra = Rc = 1 gives 1.1/2.1 ≈ 0.524.
        /// Returns 0 when the last `Impedances` call did not set a cpc resistance.
        /// </summary>
        public override double CurrentSharingAdditionalCpc
        {
            get
            {
                if (ResistanceAdditionalCpc <= 0.0)
                    return 0.0;

                return 1.1*ResistanceArmour/(1.1*ResistanceArmour + ResistanceAdditionalCpc);
            }
        }

        /// <summary>
        /// `IzObjectStatic.FindIz` must run first to fill its static state; the lookup then reads
        /// the current-carrying capacity for this cable's line conductor area.
        /// </summary>
        public override double FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying,
            LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying)
        {
            IzObjectStatic.FindIz(circuitLaying, cableLaying, loadLaying, protectiveDeviceLaying);
            return IzObjectStatic.GetIzForCrossSectionalArea(_CableUsed.LineConductorCsa);
        }
    }
}
