/*
 * Sets up the point end faces tab by handing its weak add and remove callbacks and guards to the
 * base tab class, then giving it a tag and a tab image.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);

        /// <summary>
        /// All four weak delegates go to MouseMoveChangeImageTabBase unchanged.
        /// </summary>
        public PointEndFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // Using nameof keeps the tag equal to the class name, even if the class is renamed.
            TAG = nameof(PointEndFacesTab);
            // Builds a WPF pack URI into this assembly's image resources; only the file name goes
            // through LocalizedFileNameProvider, so the folder part stays fixed.
            TabInnerImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
