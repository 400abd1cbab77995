/*
 * Sets up the point side faces tab like its end faces sibling, with its own tag and image.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);

        /// <summary>
        /// The add and remove actions and the can-add and can-remove predicates go to the base
        /// constructor as they are.
        /// </summary>
        public PointSideFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag comes from nameof, so it always matches this class's name.
            TAG = nameof(PointSideFacesTab);
            // Only the image file name is localized; the pack URI prefix and resource folder are
            // the same for every language.
            TabInnerImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
