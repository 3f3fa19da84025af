/*
 * Adapts a busbar trunking catalogue entry to the cable-or-busbar interface used by circuit
 * calculations. Catalogue data is read through _BtsUsed: descriptive properties pass it straight
 * through, SetCorrectionfactors copies the laying and temperature factors into a local array and
 * derives reactances, FindIz combines those factors with the rated current, and Impedances builds
 * a length-scaled table of complex impedances at temperature-corrected resistances.
 * SetCorrectionfactors must run after BtsUsed is set and before FindIz, because the factor array
 * starts as all zeros and FindIz multiplies by its entries.
 */
namespace MelmeVik {
    using FebUtil;
    using FebUtil.Entities;
    using FebUtil.Operations;
    using SelteVel;
    using System;
    using System.Numerics;


    public class BtsApplied : CableBtsApplied, ICloneable {
        /// <summary>
        /// Fixed layout filled by SetCorrectionfactors: entries 0 to 2 are the landscape, portrait
        /// and vertical laying factors, and entries 3 to 14 the ambient temperature factors for 10
        /// to 65 degrees in steps of 5, which FindIz relies on when it turns a temperature into an
        /// index.
        /// </summary>
        private double[] _CorrectionFactors = new double[15];
        /// <summary>
        /// Only SetCorrectionfactors checks this for null; every other member that reads catalogue
        /// data dereferences it directly, so it must be set before they are used.
        /// </summary>
        private IBusbarTrunking _BtsUsed;
        /// <summary>
        /// Filled by SetCorrectionfactors; Impedances computes its own reactances from the
        /// frequency and does not read these four fields.
        /// </summary>
        private double _Xpos;
        private double _X0N;
        private double _X0PE;
        private double _XphPE;

        /// <summary>
        /// MemberwiseClone shares the BtsUsed reference with the clone; the correction factor
        /// array is copied, so each keeps its own factors.
        /// </summary>
        public override object Clone() {
            BtsApplied clone = (BtsApplied)base.MemberwiseClone();
            clone._CorrectionFactors = (double[])this._CorrectionFactors.Clone();
            return clone;
        }

        public IBusbarTrunking BtsUsed { get => this._BtsUsed;
            set => this._BtsUsed = value;
        }

        public override string Manufacturer { get => this._BtsUsed.Manufacturer; }

        public override string TypeDesignation { get => this._BtsUsed.BusbarTrunkingId; }

        public override int NoOfLiveConductors { get => this._BtsUsed.NoOfLiveConductors; }

        public override float LiveConductorCsa { get => this._BtsUsed.LineConductorCsa; }

        /// <summary>
        /// The design basis does not affect the result; the catalogue PE area is returned for every
        /// basis.
        /// </summary>
        public override float PEConductorCsa(DesignBasisEnum designBasis) {
            return this._BtsUsed.PEConductorCsa;
        }

        /// <summary>
        /// True when the first character of IPClass is '5' or '6', or else when a third character
        /// exists and is '5' or '6'. "IP55" gives true through its third character, "IP44" gives
        /// false, and a null, empty or blank class gives false.
        /// </summary>
        public override bool SingleCoreUnit {
            get {
                if (!string.IsNullOrWhiteSpace(this._BtsUsed.IPClass)) {
                    if ((this._BtsUsed.IPClass[0] == '5') || (this._BtsUsed.IPClass[0] == '6')) {
                        return true;
                    }
                    if (this._BtsUsed.IPClass.Length > 2) {
                        return (this._BtsUsed.IPClass[2] == '5') || (this._BtsUsed.IPClass[2] == '6');
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Constant 70 for every busbar; it sets the P1 factor, the P2 midpoint and the 80-degree
        /// factor of the FEB91 branch in Impedances.
        /// </summary>
        public override double MaxOperationalTemperature {
            get {
                return 70d;
            }
        }

        public double Xpos { get => this._Xpos;
            set => this._Xpos = value;
        }

        public double X0N { get => this._X0N;
            set => this._X0N = value;
        }

        public double X0PE { get => this._X0PE;
            set => this._X0PE = value;
        }

        public double XphPE { get => this._XphPE;
            set => this._XphPE = value;
        }

        public double [] CorrectionFactors { get => this._CorrectionFactors;
        }

        /// <summary>
        /// Each reactance is 2πf·L/1000 from the matching catalogue inductance; with f = 50 and
        /// Lpos = 0.1 that is 31.4159/1000, about 0.0314. With no busbar set it returns at once and
        /// leaves earlier values unchanged.
        /// </summary>
        public void SetCorrectionfactors(double frequency) {
            if (this._BtsUsed == null)
                return;
            this._Xpos = (((2.0 * 3.1415926535897931) * frequency) * this._BtsUsed.Lpos) / 1000.0;
            this._X0N = (((2.0 * 3.1415926535897931) * frequency) * this._BtsUsed.L0N) / 1000.0;
            this._X0PE = (((2.0 * 3.1415926535897931) * frequency) * this._BtsUsed.L0PEN) / 1000.0;
            this._XphPE = (((2.0 * 3.1415926535897931) * frequency) * this._BtsUsed.LLivePEConductors) / 1000.0;
            this._CorrectionFactors[0] = BtsUsed.CorrectionFactorLandscape;
            this._CorrectionFactors[1] = BtsUsed.CorrectionFactorPortrait;
            this._CorrectionFactors[2] = BtsUsed.CorrectionFactorVertical;

            // Index 3 holds 10 degrees and each following index adds 5, the mapping FindIz
            // reverses with round(T/5) + 1.
            this._CorrectionFactors[3] = BtsUsed.CorrectionFactorTemperature10;
            this._CorrectionFactors[4] = BtsUsed.CorrectionFactorTemperature15;
            this._CorrectionFactors[5] = BtsUsed.CorrectionFactorTemperature20;
            this._CorrectionFactors[6] = BtsUsed.CorrectionFactorTemperature25;
            this._CorrectionFactors[7] = BtsUsed.CorrectionFactorTemperature30;
            this._CorrectionFactors[8] = BtsUsed.CorrectionFactorTemperature35;
            this._CorrectionFactors[9] = BtsUsed.CorrectionFactorTemperature40;
            this._CorrectionFactors[10] = BtsUsed.CorrectionFactorTemperature45;
            this._CorrectionFactors[11] = BtsUsed.CorrectionFactorTemperature50;
            this._CorrectionFactors[12] = BtsUsed.CorrectionFactorTemperature55;
            this._CorrectionFactors[13] = BtsUsed.CorrectionFactorTemperature60;
            this._CorrectionFactors[14] = BtsUsed.CorrectionFactorTemperature65;
        }

        /// <summary>
        /// Linear scaling relative to 20 degrees, 1 + (T - 20)·α, with α for aluminium when the
        /// conductor is AL and for copper for any other material; at T = 20 the result is exactly
        /// 1, so P0 always returns 1.0.
        /// </summary>
        private double GetTemperatureCorrection(double conductorTemperatur) {
            return 1.0 + ((conductorTemperatur - 20.0) * CableCalc.GetTemperatureCoefficient(this._BtsUsed.ConductorMaterial == ConductorMaterialEnum.AL ? ConductorMaterialEnum.AL : ConductorMaterialEnum.CU));
        }

        public double GetTemperatureCorrectionP0() {
            return this.GetTemperatureCorrection(20.0);
        }

        public double GetTemperatureCorrectionP1() {
            return this.GetTemperatureCorrection(this.MaxOperationalTemperature);
        }

        /// <summary>
        /// Midpoint of 160 and MaxOperationalTemperature, (160 + 70) / 2 = 115 degrees.
        /// </summary>
        public double GetTemperatureCorrectionP2() {
            return this.GetTemperatureCorrection(((160.0 + this.MaxOperationalTemperature) / 2.0));
        }

        public override double LineConductorResistanceAtMaxOperationalTemperature() {
            return (this.GetTemperatureCorrectionP1() * this._BtsUsed.Rpos);
        }

        /// <summary>
        /// Uses the line resistance Rpos, so the result equals
        /// LineConductorResistanceAtMaxOperationalTemperature.
        /// </summary>
        public override double NConductorResistanceAtMaxOperationalTemperature() {
            return (this.GetTemperatureCorrectionP1() * this._BtsUsed.Rpos);
        }

        /// <summary>
        /// Returns FebMath.MAXIMP slots whose meaning is fixed by index. Each resistance is a
        /// catalogue value times one of three temperature factors, each reactance is g times a
        /// catalogue inductance, and every slot is then multiplied by length and divided by the
        /// feeder count. Slots a branch does not write stay zero: three-line arrangements leave 9
        /// to 17 at zero, others leave 0 to 8 and 23 at zero.
        /// </summary>
        public override System.Numerics.Complex[] Impedances(double frequency, FebUtil.Entities.LiveConductorArrangementEnum liveConductorArrangement, FebUtil.Entities.EarthingArrangementEnum earthingArrangement, 
            bool upstreamCircuit, bool distributionCircuit, FebUtil.Entities.DesignBasisEnum designBasis, 
            CircuitLayingConfiguration layingConfiguration, int noOfParallelFeeders, double length) {
            Complex[] cmplxArray = new Complex[FebMath.MAXIMP];
            for (int i = 0; i < 24; i++) {
                cmplxArray[i] = new Complex(0.0, 0.0);
            }
            // g equals 2πf/1000, the scaling SetCorrectionfactors uses; at 50 it is π/10, about
            // 0.314.
            double g = (3.1415926535897931 * frequency) / 500.0;
            double temperatur;
            double maxOperationalTemperatureCorrection;
            double t2Correction;
            double temperatureCorrection;
            // FEB91 takes the first factor at the laying configuration's ambient temperature and
            // the others at 70 + 10 = 80 degrees; other bases use 20, 70 and, for circuits that
            // are not upstream, 115 degrees.
            if (designBasis == DesignBasisEnum.FEB91)
            {
                temperatur = GetTemperatureCorrection(layingConfiguration.AmbientTemperature);
                maxOperationalTemperatureCorrection = GetTemperatureCorrection(this.MaxOperationalTemperature + 10.0);
                t2Correction = maxOperationalTemperatureCorrection;
            } else {
                temperatur = GetTemperatureCorrectionP0();
                maxOperationalTemperatureCorrection = GetTemperatureCorrectionP1();
                if (upstreamCircuit) {
                    t2Correction = maxOperationalTemperatureCorrection;
                } else {
                    t2Correction = GetTemperatureCorrectionP2();
                }
            }

            // Used by slots 5, 8, 11, 14, 17, 19 and 21: the maximum-temperature factor for
            // upstream or distribution circuits, otherwise t2Correction. Under FEB91 both choices
            // are the same 80-degree factor.
            temperatureCorrection = (upstreamCircuit || distributionCircuit) ? maxOperationalTemperatureCorrection : t2Correction;

            if (LiveConductorArrangement.Is3Line(liveConductorArrangement)) {
                cmplxArray[0] = new Complex(((double)temperatur) * this._BtsUsed.Rpos, g * this._BtsUsed.Lpos);
                cmplxArray[1] = new Complex(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.Rpos, g * this._BtsUsed.Lpos);
                cmplxArray[2] = new Complex(((double)t2Correction) * this._BtsUsed.Rpos, g * this._BtsUsed.Lpos);
                cmplxArray[0x17] = new Complex(((double)t2Correction) * this._BtsUsed.Rpos, g * this._BtsUsed.Lpos);
                // R0N and L0N are used only when R0N is positive and the earthing is TN-S or an
                // impedance network; otherwise slots 3 to 5 take the R0PEN and L0PEN values that
                // slots 6 to 8 always use. Slot 23 repeats slot 2.
                if ((this._BtsUsed.R0N > 0.0) && (EarthingArrangement.IsTN_S(earthingArrangement) || EarthingArrangement.IsImpNet(earthingArrangement))) {
                    cmplxArray[3] = new Complex((double)(((double)temperatur) * this._BtsUsed.R0N), g * this._BtsUsed.L0N);
                    cmplxArray[4] = new Complex((double)(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.R0N), g * this._BtsUsed.L0N);
                    cmplxArray[5] = new Complex((double)(((double)temperatureCorrection) * this._BtsUsed.R0N), g * this._BtsUsed.L0N);
                } else {
                    cmplxArray[3] = new Complex((double)(((double)temperatur) * this._BtsUsed.R0PEN), g * this._BtsUsed.L0PEN);
                    cmplxArray[4] = new Complex((double)(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.R0PEN), g * this._BtsUsed.L0PEN);
                    cmplxArray[5] = new Complex((double)(((double)temperatureCorrection) * this._BtsUsed.R0PEN), g * this._BtsUsed.L0PEN);
                }
                cmplxArray[6] = new Complex((double)(((double)temperatur) * this._BtsUsed.R0PEN), g * this._BtsUsed.L0PEN);
                cmplxArray[7] = new Complex((double)(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.R0PEN), g * this._BtsUsed.L0PEN);
                cmplxArray[8] = new Complex((double)(((double)temperatureCorrection) * this._BtsUsed.R0PEN), g * this._BtsUsed.L0PEN);
            } else {
                // Resistance is doubled but reactance stays a single g·Lpos; with factor 1 and
                // Rpos = 0.05 slot 9 has resistance 0.1 before length scaling.
                cmplxArray[9] = new Complex((double)((2.0 * ((double)temperatur)) * this._BtsUsed.Rpos), g * this._BtsUsed.Lpos);
                cmplxArray[10] = new Complex((double)((2.0 * ((double)maxOperationalTemperatureCorrection)) * this._BtsUsed.Rpos), g * this._BtsUsed.Lpos);
                cmplxArray[11] = new Complex((double)((2.0 * ((double)temperatureCorrection)) * this._BtsUsed.Rpos), g * this._BtsUsed.Lpos);
                // Without a usable R0N, busbars with fewer than three live conductors copy slots 9
                // to 11 and others use the live-to-PE values; with one, resistance is the factor
                // times (R0N + 2·Rpos)/3 with reactance g·Lpos.
                if ((this._BtsUsed.R0N <= 0.0) || (!EarthingArrangement.IsTN_S(earthingArrangement) && !EarthingArrangement.IsImpNet(earthingArrangement))) {
                    if (this._BtsUsed.NoOfLiveConductors < 3) {
                        cmplxArray[12] = cmplxArray[9];
                        cmplxArray[13] = cmplxArray[10];
                        cmplxArray[14] = cmplxArray[11];
                    } else {
                        cmplxArray[12] = new Complex((double)(((double)temperatur) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
                        cmplxArray[13] = new Complex((double)(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
                        cmplxArray[14] = new Complex((double)(((double)temperatureCorrection) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
                    }
                } else {
                    cmplxArray[12] = new Complex((double)((((double)temperatur) * (this._BtsUsed.R0N + (2.0 * this._BtsUsed.Rpos))) / 3.0), g * this._BtsUsed.Lpos);
                    cmplxArray[13] = new Complex((double)((((double)maxOperationalTemperatureCorrection) * (this._BtsUsed.R0N + (2.0 * this._BtsUsed.Rpos))) / 3.0), g * this._BtsUsed.Lpos);
                    cmplxArray[14] = new Complex((double)((((double)temperatureCorrection) * (this._BtsUsed.R0N + (2.0 * this._BtsUsed.Rpos))) / 3.0), g * this._BtsUsed.Lpos);
                }
                cmplxArray[15] = new Complex((double)(((double)temperatur) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
                cmplxArray[16] = new Complex((double)(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
                cmplxArray[17] = new Complex((double)(((double)temperatureCorrection) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
            }
            // Slots 18 to 22 are filled for every arrangement; slots 20 and 21 use live-to-PE
            // resistance minus Rpos with half the live-to-PE reactance, and slot 22 is divided by
            // 1000 before the common scaling.
            cmplxArray[18] = new Complex((double)(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
            cmplxArray[19] = new Complex((double)(((double)temperatureCorrection) * this._BtsUsed.RLivePEConductors), g * this._BtsUsed.LLivePEConductors);
            cmplxArray[20] = new Complex((double)(maxOperationalTemperatureCorrection * ((double)(this._BtsUsed.RLivePEConductors - this._BtsUsed.Rpos))), (g * this._BtsUsed.LLivePEConductors) / 2.0);
            cmplxArray[21] = new Complex((double)(((double)temperatureCorrection) * (((double)this._BtsUsed.RLivePEConductors) - this._BtsUsed.Rpos)), (g * this._BtsUsed.LLivePEConductors) / 2.0);
            cmplxArray[22] = new Complex((double)(((double)maxOperationalTemperatureCorrection) * this._BtsUsed.Rpos), g * this._BtsUsed.Lpos) / ((Complex)1000.0);
            // With length 50 and two feeders every slot is multiplied by 25; CircuitCable keeps
            // its feeder count at 1 or more.
            for (int j = 0; j < FebMath.MAXIMP; j++) {
                cmplxArray[j] = (((Complex)length) * cmplxArray[j]) / noOfParallelFeeders;
            }
            return cmplxArray;
        }

        /// <summary>
        /// Busbars report no current sharing and K2S2Armour returns 0.
        /// </summary>
        public override double CurrentSharingArmour { get => 0.0; }

        public override double CurrentSharingAdditionalCpc { get => 0.0; }

        public override double K2S2LiveConductor(FebUtil.Entities.DesignBasisEnum designBasis) {
            return this.K2S2LiveConductor(designBasis, this._BtsUsed.ConductorMaterial, this._BtsUsed.LineConductorCsa);
        }

        /// <summary>
        /// Only catalogue data enters: MaxLetThroughEnergy squared times 1,000,000, with the basis,
        /// material and area arguments unused; a value of 2 gives 4,000,000.
        /// </summary>
        public override double K2S2LiveConductor(FebUtil.Entities.DesignBasisEnum designBasis, FebUtil.Entities.ConductorMaterialEnum conductorMaterial, double conductorCsa) {
            return this._BtsUsed.MaxLetThroughEnergy * this._BtsUsed.MaxLetThroughEnergy * 1000000.0;
        }

        /// <summary>
        /// Scales the live value by the square of PE area over line area; half the line area gives
        /// a quarter of the live value.
        /// </summary>
        public override double K2S2PEConductor(FebUtil.Entities.DesignBasisEnum designBasis) {
            return (((this.K2S2LiveConductor(designBasis, this._BtsUsed.ConductorMaterial, this._BtsUsed.LineConductorCsa) * this._BtsUsed.PEConductorCsa) * this._BtsUsed.PEConductorCsa) / ((double)(this._BtsUsed.LineConductorCsa * this._BtsUsed.LineConductorCsa)));
        }

        public override double K2S2Armour(FebUtil.Entities.DesignBasisEnum designBasis) {
            return 0.0;
        }

        /// <summary>
        /// When the first wiring code is not a busbar method, the passed configuration is rewritten
        /// in place, to BS_BTS for UK bases or S otherwise, with busbar laying as code 3 and the
        /// other codes NotRelevant, so the caller sees the change.
        /// </summary>
        public override double FindIz(CircuitLayingConfiguration circuitLaying, CableLayingConfiguration cableLaying, LoadLayingConfiguration loadLaying, ProtectiveDeviceLayingConfiguration protectiveDeviceLaying)
        {
            if (!WiringCodes.IsRefInstMethodBTS(circuitLaying.WiringCode1))
            {
                if (DesignBasis.IsUK(circuitLaying.DesignBasis))
                {
                    circuitLaying.WiringCode1 = RefInstMethodsEnum.BS_BTS;
                }
                else
                {
                    circuitLaying.WiringCode1 = RefInstMethodsEnum.S;
                }
                circuitLaying.WiringCode2 = ParallelCircuitsEnum.NotRelevant;
                circuitLaying.WiringCode3 = WiringCode3Enum.BusbarLaying;
                circuitLaying.WiringCode4 = WiringCode4Enum.NotRelevant;
                circuitLaying.WiringCode5 = WiringCode5Enum.NotRelevant;
                circuitLaying.WiringCode6 = WiringCode6Enum.NotRelevant;
                circuitLaying.WiringCode7 = WiringCode7Enum.NotRelevant;
                circuitLaying.WiringCode8 = WiringCode8Enum.NotRelevant;
                circuitLaying.WiringCode9 = WiringCode9Enum.NotRelevant;
            }
            // Index is round(T/5) + 1 clamped to 3..14: 30 degrees gives 7, the 30-degree factor;
            // 0 gives 3 and 80 gives 14. Math.Round rounds halves to even, so 12.5 degrees gives
            // 3.
            int index = Math.Min(Math.Max((int)Math.Round((double)(circuitLaying.AmbientTemperature / 5.0)) + 1, 3), 14);
            // WiringCode3Index picks the laying factor; both factors read zero until
            // SetCorrectionfactors has run.
            return (((this._BtsUsed.CurrentCarryingCapacity * this._CorrectionFactors[circuitLaying.WiringCode3Index(null, null, null)]) * this._CorrectionFactors[index]) * circuitLaying.UserCorrectionFactor);
        }
    }
}
