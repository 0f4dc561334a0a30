namespace LorroMex.Layout.Example
{
    /// <summary>
    /// Position and size of one example object, as the layout sets them.
    /// </summary>
    public class LayoutData : IFmLayoutData
    {
        /// <inheritdoc/>
        public int Width { get; set; }

        /// <inheritdoc/>
        public int Height { get; set; }

        /// <inheritdoc/>
        public int Left { get; set; }

        /// <inheritdoc/>
        public int Top { get; set; }
    }
}
