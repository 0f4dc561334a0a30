namespace LorroMex.Layout.Example
{
    /// <summary>
    /// An example object to be laid out.
    /// </summary>
    public class LayoutObject : IFmLayoutObject
    {
        /// <inheritdoc/>
        public IFmLayoutData LayoutData { get; set; } = new LayoutData();
    }
}
