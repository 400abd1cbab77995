/*
 * Defines a tab view model for line-based end faces. It reuses the add/remove wiring of
 * MouseMoveChangeImageTabBase and sets only its tag and image.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab
        (
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab
        ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineEndFacesTab";

            // The localized file name is appended to a fixed pack URI folder of tab images, so
            // each language can ship its own picture under one base path.
            TabInnerImage =
                @"pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }
    }
}
