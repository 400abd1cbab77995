/*
 * Opening curve validator that accepts every curve without inspecting it.
 */
namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            // The argument is never read, so even null returns true.
            return true;
        }
    }
}
