/*
 * Holds a Revit Curve together with a string in two public, mutable fields.
 */
using System;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Studs.Calculator
{
    public class CurveAndGuid
    {
        public Curve Curve;
        public string Guid;
    }
}
