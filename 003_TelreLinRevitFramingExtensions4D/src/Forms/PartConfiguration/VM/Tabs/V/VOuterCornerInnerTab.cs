/*
 * V-corner tab for the inner sheathing at an outer corner. It takes images from the V folder but
 * uses the L-prefixed name LConnectionTree_Tab1. An IsModification flag is stored for other code
 * to read.
 */
using TelreLin.Revit.FramingExtensions4D.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.EventHandlers;
using TelreLin.Wpf.Extensions.Base;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            // This TAG is shared by every L and V corner tab and by ConnectionTabProvider.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            // Builds LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png under the V
            // Outer-Corner-Inner-Sheating folder.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        
    }
}
