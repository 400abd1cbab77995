/*
 * Plain holder grouping a Revit Element, a ParamInfo and a Mark string; it contains no logic.
 */
using Autodesk.Revit.DB;
using TelreLin.BimCore.Models.Parameters;

namespace TelreLin.Revit.FramingExtensions4D.SortMark.BuisnessLogic.OneByOneMarking.Models
{
    public class MarkedElementModel
    {
        public Element E { get; set; }
        public ParamInfo PI { get; set; }
        public string Mark { get; set; }
    }
}
