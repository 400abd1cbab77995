/*
 * Names positions on a wall, with Invalid at -1 below the valid codes 0 to 2.
 */
namespace TelreLin.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
