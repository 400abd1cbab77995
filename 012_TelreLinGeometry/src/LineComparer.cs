/*
 * Lets hash-based collections treat Revit lines as equal when LineUtils.AreLinesEqual says so,
 * hashing the joined text of both end points.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using TelreLin.LoggingUtility;

namespace TelreLin.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            { }

            // Reached only when reading an end point throws; the object's own hash is used
            // instead.
            return obj.GetHashCode();
        }
    }
}
