/*
 * Extends the mark parameters with Framing and Framing Layer values. Both are written to an
 * element before the base parameters.
 */
using Autodesk.Revit.DB;
using TelreLin.Revit.FramingExtensions4D.Classes.Mark;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }

    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer() : base()
    {
        
    }

    /// <summary>
    /// `new` hides the base Apply rather than overriding it. This version runs only when the call
    /// is made through a MarkParametersWithFramingLayer reference.
    /// </summary>
    public new void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);

        base.Apply(element, applyFmWoodGrade);
    }
}
