using System;
using System.Collections.Generic;
using LorroMex.Helper;

namespace LorroMex.Layout
{
    /// <summary>
    /// Class that implements a row-column layout (i.e. table layout).
    /// Objects are arranged in rows and columns.
    /// </summary>
    public class FmRowColLayout
    {
        /// <summary>
        /// Computes the optimized number of rows so the objects are as big as possible and the total size of the layout (=borders between each pair of objects + size of the objects) fits into the given field size.
        /// </summary>
        /// <remarks>
        /// Computation algorithm: try to layout the objects with 1 to numObjects rows and compute the resulting object size. The number of rows with the biggest object size is used for the layout.
        /// </remarks>
        /// <param name="initialObjectSize">size of a single object</param>
        /// <param name="fieldSize">size of the output field (e.g. available screen space)</param>
        /// <param name="numObjects">number of objects to be layouted</param>
        /// <param name="borderWidth">border between adjacent objects</param>
        /// <returns>number of rows for an optimized layout</returns>
        public static int ComputeOptimizedNumRows(FmSize initialObjectSize, FmSize fieldSize, int numObjects, int borderWidth)
        {
            // Only Height (the row count) is returned; the column count is kept alongside it but
            // never read. If numObjects is zero or negative the loop never runs and 0 is returned.
            FmSize biggestNumCircleCombination = FmSize.Empty;
            FmSize biggestObjectSize = FmSize.Empty;
            for (int i = 1; i <= numObjects; i++)
            {
                FmSize objectSize = ComputeObjektSize(initialObjectSize, fieldSize, numObjects, i, borderWidth);
                // Strict comparison, so on a tie the smallest row count wins. Only widths are
                // compared, which is enough because FitSize keeps the proportions of
                // initialObjectSize.
                if (objectSize.Width > biggestObjectSize.Width)
                {
                    biggestObjectSize = objectSize;
                    // Columns are rounded up, so 7 objects in 2 rows give 4 columns and the last
                    // row is partly empty.
                    biggestNumCircleCombination.Width = GetNumColumns(numObjects, i);
                    biggestNumCircleCombination.Height = i;
                }
            }
            return biggestNumCircleCombination.Height;
        }

        /// <summary>
        /// Computes the size of objects in a row-column layout based on the number of rows.
        /// </summary>
        /// <remarks>
        /// The number of columns is computed from the given number of rows and the number of objects: NumColumns = NumCircles / NumRows
        /// </remarks>
        /// <param name="initialObjectSize">size of a single object</param>
        /// <param name="fieldSize">size of the output field (e.g. available screen space)</param>
        /// <param name="numObjects">number of objects to be layouted</param>
        /// <param name="numRows">number of rows for the layout</param>
        /// <param name="borderWidth">border between adjacent objects</param>
        /// <returns>object size for the given number of rows</returns>
        public static FmSize ComputeObjektSize(FmSize initialObjectSize, FmSize fieldSize, int numObjects, int numRows, int borderWidth)
        {
            int numColumns = GetNumColumns(numObjects, numRows);
            return ComputeObjektSizeFromRowCols(initialObjectSize, fieldSize, numColumns, numRows, borderWidth);
        }

        /// <summary>
        /// Computes the size of objects in a row-column layout based on the number of rows and the number of columns.
        /// </summary>
        /// <param name="initialObjectSize">size of a single object</param>
        /// <param name="fieldSize">size of the output field (e.g. available space on screen)</param>
        /// <param name="numColumns">number of columns for the layout</param>
        /// <param name="numRows">number of rows for the layout</param>
        /// <param name="borderWidth">border between adjacent objects</param>
        /// <returns>object size of the initial object adjusted to the number of rows and columns</returns>
        public static FmSize ComputeObjektSizeFromRowCols(FmSize initialObjectSize, FmSize fieldSize, int numColumns, int numRows, int borderWidth)
        {
            if (numRows <= 0 || numColumns <= 0)
            {
                return FmSize.Empty;
            }
            // Borders are counted on both outer edges as well as between objects, so n rows need
            // n+1 borders. SetObjectPositions counts only the n-1 inner gaps, so the placed grid
            // is centred with spare space around it.
            int borderSizeForRows = borderWidth * (numRows + 1);
            int borderSizeForCols = borderWidth * (numColumns + 1);
            // Integer division truncates. For example, width 500, 3 columns and border 10 give
            // (500-40)/3 = 153. A negative result is possible when the borders exceed the field.
            int maxObjectWidth = (fieldSize.Width - borderSizeForCols) / numColumns;
            int maxObjectHeight = (fieldSize.Height - borderSizeForRows) / numRows;
            // With maximize set to true the object is scaled up as well as down, to the largest
            // size that fits the cell.
            return FmScaling.FitSize(initialObjectSize, new FmSize(maxObjectWidth, maxObjectHeight), 0, true);
        }

        private static int GetNumColumns(int numObjects, int numRows)
        {
            // Guards the division below; zero objects or zero rows mean there is nothing to lay
            // out.
            if (numRows == 0 || numObjects == 0)
            {
                return 0;
            }

            return (int)Math.Ceiling((double)numObjects / numRows);
        }

        /// <summary>
        /// Sets the positions for each object based on the given parameters.
        /// </summary>
        /// <remarks>
        /// The layout will split the available area (and the number of objects) in a row-column layout.
        /// Each object will automatically centered in the available area.
        /// </remarks>
        /// <param name="objectList">list of objects to be arranged</param>
        /// <param name="objectSize">size of a single object</param>
        /// <param name="availableSize">available size of the drawing area (e.g. size of the form)</param>
        /// <param name="numRows">number of rows for the row-column layout</param>
        /// <param name="borderWidth">border between the objects</param>
        public static void SetObjectPositions(List<IFmLayoutObject> objectList, FmSize objectSize, FmSize availableSize, int numRows, int borderWidth)
        {
            int numObjects = objectList.Count;
            int numCols = GetNumColumns(numObjects, numRows);

            // Only the gaps between objects are counted here, not the outer borders. With numRows
            // 0, numCols is also 0, the needed height becomes negative and every object shares row
            // 0.
            int neededWidth = objectSize.Width * numCols + borderWidth * (numCols - 1);
            int neededHeight = objectSize.Height * numRows + borderWidth * (numRows - 1);

            // If the grid is larger than the available area, the offset becomes negative and the
            // grid overflows equally on both sides.
            int zeroPosX = (availableSize.Width - neededWidth) / 2;
            int zeroPosY = (availableSize.Height - neededHeight) / 2;

            int col = 0;
            int row = 0;
            // Objects are filled row by row in list order, so the last row may be shorter. It
            // stays left-aligned within the centred grid.
            foreach (IFmLayoutObject obj in objectList)
            {
                obj.LayoutData.Width = objectSize.Width;
                obj.LayoutData.Height = objectSize.Height;
                obj.LayoutData.Left = zeroPosX + col * objectSize.Width + col * borderWidth;
                obj.LayoutData.Top = zeroPosY + row * objectSize.Height + row * borderWidth;

                col++;
                // numCols is never 0 when the list has items and numRows is positive. Otherwise
                // every object would be placed at column 1 and beyond, as col never resets.
                if (col >= numCols)
                {
                    col = 0;
                    row++;
                }
            }
        }
    }
}
