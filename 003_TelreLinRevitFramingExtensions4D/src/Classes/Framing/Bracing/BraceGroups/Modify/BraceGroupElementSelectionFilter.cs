/*
 * Limits interactive Revit picking to studs that belong to a brace group. An element passes only
 * if the wrapped stud filter accepts it, a frame resolves from it with common wall frame info, and
 * that frame finds a bracing group segment by the element's unique id.
 */
using Autodesk.Revit.UI.Selection;
using TelreLin.Revit.FramingExtensions4D.Classes.Services.Search;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify {
    public class BraceGroupElementSelectionFilter : ISelectionFilter {

        private readonly ISelectionFilter _studFilter;
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter) {
            _studFilter = studFilter;
        }

        public bool AllowElement(Autodesk.Revit.DB.Element elem) {
            if (_studFilter.AllowElement(elem)) {
                // Any exception while resolving the frame or segment is swallowed, so the element
                // is rejected rather than breaking the pick.
                try {
                    Classes.DataClasses.TotalFrame frame = TelreLin.Revit.FramingExtensions4D.Classes.Selection.ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    if (frame != null) {
                        if (frame.CommonWallFrameInfo != null) {
                            if (frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null) {
                                return true;
                            }
                        }
                    }
                }
                catch { }
            }

            return false;
        }

        /// <summary>
        /// Every reference is rejected, so only whole elements can be picked.
        /// </summary>
        public bool AllowReference(Autodesk.Revit.DB.Reference reference, Autodesk.Revit.DB.XYZ position) {
            return false;
        }
    }
}
