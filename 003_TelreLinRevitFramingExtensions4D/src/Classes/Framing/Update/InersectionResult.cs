/*
 * Pairs a Revit XYZ intersection point with a flag telling whether an element that opening
 * protection boxes create at that position must be kept; the constructor sets both public fields.
 */
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;

        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        public InersectionResult( XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes )
        {
            this.Point = point;
            this.DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
