/*
 * Reads the side width of a bottom trimmer item from the wrapped connection block, taking the
 * first right-side item with a positive count before any left-side one. Any exception during the
 * lookup is swallowed and reported as null.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using TelreLin.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class DoubleWindowDoorPositionTrimmerJoin
    {
        public CustomConnectionBase Block { get; set; }

        public DoubleWindowDoorPositionTrimmerJoin()
        {
          
        }

        public double? GetFirstItemSideWidth(Document doc, double currentLayerWidth)
        {
            try
            {
                // Right side takes priority, so when a positive-count right trimmer exists,
                // left-side items are never examined.
                var rightTrimmer = Block.Definition.Items.FirstOrDefault(x => x.JoinItemDefinition.Position.IsJoinedBottomTrimmerRightSide() && x.JoinItemDefinition.Count > 0);

                if (rightTrimmer != null)
                    return rightTrimmer.GetItemSideWidth(doc, currentLayerWidth);

                var leftTrimmer = Block.Definition.Items.FirstOrDefault(x => x.JoinItemDefinition.Position.IsJoinedBottomTrimmerLeftSide() && x.JoinItemDefinition.Count > 0);

                if (leftTrimmer != null)
                    return leftTrimmer.GetItemSideWidth(doc, currentLayerWidth);

            }
            catch
            {
            }

            // Reached when neither side has a positive-count trimmer, or when any step throws, for
            // example because Block is null.
            return null;
        }
    }
}
