/*
 * Derives busbar trunking impedances from an IBusbarTrunking. Instance properties turn its stored
 * resistances and inductances into reactances and loop values at the chosen frequency. Static
 * helpers invert those formulas and compute the stored resistances from conductor areas and
 * material. CalculateResistance writes the CalculateResistanceValues results back onto the
 * trunking, so instance readers see them only after it has run.
 */
using System;
using FebUtil.Entities;

namespace FebUtil.Operations
{
    public class BbtCalc
    {
        /// <summary>
        /// Instances built without a frequency copy this at construction, and the static Calculate
        /// methods read it when their frequency is null. Changing it affects later calls only.
        /// </summary>
        public static float DefaultFrequency = 50;

        private readonly IBusbarTrunking _bbt;

        public BbtCalc(IBusbarTrunking bbt)
        {
            Frequency = DefaultFrequency;
            _bbt = bbt;
        }

        public BbtCalc(IBusbarTrunking bbt, float frequency)
        {
            Frequency = frequency;
            _bbt = bbt;
        }

        public float Frequency { get; set; }

        /// <summary>
        /// Equals 2πf/1000, so 50 Hz gives about 0.3142. Every X property multiplies an inductance
        /// by it, and CalculateL and CalculateLpos divide by the same factor.
        /// </summary>
        public float ROmega => (float)Math.PI * Frequency / 500;

        public float Rpos => _bbt.Rpos;

        public float R0n => _bbt.R0N;

        public float R0pe => _bbt.R0PEN; // RST + 3 * Rpe = Rpos + 3 * Rpe

        public float Rfpe => _bbt.RLivePEConductors; // RST + Rpe = Rpos + Rpe

        public float Xpos => ROmega * _bbt.Lpos;

        public float X0n => ROmega * _bbt.L0N;

        public float X0pe => ROmega * _bbt.L0PEN;

        public float Xfpe => ROmega * _bbt.LLivePEConductors;

        public static float CalculateL(float x, float? frequency = null) => x / ROmega_freq(frequency);

        public float Rff => 2 * _bbt.Rpos;

        /// <summary>
        /// Inverse of Rff. The second overload inverts Rfn the same way, using the trunking's line
        /// and neutral areas.
        /// </summary>
        public static float CalculateRpos(float rff) => rff / 2;

        public float Xff => 2 * ROmega * _bbt.Lpos;

        public float Xfn => 2 * ROmega * _bbt.Lpos;

        public static float CalculateLpos(float xf, float? frequency = null) => xf / 2 / ROmega_freq(frequency);

        /// <summary>
        /// Adds the neutral resistance scaled by the area ratio: line area 100 and neutral 50 give
        /// Rpos × (1 + 2) = 3 × Rpos.
        /// </summary>
        public float Rfn => _bbt.Rpos * (1 + (float)_bbt.LineConductorCsa / _bbt.NConductorCsa);

        public static float CalculateRpos(float rfn, IBusbarTrunking bbt) => rfn / (1 + (float)bbt.LineConductorCsa / bbt.NConductorCsa);

        private static float ROmega_freq(float? frequency = null)
        {
            if (!frequency.HasValue)
            {
                frequency = DefaultFrequency;
            }
            return (float)Math.PI * frequency.Value / 500;
        }

        /// <summary>
        /// Stores only Rpos, R0PEN, RLivePEConductors and R0N. Rff and Rfn are left to the instance
        /// properties, which derive them from Rpos.
        /// </summary>
        public static void CalculateResistance(IBusbarTrunking bbt)
        {
            var res = CalculateResistanceValues(bbt);
            bbt.Rpos = res.Rpos;
            bbt.R0PEN = res.R0PEN;
            bbt.RLivePEConductors = res.RLivePEConductors;
            bbt.R0N = res.R0N;
        }

        public static BusbarTrunkingResistance CalculateResistanceValues(IBusbarTrunking bbt)
        {
            // Any material other than CU is treated as AL here.
            var specificResistance = CableCalc.GetSpecificResistance(bbt.ConductorMaterial == ConductorMaterialEnum.CU
                ? ConductorMaterialEnum.CU : ConductorMaterialEnum.AL);

            // Worked CU example with line area 100: a specific resistance of 0.01724 gives Rpos
            // 0.1724 and Rff 0.3448, and with neutral area 50, Rfn is 0.5172.
            var result = new BusbarTrunkingResistance
            {
                Rpos = 1000 * specificResistance / bbt.LineConductorCsa
            };
            result.Rff = 2 * result.Rpos;
            result.Rfn = result.Rpos * (1 + (float)bbt.LineConductorCsa / bbt.NConductorCsa);

            // A zero or negative PE area zeroes both PE values instead of dividing. With CU and PE
            // area 50, res is 0.3448, so R0PEN is 1.2068 and RLivePEConductors is 0.5172.
            if (bbt.PEConductorCsa > 0)
            {
                var res = 1000 * specificResistance / bbt.PEConductorCsa;
                result.R0PEN = result.Rpos + 3 * res;
                result.RLivePEConductors = result.Rpos + res;
            }
            else
            {
                result.R0PEN = 0;
                result.RLivePEConductors = 0;
            }

            // Same guard for the neutral. CU neutral 50 with Rpos 0.1724 gives 0.1724 + 3 × 0.3448
            // = 1.2068.
            if (bbt.NConductorCsa > 0)
            {
                result.R0N = result.Rpos + 1000 * 3 * specificResistance / bbt.NConductorCsa;
            }
            else
            {
                result.R0N = 0;
            }

            return result;
        }
    }

    public class BusbarTrunkingResistance
    {
        public float Rpos { get; set; }
        public float R0PEN { get; set; }
        public float RLivePEConductors { get; set; }
        public float R0N { get; set; }
        public float Rff { get; set; }
        public float Rfn { get; set; }
    }
}
