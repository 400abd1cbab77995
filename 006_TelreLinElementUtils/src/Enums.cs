/*
 * Declares enums for layer position, rebar direction and roof beam kind; only RoofBeamType allows
 * combined values.
 */
using System;

namespace TelreLin.ElementUtils
{
    public enum LayerType
    {
        Undifiend = 0,
        Top = 1,
        Bottom = 2,
        Interior = 3,
        Exterior = 4,
        Side = 5,
    }
    public enum RebarOrientation
    {
        Horizontal = 0,
        Vertical = 1,
        None = 2
    }
    /// <summary>
    /// Each member is a distinct power of two, so values combine bitwise; for example, Rafter |
    /// Ridge is 9.
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
}
