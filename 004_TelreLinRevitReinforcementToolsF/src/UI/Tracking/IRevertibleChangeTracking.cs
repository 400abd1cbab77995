namespace TelreLin.Revit.ReinforcementTools.Forms.UI.Tracking
{
    /// <summary>
    /// Provides functionality to track changes made to the current object since the last time <see cref="IChangeTracking.AcceptChanges()"/> was called and to revert to a previous state.
    /// </summary>
    public interface IRevertibleChangeTracking : IChangeTracking
    {
        /// <summary>
        /// Reverts the state of the current object to the last time <see cref="IChangeTracking.AcceptChanges()"/> was called.
        /// </summary>
        void RejectChanges();
    }
}
