using System;
using System.Collections.Generic;
using FebUtil.Entities;
using Xunit;

namespace Tests.FebUtilTests
{
    public class TrippingCurveTests
    {
        // The time at a current as CircuitProtectiveDevice reads it: log-log between the points,
        // the foot of a step at its current.
        private static double TimeAt(List<CurvePoint> curve, double current)
        {
            int j = curve.FindLastIndex(p => p.X <= current);
            if (j == curve.Count - 1)
                return curve[j].Y;
            CurvePoint a = curve[j], b = curve[j + 1];
            return a.Y * Math.Pow(current / a.X, Math.Log(b.Y / a.Y) / Math.Log(b.X / a.X));
        }

        private static void AssertStep(List<CurvePoint> curve, float current, double from, double to)
        {
            int k = curve.FindIndex(p => Math.Abs(p.X - current) < 1e-3 * current);
            Assert.True(k >= 0, "no step at " + current);
            Assert.Equal(from, curve[k].Y, 2);
            Assert.Equal(curve[k].X, curve[k + 1].X);
            Assert.Equal(to, curve[k + 1].Y, 3);
        }

        [Fact]
        public void ThermalMagneticUnitScalesThermalCurveAndStepsAtMagneticBand()
        {
            ITrippingUnit unit = new TrippingUnit
            {
                TrippingClass = TrippingClassEnum.MCB,
                ThermalMagnetic = new ThermalMagneticTrippingUnit
                {
                    DefinedAtTemperature = 30, TemperatureCorrectionFactor = 0.5f,
                    I1 = 1.13f, I2 = 1.45f, T2 = 3600, I4 = 3, I5 = 5, T5 = 0.1f,
                    UpperCurve = new ProtectiveDeviceCurve { Curve = { new CurvePoint(1.45f, 3600), new CurvePoint(3, 100), new CurvePoint(10, 10) } },
                    LowerCurve = new ProtectiveDeviceCurve { Curve = { new CurvePoint(1.13f, 3600), new CurvePoint(2, 100), new CurvePoint(10, 1) } },
                }
            };

            // 10 A unit set to 0.8 at 40 °C: Ir = 0.8 * (1 + 0.01 * 0.5 * (30 - 40)) * 10 A = 7.6 A.
            List<CurvePoint> upper = unit.GetUpperCurve(10, true, 0.8f, ambientTemperature: 40);
            List<CurvePoint> lower = unit.GetLowerCurve(10, true, 0.8f, ambientTemperature: 40);

            Assert.Equal(11.02, upper[0].X, 2);
            Assert.Equal(3600, upper[0].Y, 1);
            Assert.Equal(8.588, lower[0].X, 2);
            // Magnetic band in In, not scaled by the thermal setting: upper trips at I5 = 50 A,
            // lower at I4 = 30 A, both within T5. Thermal times there: 100 s * (50/22.8)^(-1/0.5229)
            // = 22.27 s and 100 s * (30/15.2)^(-2/0.699) = 14.29 s.
            AssertStep(upper, 50, 22.27, 0.1);
            AssertStep(lower, 30, 14.29, 0.1);
            Assert.Equal(0.1, TimeAt(upper, 20000), 3);
            foreach (double current in new[] { 12.0, 20, 40, 60, 1000 })
                Assert.True(TimeAt(upper, current) >= TimeAt(lower, current), "upper under lower at " + current);
        }

        [Fact]
        public void ElectronicLsiUnitCombinesFunctionsWithTolerances()
        {
            ITrippingUnit unit = new TrippingUnit
            {
                TrippingClass = TrippingClassEnum.ElectronicStandard,
                Lcurve = true, Scurve = true, Icurve = true,
                LProtection = new LSIGRprotection { Ip1 = 1.2f, Tp1 = 1000, Ip2 = 12, Tp2 = 10, Ip3 = 1.05f, Tp3 = 1000, Ip4 = 10.5f, Tp4 = 10, Iadjustment = true },
                SProtection = new LSIGRprotection { Ip1 = 4, Tp1 = 0.2f, IrnAdjusted = true, Iadjustment = true, Tadjustment = true, Tolerance1 = 10, TolerancePM = true, ToleranceTime1 = 20 },
                IProtection = new LSIGRprotection { Ip1 = 10, Tp1 = 0.02f, Tolerance1 = 10 },
            };

            // 100 A, Ir = 0.5 In; S set to 5 Ir (250 A, ±10 %) and 0.1 s (+20 %); I not adjustable, so its
            // set value 3 gives way to the unit's 10 In (+10 %).
            List<CurvePoint> upper = unit.GetUpperCurve(100, true, 0.5f, 5, 3, 0, 0.1f);
            List<CurvePoint> lower = unit.GetLowerCurve(100, true, 0.5f, 5, 3, 0, 0.1f);

            Assert.Equal(60, upper[0].X, 3);
            Assert.Equal(52.5, lower[0].X, 3);
            // L: 1000 s * (60/100)^2 and 1000 s * (52.5/100)^2.
            Assert.Equal(360, TimeAt(upper, 100), 1);
            Assert.Equal(275.6, TimeAt(lower, 100), 1);
            // S picks up at 275 A / 225 A, where L has reached 47.60 s / 54.44 s.
            AssertStep(upper, 275, 47.60, 0.12);
            AssertStep(lower, 225, 54.44, 0.1);
            // The instantaneous region at the set multiple: 1100 A upper, 1000 A lower, 0.02 s.
            AssertStep(upper, 1100, 0.12, 0.02);
            AssertStep(lower, 1000, 0.1, 0.02);
            Assert.Equal(0.02, upper[upper.Count - 1].Y, 3);
            Assert.Equal(0.02, lower[lower.Count - 1].Y, 3);
            foreach (double current in new[] { 70.0, 240, 1050, 50000 })
                Assert.True(TimeAt(upper, current) >= TimeAt(lower, current), "upper under lower at " + current);
        }

        [Fact]
        public void UnitWithoutCurveDataGivesEmptyCurves()
        {
            // The callers read an empty curve as "no curve" (tripping time 0, the selectivity
            // check falls back to the other curve) and copy it without a null check.
            ITrippingUnit thermal = new TrippingUnit { TrippingClass = TrippingClassEnum.MCB };
            ITrippingUnit electronic = new TrippingUnit { TrippingClass = TrippingClassEnum.ElectronicStandard };

            Assert.Empty(thermal.GetUpperCurve(16, true));
            Assert.Empty(thermal.GetLowerCurve(16, true));
            Assert.Empty(electronic.GetUpperCurve(250, true));
        }
    }
}
