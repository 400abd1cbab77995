/*
 * V-corner tab for the outer sheathing at an inner corner. It shows LConnectionTree_Tab4 from the
 * V Inner-Corner-Outer-Sheating folder. An IsModification flag is stored for other code to read.
 */
using TelreLin.Revit.FramingExtensions4D.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.EventHandlers;
using TelreLin.Wpf.Extensions.Base;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            // This TAG is shared by every L and V corner tab and by ConnectionTabProvider.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // Builds LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png under the
            // resolved V folder.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

    }
}
