/*
 * Holds a Revit Dimension and an IndependentTag together as one settable pair.
 */
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments unchecked, so either may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }

    }
}
