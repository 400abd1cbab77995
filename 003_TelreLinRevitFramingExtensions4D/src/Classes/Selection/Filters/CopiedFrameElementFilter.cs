/*
 * Selection filter that accepts only elements which have stud data, pass the base filter, and
 * store a stud uid different from their own unique id.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB;


namespace TelreLin.Revit.FramingExtensions4D.Classes.Selection.Filters
{
    public class CopiedFrameElementFilter : StudSelectionFilter
    {
        public override bool AllowElement(Element element)
        {
            var stud = StudInfo.GetStudInfoFromElement(element);

            // Elements without stud data are rejected before the base check runs.
            if (stud == null)
                return false;

            return base.AllowElement(element) && stud.StudUid != element.UniqueId;

        }

        public CopiedFrameElementFilter() : base(true)
        {

        }
    }
}
