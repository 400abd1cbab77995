/*
 * L-corner tab for the inner sheathing at an inner corner. It shows LConnectionTree_Tab2 from the
 * L Inner-Corner-Inner-Sheating folder. An IsModification flag is stored for other code to read.
 */
using TelreLin.Revit.FramingExtensions4D.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.EventHandlers;
using TelreLin.Wpf.Extensions.Base;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            // This TAG is shared by every L and V corner tab and by ConnectionTabProvider.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // Builds LConnectionTree_Tab2_2D.png and LConnectionTree_Tab2_3D.png under the
            // resolved L folder.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
