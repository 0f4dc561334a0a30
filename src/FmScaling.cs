using System;
using LorroMex.Helper;

namespace LorroMex.Layout
{
    /// <summary>
    /// Class implementing several functions which calculate different resizing or scaling combinations.
    /// </summary>
    public class FmScaling
    {
        /// <summary>
        /// Fits a size (e.g. of an image) into a maximum size specified by width and height. You can specify if the size should only be scaled down or if it can be scaled up and down to fit into the maximum size.
        /// </summary>
        /// <param name="originalSize"></param>
        /// <param name="maxSize"></param>
        /// <param name="border">width between the original size and the max size</param>
        /// <param name="maximize">set to false if the size should only be scaled down, set to true if it can be scaled up or down</param>
        /// <returns></returns>
        public static FmSize FitSize(FmSize originalSize, FmSize maxSize, int border, bool maximize)
        {
            double scaling = 1;
            FmSize size = originalSize;
            // The border is subtracted from both sides, so a border of 5 shrinks a 100x80 limit to
            // 90x70.
            int maxWidth = maxSize.Width - border * 2;
            int maxHeight = maxSize.Height - border * 2;
            // The first pass fits the width: it always runs when maximize is true, otherwise only
            // when the original is too wide. A zero original width makes the division produce
            // infinity or NaN.
            if (originalSize.Width > maxWidth || maximize)
            {
                scaling = (double)maxWidth / originalSize.Width;
                size.Width = maxWidth;
                // The height follows the same factor to keep proportions; the cast truncates, so
                // 150 * 0.5 = 75 and 151 * 0.5 = 75.
                size.Height = (int)(scaling * originalSize.Height);
            }
            // The second pass runs only if the width-fitted height still overflows. It rescales
            // both dimensions from the current size, so the result fits within both limits.
            if (size.Height > maxHeight)
            {
                scaling = (double)maxHeight / size.Height;
                size.Width = (int)(scaling * size.Width);
                size.Height = maxHeight;
            }
            return size;
        }

        /// <summary>
        /// Resize an original size in an available rectangle by keeping the maximum sizes for height and width in mind, maintaining minimum horizontal and vertical borders and optionally by resizing proportionally. The original size will be centered in the available size.
        /// </summary>
        /// <param name="originalSize">original size of object</param>
        /// <param name="minSize">minimum size of resulting size</param>
        /// <param name="maxSize">maximum size of resulting size</param>
        /// <param name="availableRect">available space where the size will be placed (and centered)</param>
        /// <param name="proportional">indicates if the size will be enlarged or resized proportionally. if set to false, the originalSize will be resized regardless the proportions.</param>
        /// <param name="minHorBorderInPercent">minimum horizontal border in percent, e.g. 20% would mean, that the minimum horizontal border, if needed for computing the size, is 20% of the available width/height</param>
        /// <param name="minVertBorderInPercent">minimum vertical border in percent, e.g. 20% would mean, that the minimum vertical border, if needed for computing the size, is 20% of the available width/height</param>
        /// <returns>resulting size that fits into / is contained in the available rectangle.</returns>
        public static FmRectangle ResizeInRect(FmSize originalSize, FmSize minSize, FmSize maxSize, FmRectangle availableRect, bool proportional, int minHorBorderInPercent, int minVertBorderInPercent)
        {
            // The percent is applied with integer arithmetic before halving, e.g. width 300 at 10%
            // gives 30 pixels on each side and 240 usable.
            int horMinBorderInPixel = availableRect.Width * minHorBorderInPercent / 100;
            int vertMinBorderInPixel = availableRect.Height * minVertBorderInPercent / 100;

            int availWidthMinusBorders = availableRect.Width - horMinBorderInPixel * 2;
            int availHeightMinusBorders = availableRect.Height - vertMinBorderInPixel * 2;
            // The minimum is applied before the maximum, so when the two conflict the maximum
            // wins. An empty minSize or maxSize disables that clamp.
            if (minSize != FmSize.Empty)
            {
                // The minimum may push the size past the available area; the centring below then
                // yields a negative offset and the result overhangs the rectangle.
                availWidthMinusBorders = Math.Max(availWidthMinusBorders, minSize.Width);
                availHeightMinusBorders = Math.Max(availHeightMinusBorders, minSize.Height);
            }
            if (maxSize != FmSize.Empty)
            {
                availWidthMinusBorders = Math.Min(availWidthMinusBorders, maxSize.Width);
                availHeightMinusBorders = Math.Min(availHeightMinusBorders, maxSize.Height);
            }

            // before resizing each circle to a normed size, we fit it with minimum space between another. in this way we can prevent a squeezed view.
            FmSize normedCircleSize = new FmSize(availWidthMinusBorders, availHeightMinusBorders);
            // Without proportional the clamped area is returned as is, ignoring the shape of
            // originalSize.
            if (proportional)
            {
                normedCircleSize = FitSize(originalSize, new FmSize(availWidthMinusBorders, availHeightMinusBorders), 0, true);
            }

            // next align in the middle of the available rectangle
            int diffToMiddleX = (availableRect.Width - normedCircleSize.Width) / 2;
            // Integer halving leaves an odd leftover pixel on the right or bottom side.
            int diffToMiddleY = (availableRect.Height - normedCircleSize.Height) / 2;
            return new FmRectangle(availableRect.Left + diffToMiddleX, availableRect.Top + diffToMiddleY, normedCircleSize.Width, normedCircleSize.Height);
        }
    }
}
