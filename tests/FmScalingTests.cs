/*
 * Tests FmScaling with xUnit. FitSize fits a size into a limit that is reduced by a border on each
 * side, and its last flag lets it scale up as well as down. ResizeInRect places a size inside a
 * rectangle with percentage borders, either proportionally or stretched, with optional minimum and
 * maximum sizes.
 */
using LorroMex.Helper;
using Xunit;

namespace LorroMex.Layout.Tests
{
    public class FmScalingTests
    {
        [Fact]
        public void FitSize_DownOnlyKeepsSmallerSize_MaximizeScalesUp()
        {
            FmSize original = new FmSize(50, 40);
            Assert.Equal(new FmSize(50, 40), FmScaling.FitSize(original, new FmSize(100, 100), 0, false));
            Assert.Equal(new FmSize(100, 80), FmScaling.FitSize(original, new FmSize(100, 100), 0, true));
            // FmSize is a struct passed by value, so FitSize leaves the caller's size unchanged.
            Assert.Equal(new FmSize(50, 40), original);
        }

        [Fact]
        public void FitSize_ScalesDownWidthThenHeight()
        {
            Assert.Equal(new FmSize(100, 50), FmScaling.FitSize(new FmSize(200, 100), new FmSize(100, 100), 0, false));
            Assert.Equal(new FmSize(50, 100), FmScaling.FitSize(new FmSize(100, 200), new FmSize(100, 100), 0, false));
        }

        [Fact]
        public void FitSize_BorderShrinksLimitOnBothSides()
        {
            // A border of 5 on each side leaves 100x100, so 200x100 is halved to 100x50 even with
            // scaling up allowed.
            Assert.Equal(new FmSize(100, 50), FmScaling.FitSize(new FmSize(200, 100), new FmSize(110, 110), 5, true));
        }

        [Fact]
        public void ResizeInRect_ProportionalCentredWithinPercentBorders()
        {
            // 10% borders leave 400x240 of 500x300; 100x80 scales to 400x320, then to 300x240.
            FmRectangle bounds = FmScaling.ResizeInRect(new FmSize(100, 80), FmSize.Empty, FmSize.Empty, new FmRectangle(20, 10, 500, 300), true, 10, 10);
            // The offsets include the rectangle's own position: left is 20 + (500-300)/2 = 120 and
            // top is 10 + (300-240)/2 = 40.
            Assert.Equal(new FmRectangle(120, 40, 300, 240), bounds);
        }

        /// <summary>
        /// Zero minimum and maximum values leave the inner 400x240 area at (50, 30). A 450x280
        /// minimum reaches past the borders and is centred at (25, 10). When both limits are given,
        /// the maximum wins.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 0, 0, 50, 30, 400, 240)]
        [InlineData(450, 280, 0, 0, 25, 10, 450, 280)]
        [InlineData(0, 0, 200, 100, 150, 100, 200, 100)]
        [InlineData(450, 280, 200, 100, 150, 100, 200, 100)]
        public void ResizeInRect_NonProportionalClampsMinThenMax(int minWidth, int minHeight, int maxWidth, int maxHeight, int left, int top, int width, int height)
        {
            FmRectangle bounds = FmScaling.ResizeInRect(new FmSize(100, 80), new FmSize(minWidth, minHeight), new FmSize(maxWidth, maxHeight), new FmRectangle(0, 0, 500, 300), false, 10, 10);
            Assert.Equal(new FmRectangle(left, top, width, height), bounds);
        }
    }
}
