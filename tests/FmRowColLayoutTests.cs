/*
 * Tests the row and column layout helpers with xUnit: how many rows are chosen, how big each
 * object gets in its cell, and where each object is placed. The numbers chain together, since the
 * 2 rows and the 112x89 size worked out in the first tests are the inputs to the positions test.
 * The private LayoutData and LayoutObject give SetObjectPositions objects whose layout data it can
 * write.
 */
using System.Collections.Generic;
using LorroMex.Helper;
using Xunit;

namespace LorroMex.Layout.Tests
{
    public class FmRowColLayoutTests
    {
        private class LayoutData : IFmLayoutData
        {
            public int Width { get; set; }
            public int Height { get; set; }
            public int Left { get; set; }
            public int Top { get; set; }
        }

        private class LayoutObject : IFmLayoutObject
        {
            /// <summary>
            /// Each object gets its own LayoutData instance, so positions written for one object
            /// never show up in another.
            /// </summary>
            public IFmLayoutData LayoutData { get; set; } = new LayoutData();
        }

        [Fact]
        public void ComputeOptimizedNumRows_PicksRowCountWithBiggestObjects()
        {
            // 7 objects of 100x80 in 500x300 with border 10: widths 60, 112, 107, 77, ... for 1, 2, 3, 4, ... rows.
            Assert.Equal(2, FmRowColLayout.ComputeOptimizedNumRows(new FmSize(100, 80), new FmSize(500, 300), 7, 10));
        }

        [Fact]
        public void ComputeOptimizedNumRows_TieKeepsFewerRows_ZeroObjectsGiveZero()
        {
            // 4 objects in 100x150: 2 rows (2 columns, 50x75 cell) and 3 rows (2 columns, 50x50 cell) both give 50x50.
            Assert.Equal(2, FmRowColLayout.ComputeOptimizedNumRows(new FmSize(10, 10), new FmSize(100, 150), 4, 0));
            // With zero objects the result is zero rows rather than one.
            Assert.Equal(0, FmRowColLayout.ComputeOptimizedNumRows(new FmSize(10, 10), new FmSize(100, 150), 0, 0));
        }

        [Fact]
        public void ComputeObjektSize_FitsObjectIntoCell()
        {
            // 2 rows give 4 columns: cell (500-50)/4 x (300-30)/2 = 112x135, scaled up by 1.12 to 112x89.
            FmSize size = FmRowColLayout.ComputeObjektSize(new FmSize(100, 80), new FmSize(500, 300), 7, 2, 10);
            // The height comes from 80 times 1.12, which is 89.6, and the test expects 89, so the
            // fraction is dropped rather than rounded.
            Assert.Equal(new FmSize(112, 89), size);
        }

        [Fact]
        public void ComputeObjektSizeFromRowCols_HeightLimitedCell()
        {
            // Cell (500-40)/3 x (300-40)/3 = 153x86: width pass gives 153x122, height pass 107x86.
            FmSize size = FmRowColLayout.ComputeObjektSizeFromRowCols(new FmSize(100, 80), new FmSize(500, 300), 3, 3, 10);
            // 122 is taller than the 86 cell, so the factor becomes 86/80 = 1.075, and 100 times
            // 1.075 is 107.5, which ends up as 107.
            Assert.Equal(new FmSize(107, 86), size);
        }

        [Theory]
        [InlineData(0, 3)]
        [InlineData(3, 0)]
        public void ComputeObjektSizeFromRowCols_NoRowsOrColumnsGiveEmpty(int numColumns, int numRows)
        {
            FmSize size = FmRowColLayout.ComputeObjektSizeFromRowCols(new FmSize(100, 80), new FmSize(500, 300), numColumns, numRows, 10);
            // Both orders of the zero are tested, so an empty row count and an empty column count
            // each give FmSize.Empty.
            Assert.Equal(FmSize.Empty, size);
        }

        [Fact]
        public void SetObjectPositions_CentresGridAndLeavesLastRowShorter()
        {
            var objects = new List<IFmLayoutObject>();
            for (int i = 0; i < 7; i++)
            {
                objects.Add(new LayoutObject());
            }

            FmRowColLayout.SetObjectPositions(objects, new FmSize(112, 89), new FmSize(500, 300), 2, 10);

            // 4 columns: grid 478x188, so it starts at (11, 56); the second row holds 3 objects.
            int[,] expected = { { 11, 56 }, { 133, 56 }, { 255, 56 }, { 377, 56 }, { 11, 155 }, { 133, 155 }, { 255, 155 } };
            for (int i = 0; i < 7; i++)
            {
                IFmLayoutData data = objects[i].LayoutData;
                // Neighbours sit 122 apart across, which is the width of 112 plus the border of
                // 10. Rows sit 99 apart, which is the height of 89 plus 10.
                Assert.Equal((expected[i, 0], expected[i, 1], 112, 89), (data.Left, data.Top, data.Width, data.Height));
            }
        }
    }
}
