namespace LorroMex.Layout
{
    /// <summary>
    /// Interface for an object which should be laid out.
    /// </summary>
    public interface IFmLayoutObject
    {
        /// <summary>
        /// Get/set the layout data which contains position and size information.
        /// </summary>
        IFmLayoutData LayoutData
        {
            // The getter returns an object that callers such as SetObjectPositions change in
            // place, so it must stay the one tied to this object.
            get;
            set;
        }
    }
}
