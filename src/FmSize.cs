namespace LorroMex.Helper
{
    /// <summary>
    /// Size given by a width and a height. A value type, so a copy can be changed without changing the original.
    /// </summary>
    public struct FmSize
    {
        /// <summary>
        /// The empty size (0 x 0).
        /// </summary>
        public static readonly FmSize Empty = new FmSize(0, 0);

        /// <summary>
        /// Creates a size.
        /// </summary>
        /// <param name="width">width of the size</param>
        /// <param name="height">height of the size</param>
        public FmSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Get/set the width.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Get/set the height.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Two sizes are equal if their widths and heights are equal.
        /// </summary>
        public static bool operator ==(FmSize a, FmSize b)
        {
            return a.Width == b.Width && a.Height == b.Height;
        }

        /// <summary>
        /// Two sizes differ if their widths or heights differ.
        /// </summary>
        public static bool operator !=(FmSize a, FmSize b)
        {
            return !(a == b);
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is FmSize other && this == other;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return System.HashCode.Combine(Width, Height);
        }
    }
}
