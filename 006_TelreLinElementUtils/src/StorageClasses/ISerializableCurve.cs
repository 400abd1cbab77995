/*
 * Lets an implementing type return its geometry as a Revit Curve.
 */
namespace TelreLin.ElementUtils.StorageClasses
{
    using Autodesk.Revit.DB;

    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
