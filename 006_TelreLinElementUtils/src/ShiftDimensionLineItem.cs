/*
 * Groups three vectors, a plane and three distances into one mutable value type with public
 * fields.
 */
namespace TelreLin.ElementUtils
{
    using Autodesk.Revit.DB;

    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift, _realOffset, _neededOffset;
    }

}
