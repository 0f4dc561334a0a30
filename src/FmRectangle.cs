namespace LorroMex.Helper
{
    /// <summary>
    /// Rectangle given by its left and top position, its width and its height.
    /// </summary>
    public struct FmRectangle
    {
        /// <summary>
        /// Creates a rectangle.
        /// </summary>
        /// <param name="left">left position</param>
        /// <param name="top">top position</param>
        /// <param name="width">width of the rectangle</param>
        /// <param name="height">height of the rectangle</param>
        public FmRectangle(int left, int top, int width, int height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Get/set the left position.
        /// </summary>
        public int Left { get; set; }

        /// <summary>
        /// Get/set the top position.
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// Get/set the width.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Get/set the height.
        /// </summary>
        public int Height { get; set; }
    }
}
