using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TelreLin.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The elements selected in the document, in the order of the selection.
        /// </summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc)
        {
            return uiDoc.Selection.GetElementIds().Select(uiDoc.Document.GetElement).ToList();
        }
    }
}
