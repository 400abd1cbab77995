namespace TelreLin.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// The section of a beam: rectangular, L with the flange on the right, or symmetric inverted T.
    /// </summary>
    public enum SectionShape
    {
        Rect,
        LRight,
        TInvertSym
    }
}
