/*
 * Implements the left/right setter contract with methods that do nothing, so segments at
 * perpendicular joins keep their existing flags.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Utils
{
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
        }
        
        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
        }
    }
}
