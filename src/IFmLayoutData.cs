namespace LorroMex.Layout
{
    /// <summary>
    /// Interface for the position and size of an object which is laid out.
    /// </summary>
    public interface IFmLayoutData
    {
        /// <summary>
        /// Get/set the width.
        /// </summary>
        int Width
        {
            get;
            set;
        }

        /// <summary>
        /// Get/set the height.
        /// </summary>
        int Height
        {
            get;
            set;
        }

        /// <summary>
        /// Get/set the left position.
        /// </summary>
        int Left
        {
            get;
            set;
        }

        /// <summary>
        /// Get/set the top position.
        /// </summary>
        int Top
        {
            get;
            set;
        }
    }
}
