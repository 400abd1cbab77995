/*
 * Supplies the base rebar mass calculator with its working view: the active view of the given
 * document, taken only when it is 3D.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;

using TelreLin.Common;

namespace TelreLin.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator
        : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc)
            : base(doc, true)
        {
        }

        protected override View3D GetView()
        {
            var uidoc = new UIDocument(_doc);
            // The as-cast yields null when the active view is not a View3D, such as a plan or
            // section.
            return uidoc.ActiveView as View3D;
        }
    }
}
