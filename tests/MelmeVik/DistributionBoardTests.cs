using MelmeVik;
using Xunit;

namespace Tests.MelmeVik
{
    public class DistributionBoardTests
    {
        /// <summary>
        /// IkMin is the smallest of the board's minimum fault currents (kA) that the calculation set.
        /// </summary>
        [Fact]
        public void IkMin_OfLargeFaultCurrents_IsTheSmallestOfThem()
        {
            var board = new DistributionBoard { Ik3pMin = 1500, Ik2pMin = 1300, Ik1pMin = 1200, IefMin = 1100 };

            Assert.Equal(1100, board.IkMin, 3);
        }
    }
}
