/*
 * Stores the start, mid and end points of an analyzed join item, returns them as a list, and
 * checks whether a point matches any of them.
 */
namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public Autodesk.Revit.DB.XYZ StartPoint { get; set; }
        public Autodesk.Revit.DB.XYZ EndPoint { get; set; }
        public Autodesk.Revit.DB.XYZ MidPoint { get; set; }
        
        internal System.Collections.Generic.IEnumerable<Autodesk.Revit.DB.XYZ> GetPoints()
        {
            // Builds a new list on each call in start, mid, end order, so changing the list leaves
            // the properties untouched.
            return new System.Collections.Generic.List<Autodesk.Revit.DB.XYZ>()
            {
                StartPoint,
                MidPoint,
                EndPoint
            };
        }
        
        public bool ContainsPoint(Autodesk.Revit.DB.XYZ point)
        {
            // Compares against start, then mid, then end, and stops at the first match reported by
            // IsTwoPointsEqual.
            return TelreLin.Geometry.PointUtils.IsTwoPointsEqual(StartPoint, point) || TelreLin.Geometry.PointUtils.IsTwoPointsEqual(MidPoint, point) || TelreLin.Geometry.PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
