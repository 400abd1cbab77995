namespace TelreLin.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model
{
    /// <summary>
    /// Where the dimensioned elements stand in the view.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        FRONT,
        BACK,
        SIDE
    }
}
