/*
 * Defines a tab view model for line-based vertical side faces. It follows the same constructor
 * pattern as the other tabs: forward the callbacks, then set the tag and image.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab
        (
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab
        ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineVerticalSideFacesTab";

            // Unlike the other line-based image names, this one has no "Tree" segment, so the
            // resource must be named exactly this way for the pack URI to resolve.
            TabInnerImage =
                @"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }

}
