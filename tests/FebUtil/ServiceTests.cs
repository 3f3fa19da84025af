/*
 * Checks the pure calculations in FebUtil.Operations with fixed inputs. Each test calls a static
 * service and compares the result with constants to a stated number of decimal places. A changed
 * table entry or formula therefore shows up as a failed value.
 */
using System.Linq;
using FebUtil.Entities;
using FebUtil.Operations;
using Xunit;

namespace Tests.FebUtilTests
{
    public class ServiceTests
    {
        // UserPassword_Manager stores HashPassword(NewPassword, ...) and VerifyUser compares the
        // hash of the typed password with it, both with the same alphabets.
        [Fact]
        public void UserPasswordHashVerifiesSamePasswordAndRefusesWrongOne()
        {
            // Hashing is deterministic and case sensitive, and the stored value never equals the
            // plain password.
            string stored = PasswordService.HashPassword("Secret-42", InputAlphabetEnum.Ascii, OutputAlphabetEnum.Hexadecimal);

            Assert.Equal(stored, PasswordService.HashPassword("Secret-42", InputAlphabetEnum.Ascii, OutputAlphabetEnum.Hexadecimal));
            Assert.NotEqual(stored, PasswordService.HashPassword("secret-42", InputAlphabetEnum.Ascii, OutputAlphabetEnum.Hexadecimal));
            Assert.NotEqual("Secret-42", stored);
        }

        /// <summary>
        /// Linear interpolation gives 1.15 + (20 − 16) / (25 − 16) × (0.727 − 1.15) = 1.15 − 0.188
        /// = 0.962, checked to three decimals.
        /// </summary>
        [Fact]
        public void CableResistanceIsInterpolatedBetweenTableSizes()
        {
            // 20 mm² copper lies between 16 mm² (1.15) and 25 mm² (0.727 ohm/km).
            Assert.Equal(0.962f, CableCalc.GetResistance(20, ConductorMaterialEnum.CU), 3);
            Assert.Equal(115f, CableCalc.GetKfactor(70, 160, ConductorMaterialEnum.CU), 0);
        }

        [Fact]
        public void CableReactanceAboveLargestTableSizeKeepsLargestEntry()
        {
            // A size above the table gets the largest entry's reactance rather than an
            // extrapolated value.
            Assert.Equal(0.053f, CableCalc.GetReactance(1000, ConductorMaterialEnum.CU), 3);
        }

        [Fact]
        public void BusbarResistancesFollowConductorAreas()
        {
            var bbt = new BusbarTrunking { ConductorMaterial = ConductorMaterialEnum.CU, LineConductorCsa = 100, NConductorCsa = 100, PEConductorCsa = 50 };

            BbtCalc.CalculateResistance(bbt);

            // For copper at area 100, Rpos is 0.1724; 0.3448 is twice Rpos, matching the PE
            // conductor's half area, and the other loops are sums of these two values.
            Assert.Equal(0.1724f, bbt.Rpos, 4);
            Assert.Equal(0.1724f + 3 * 0.3448f, bbt.R0PEN, 4);
            Assert.Equal(0.1724f + 0.3448f, bbt.RLivePEConductors, 4);
            // With equal line and neutral areas, R0N is four times Rpos.
            Assert.Equal(4 * 0.1724f, bbt.R0N, 4);
        }

        // Rfn = Rpos + RN, and RN = Rpos * LineCsa / NCsa: a half-size neutral gives 3 * Rpos.
        [Fact]
        public void BusbarWithHalfSizeNeutralHasThreeTimesRposInItsNeutralLoop()
        {
            var bbt = new BusbarTrunking { ConductorMaterial = ConductorMaterialEnum.CU, LineConductorCsa = 100, NConductorCsa = 50, PEConductorCsa = 50 };

            var result = BbtCalc.CalculateResistanceValues(bbt);

            Assert.Equal(3 * 0.1724f, result.Rfn, 4);
        }

        [Fact]
        public void BusbarWithoutPeConductorHasNoPeLoop()
        {
            var bbt = new BusbarTrunking { ConductorMaterial = ConductorMaterialEnum.AL, LineConductorCsa = 100, NConductorCsa = 100, PEConductorCsa = 0 };

            var result = BbtCalc.CalculateResistanceValues(bbt);

            // When PEConductorCsa is zero, both PE loop values come out as zero.
            Assert.Equal(0f, result.R0PEN);
            Assert.Equal(0f, result.RLivePEConductors);
            // Aluminium gives 0.2826 for the same area of 100, against 0.1724 for copper.
            Assert.Equal(0.2826f, result.Rpos, 4);
        }

        [Fact]
        public void IfcGuidIsTwentyTwoCharactersAndFollowsItsGuid()
        {
            const string guid = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
            string ifc = FebGuid.CreateIfcGuid(guid);

            // The same guid always gives the same 22-character text, while calls with no argument
            // each make a new one.
            Assert.Equal(22, ifc.Length);
            Assert.True(ifc.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '$'));
            Assert.Equal(ifc, FebGuid.CreateIfcGuid(guid));
            Assert.NotEqual(FebGuid.CreateIfcGuid(), FebGuid.CreateIfcGuid());
        }
    }
}
