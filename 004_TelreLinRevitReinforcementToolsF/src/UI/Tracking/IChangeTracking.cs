using System.Linq;

namespace TelreLin.Revit.ReinforcementTools.Forms.UI.Tracking
{
    /// <summary>
    /// Represents an extensible object that tracks changes since the last time <see cref="AcceptChanges"/> was called (or initialization).
    /// </summary>
    public interface IChangeTracking
    {
        /// <summary>
        /// Gets a value indicating whether the current object has changes that have not been yet sent to the data store or that have not been yet refreshed from the data store.
        /// </summary>
        bool HasChanges { get;}
        /// <summary>
        /// Accepts the changes made to the object after the object was loaded or created.
        /// </summary>
        void AcceptChanges();
    }
}
