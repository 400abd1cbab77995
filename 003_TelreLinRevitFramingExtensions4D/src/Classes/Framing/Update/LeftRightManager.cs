/*
 * Stores a left and a right segment count and reports whether exactly one segment exists in total,
 * with one on one side and none on the other.
 */
namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        private int _leftSegmentsCount;
        private int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            this._leftSegmentsCount  = leftSegmentsCount;
            this._rightSegmentsCount = rightSegmentsCount;

        }


        /// <summary>
        /// Returns true only for counts (1,0) or (0,1); (1,1), (2,0) or (0,0) return false.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                if (this._leftSegmentsCount == 1 && this._rightSegmentsCount == 0) return true;
                if (this._leftSegmentsCount == 0 && this._rightSegmentsCount == 1) return true;
            }
            catch
            {

            }

            return false;
        }
    }
}
