/*
 * Defines a tab view model for copying line-based top/bottom faces. It is built like the other
 * tabs: the base class takes the add/remove callbacks, and this constructor sets only the tag and
 * image.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedCopyTab
        (
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab
        ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineTopBottomBasedCopyTab";

            // This uses the same image file name as LineTopBottomBasedTab, so the two tabs differ
            // only in TAG.
            TabInnerImage =
                @"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
