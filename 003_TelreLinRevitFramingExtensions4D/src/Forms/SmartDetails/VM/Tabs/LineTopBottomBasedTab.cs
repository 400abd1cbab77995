/*
 * Defines a tab view model for line-based top/bottom faces. It passes its wrapped callbacks to the
 * base class and sets a tag and a localized image.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedTab
        (
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab
        ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // LineTopBottomBasedCopyTab shares this tab's image, so this tag string is the only
            // value set here that tells the two apart.
            TAG = "LineTopBottomBasedTab";

            TabInnerImage =
                @"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
