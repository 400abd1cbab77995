/*
 * Defines a tab view model for line-based side faces. The constructor passes the add/remove
 * callbacks and the can-add/can-remove predicates to the base class unchanged.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        public LineSideFacesTabProvider
        (
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab
        ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineSideFacesTab";

            // The image path joins a fixed pack URI folder inside this assembly with a
            // language-specific file name, so that resource must exist for each localized name.
            TabInnerImage =
                @"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
        }
    }
}
