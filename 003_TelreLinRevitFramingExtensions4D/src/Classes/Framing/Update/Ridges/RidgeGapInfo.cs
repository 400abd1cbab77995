using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    /// <summary>
    /// Plain holder with public fields and no constructor, so the references start as null and
    /// CountOfRidgeBeams as zero until a caller sets them; nothing here keeps them consistent
    /// </summary>
    public class RidgeGapInfo
    {
        /// <summary>
        /// The ridge that is closing the exterior wall gap
        /// </summary>
        public Ridge Ridge;
        /// <summary>
        /// The exterior profile's segment located on the opposite side of the wall
        /// </summary>
        public ProfileSegment SegmentOnLeft;
        /// <summary>
        /// The exterior profile's segment located on the same side of the wall
        /// </summary>
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// The number of ridge beams that are going from ridge to the segments of the exterior profile
        /// </summary>
        public int CountOfRidgeBeams;
        /// <summary>
        /// The ridge block that can be composed for the gap
        /// </summary>
        public RidgeBlock RidgeBlock;
    }
}
