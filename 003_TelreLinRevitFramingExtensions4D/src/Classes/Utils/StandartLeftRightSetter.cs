/*
 * Sets flags on adjacent profile segments at a perpendicular join. MitterByParameters.IsAngle90
 * tests the perpendicular segment's real pitch to choose between a plain end flag and a
 * T-connection flag. Both methods read the pitch with the slope and direction settings captured at
 * construction.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        /// <summary>
        /// This is always true, so both methods always apply a flag.
        /// </summary>
        private readonly bool _setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            // If the current segment's pitch counts as 90 degrees, the next segment is marked
            // end-left. Otherwise the next segment starts a T-connection.
            if (_setLeftRightInPerpendicularJoins)
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                    next.IsEndLeft = true;
                else
                    next.IsTConnectionStart = true;
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (_setLeftRightInPerpendicularJoins)
                if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                    current.IsEndRight = true;
                else
                    current.IsTConnectionEnd = true;
        }
    }
}
