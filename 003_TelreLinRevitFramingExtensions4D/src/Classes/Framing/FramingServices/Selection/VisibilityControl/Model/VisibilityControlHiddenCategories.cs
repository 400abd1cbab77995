/*
 * Data model pairing selectable Revit built-in categories with a flag for whether the UI section
 * is expanded.
 */
using System.Collections.Generic;
using TelreLin.Revit.FramingExtensions4D.Classes.Library;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.FramingServices.Selection.VisibilityControl.Model
{
    public class VisibilityControlHiddenCategories
    {
        /// <summary>
        /// Starts as an empty list rather than null, though the setter can replace it.
        /// </summary>
        public List<MultiSelectItemModel<BuiltInCategory>> Categories { get; set; } = new List<MultiSelectItemModel<BuiltInCategory>>();

        public bool IsExpandedInUi { get; set; }
    }
}
