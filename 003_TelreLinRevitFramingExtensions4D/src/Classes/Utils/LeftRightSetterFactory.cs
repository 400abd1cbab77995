/*
 * Picks the setter that decides how segments at perpendicular joins are flagged.
 */
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter,
            bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The no-op setter is used only when ridges are off and either miter is set or the
            // plate-mitre option is off. Every other combination gets the standard setter.
            if (!isertRidges)
                if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                    return new EmptyLeftRightSetter();
            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
}
