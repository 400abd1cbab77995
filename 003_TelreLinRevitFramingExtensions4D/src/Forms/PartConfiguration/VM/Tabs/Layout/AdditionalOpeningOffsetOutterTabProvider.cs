/*
 * Outer sheathing tab for additional opening offsets. It shows Sheathing_LayoutTree_Tab2 from the
 * SheathingLayout folder, and its caption comes from the outer sheathing localization key.
 */
using TelreLin.CommonControls.UI.TreeConfiguration;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {   
            // Shared with AdditionalOpeningOffsetInnerTabProvider; the caption and image name tell
            // the two apart.
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
