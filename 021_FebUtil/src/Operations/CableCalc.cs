/*
 * Supplies conductor material constants and per-cross-section resistance and reactance tables for
 * the CU, AL and ST materials. Each subclass holds only data. The public static methods reach a
 * subclass instance through GetMaterialData, which creates one per material on first use and
 * caches it, then run the shared lookup or formula on that instance. Values between table rows are
 * linearly interpolated, and areas outside a table fall back to a formula or to an edge row, as
 * each lookup describes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities;

namespace FebUtil.Operations
{
    public abstract class CableCalc
    {
        /// <summary>
        /// Filled lazily by GetMaterialData with one instance per material key. ST data is stored
        /// under whichever key reached the default branch.
        /// </summary>
        private static Dictionary<ConductorMaterialEnum, CableCalc> _MaterialDatas;

        /// <summary>
        /// One table row. Rows must be in ascending CrossSectionArea order for the interpolating
        /// lookups to work.
        /// </summary>
        protected class DefaultImpedance
        {
            public float CrossSectionArea { get; set; }
            public float Resistance { get; set; }
            public float Reactance { get; set; }
        }

        protected abstract float SpecificResistance { get; }
        protected abstract float TemperatureCoefficient { get; }
        protected abstract float VolumetricHeatCapacity { get; }
        protected abstract float InverseTemperatureCoefficient { get; }
        /// <summary>
        /// The shown implementations build a new list on each read, so the table cannot be changed
        /// through a returned list.
        /// </summary>
        protected abstract List<DefaultImpedance> DefaultImpedances { get; }

        /// <summary>
        /// With an empty table the result is 1000 × SpecificResistance / area, so ST at 10 gives
        /// 10.7. Below the first row, that row's resistance is scaled by the area ratio: CU at 0.4
        /// gives 36.5 × 0.5 / 0.4 = 45.625.
        /// </summary>
        private float GetResistance(float area)
        {
            if (DefaultImpedances == null || DefaultImpedances.Count == 0)
                return 1000 * SpecificResistance / area;

            if (area < DefaultImpedances[0].CrossSectionArea)
                return DefaultImpedances[0].Resistance * DefaultImpedances[0].CrossSectionArea / area;

            // At index 0 the interpolation branch cannot run, because smaller areas returned above
            // and an equal area returns first, so i - 1 is always valid here.
            for (int i = 0; i < DefaultImpedances.Count; i++)
            {
                if (area == DefaultImpedances[i].CrossSectionArea)
                {
                    return DefaultImpedances[i].Resistance;
                }
                if (!(area > DefaultImpedances[i].CrossSectionArea))
                {
                    var res1 = DefaultImpedances[i - 1].Resistance;
                    var res2 = DefaultImpedances[i].Resistance;
                    var a1 = DefaultImpedances[i - 1].CrossSectionArea;
                    var a2 = DefaultImpedances[i].CrossSectionArea;
                    // Linear interpolation: CU at 20 lies between 16 (1.15) and 25 (0.727), giving
                    // 1.15 + 4 × (−0.423) / 9 ≈ 0.962.
                    return res1 + (area - a1) * (res2 - res1) / (a2 - a1);
                }
            }
            // Areas above the last row use the formula: CU at 800 gives 17.24 / 800 ≈ 0.0216.
            return 1000 * SpecificResistance / area;
        }

        /// <summary>
        /// Unlike GetResistance, an empty table gives a fixed 0.30, and an area below the first row
        /// takes that row's reactance unscaled.
        /// </summary>
        private float GetReactance(float area)
        {
            if (DefaultImpedances == null || DefaultImpedances.Count == 0)
                return 0.30f;

            if (area < DefaultImpedances[0].CrossSectionArea)
                return DefaultImpedances[0].Reactance;

            int i = 0;
            double reac1 = 0, reac2 = 0, a1 = 0, a2 = 0;
            for (i = 0; i < DefaultImpedances.Count; i++)
            {
                if (area == DefaultImpedances[i].CrossSectionArea)
                {
                    return DefaultImpedances[i].Reactance;
                }
                if (area < DefaultImpedances[i].CrossSectionArea)
                {
                    break;
                }
            }
            // An area larger than every entry keeps the reactance of the largest entry.
            if (i == DefaultImpedances.Count)
                return DefaultImpedances[i - 1].Reactance;
            reac1 = DefaultImpedances[i - 1].Reactance;
            reac2 = DefaultImpedances[i].Reactance;
            a1 = DefaultImpedances[i - 1].CrossSectionArea;
            a2 = DefaultImpedances[i].CrossSectionArea;
            // CU at 20 gives 0.085 + 4 × (0.079 − 0.085) / 9 ≈ 0.0823.
            return (float)(reac1 + (area - a1) * (reac2 - reac1) / (a2 - a1));
        }

        public static float GetResistance(float area, ConductorMaterialEnum material) => GetMaterialData(material).GetResistance(area);

        public static float GetReactance(float area, ConductorMaterialEnum material) => GetMaterialData(material).GetReactance(area);

        public static float GetTemperatureCoefficient(ConductorMaterialEnum material) => GetMaterialData(material).TemperatureCoefficient;

        /// <summary>
        /// Linear correction relative to a temperature of 20: CU at 70 gives 1 + 50 × 0.00393 =
        /// 1.1965.
        /// </summary>
        public static double GetTemperatureCorrection(double temperature, ConductorMaterialEnum material) =>
            1 + (temperature - 20) * GetMaterialData(material).TemperatureCoefficient;

        public static float GetSpecificResistance(ConductorMaterialEnum material) => GetMaterialData(material).SpecificResistance;

        /// <summary>
        /// k is the square root of 1000 × VolumetricHeatCapacity × (B + 20) × ln((B + final) / (B +
        /// initial)) / SpecificResistance, where B is InverseTemperatureCoefficient held in
        /// specificHeatCapacity. Worked CU example from 70 to 160: B = 234.5 and ln(394.5 / 304.5)
        /// ≈ 0.259, giving k ≈ 114.8.
        /// </summary>
        public static float GetKfactor(double initialTemperature, double finalTemperature, ConductorMaterialEnum material)
        {
            double specificHeatCapacity = GetMaterialData(material).InverseTemperatureCoefficient;
            var kSquared = 1000d
                * GetMaterialData(material).VolumetricHeatCapacity
                * (specificHeatCapacity + 20)
                * Math.Log((specificHeatCapacity + finalTemperature) / (specificHeatCapacity + initialTemperature))
                / GetSpecificResistance(material);

            return (float)Math.Sqrt(kSquared);
        }

        /// <summary>
        /// These three return parallel arrays in table order. They are empty for any material
        /// served by MatDataST.
        /// </summary>
        public static float[] CrossSectionalAreas(ConductorMaterialEnum material) =>
            GetMaterialData(material).DefaultImpedances.Select(a => a.CrossSectionArea).ToArray();
        
        public static float[] Resistances(ConductorMaterialEnum material) =>
            GetMaterialData(material).DefaultImpedances.Select(a => a.Resistance).ToArray();
        
        public static float[] Reactances(ConductorMaterialEnum material) =>
            GetMaterialData(material).DefaultImpedances.Select(a => a.Reactance).ToArray();

        private static CableCalc GetMaterialData(ConductorMaterialEnum material)
        {
            if (_MaterialDatas == null)
                _MaterialDatas = new Dictionary<ConductorMaterialEnum, CableCalc>();

            // Any material other than CU and AL gets MatDataST, which has no table, so its lookups
            // use the resistance formula and the fixed reactance.
            if (!_MaterialDatas.ContainsKey(material))
            {
                switch (material)
                {
                    case ConductorMaterialEnum.CU:
                        _MaterialDatas.Add(material, new MatDataCU());
                        break;
                    case ConductorMaterialEnum.AL:
                        _MaterialDatas.Add(material, new MatDataAL());
                        break;
                    default:
                        _MaterialDatas.Add(material, new MatDataST());
                        break;
                }
            }
            return _MaterialDatas[material];
        }
    }

    public class MatDataCU : CableCalc
    {
        protected override float SpecificResistance => 0.01724f;
        protected override float TemperatureCoefficient => 0.00393f;
        protected override float VolumetricHeatCapacity => 0.00345f;
        protected override float InverseTemperatureCoefficient => 234.5f;
        /// <summary>
        /// Rows must stay sorted by ascending area. CU covers 0.5 to 630, so areas outside that
        /// range use the fallbacks in GetResistance and GetReactance.
        /// </summary>
        protected override List<DefaultImpedance> DefaultImpedances => new List<DefaultImpedance>
        {
            new DefaultImpedance { CrossSectionArea=0.5f,   Resistance=36.5f,   Reactance=0.11f },
            new DefaultImpedance { CrossSectionArea=0.6f,   Resistance=30.4f,   Reactance=0.11f },
            new DefaultImpedance { CrossSectionArea=0.75f,  Resistance=24.5f,   Reactance=0.11f },
            new DefaultImpedance { CrossSectionArea=0.8f,   Resistance=22.6f,   Reactance=0.11f },
            new DefaultImpedance { CrossSectionArea=1,      Resistance=18.1f,   Reactance=0.11f },
            new DefaultImpedance { CrossSectionArea=1.5f,   Resistance=12.1f,   Reactance=0.106f },
            new DefaultImpedance { CrossSectionArea=2.5f,   Resistance=7.41f,   Reactance=0.103f },
            new DefaultImpedance { CrossSectionArea=4,      Resistance=4.61f,   Reactance=0.1f },
            new DefaultImpedance { CrossSectionArea=6,      Resistance=3.08f,   Reactance=0.094f },
            new DefaultImpedance { CrossSectionArea=10,     Resistance=1.83f,   Reactance=0.091f },
            new DefaultImpedance { CrossSectionArea=16,     Resistance=1.15f,   Reactance=0.085f },
            new DefaultImpedance { CrossSectionArea=25,     Resistance=0.727f,  Reactance=0.079f },
            new DefaultImpedance { CrossSectionArea=35,     Resistance=0.524f,  Reactance=0.075f },
            new DefaultImpedance { CrossSectionArea=50,     Resistance=0.387f,  Reactance=0.075f },
            new DefaultImpedance { CrossSectionArea=70,     Resistance=0.268f,  Reactance=0.075f },
            new DefaultImpedance { CrossSectionArea=95,     Resistance=0.193f,  Reactance=0.075f },
            new DefaultImpedance { CrossSectionArea=120,    Resistance=0.153f,  Reactance=0.072f },
            new DefaultImpedance { CrossSectionArea=150,    Resistance=0.124f,  Reactance=0.069f },
            new DefaultImpedance { CrossSectionArea=185,    Resistance=0.101f,  Reactance=0.069f },
            new DefaultImpedance { CrossSectionArea=240,    Resistance=0.0775f, Reactance=0.069f },
            new DefaultImpedance { CrossSectionArea=300,    Resistance=0.062f,  Reactance=0.069f },
            new DefaultImpedance { CrossSectionArea=400,    Resistance=0.0465f, Reactance=0.064f },
            new DefaultImpedance { CrossSectionArea=500,    Resistance=0.0366f, Reactance=0.058f },
            new DefaultImpedance { CrossSectionArea=630,    Resistance=0.0283f, Reactance=0.053f }
        };
    }

    public class MatDataAL : CableCalc
    {
        protected override float SpecificResistance => 0.02826f;
        protected override float TemperatureCoefficient => 0.00403f;
        protected override float VolumetricHeatCapacity => 0.0025f;
        protected override float InverseTemperatureCoefficient => 228;

        /// <summary>
        /// AL starts at 16 and has no 500 row, so AL at 500 interpolates between 400 and 630:
        /// resistance 0.0778 + 100 × (0.0469 − 0.0778) / 230 ≈ 0.0644.
        /// </summary>
        protected override List<DefaultImpedance> DefaultImpedances => new List<DefaultImpedance>
        {
            new DefaultImpedance { CrossSectionArea=16,     Resistance=1.91f,   Reactance=0.085f },
            new DefaultImpedance { CrossSectionArea=25,     Resistance=1.2f,    Reactance=0.082f },
            new DefaultImpedance { CrossSectionArea=35,     Resistance=0.868f,  Reactance=0.081f },
            new DefaultImpedance { CrossSectionArea=50,     Resistance=0.641f,  Reactance=0.079f },
            new DefaultImpedance { CrossSectionArea=70,     Resistance=0.443f,  Reactance=0.077f },
            new DefaultImpedance { CrossSectionArea=95,     Resistance=0.320f,  Reactance=0.075f },
            new DefaultImpedance { CrossSectionArea=120,    Resistance=0.253f,  Reactance=0.074f },
            new DefaultImpedance { CrossSectionArea=150,    Resistance=0.206f,  Reactance=0.072f },
            new DefaultImpedance { CrossSectionArea=185,    Resistance=0.164f,  Reactance=0.072f },
            new DefaultImpedance { CrossSectionArea=240,    Resistance=0.125f,  Reactance=0.072f },
            new DefaultImpedance { CrossSectionArea=300,    Resistance=0.100f,  Reactance=0.069f },
            new DefaultImpedance { CrossSectionArea=400,    Resistance=0.0778f, Reactance=0.064f },
            new DefaultImpedance { CrossSectionArea=630,    Resistance=0.0469f, Reactance=0.052f },
        };
    }

    public class MatDataST : CableCalc
    {
        protected override float SpecificResistance => 0.107f;
        protected override float TemperatureCoefficient => 0.00495f;
        protected override float VolumetricHeatCapacity => 0.0038f;
        protected override float InverseTemperatureCoefficient => 202;
        /// <summary>
        /// With this empty table, resistance is always 1000 × 0.107 / area and reactance is always
        /// 0.30.
        /// </summary>
        protected override List<DefaultImpedance> DefaultImpedances => new List<DefaultImpedance>();
    }
}
