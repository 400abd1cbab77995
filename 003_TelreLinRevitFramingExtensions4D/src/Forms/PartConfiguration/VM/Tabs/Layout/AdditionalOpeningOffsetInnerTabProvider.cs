/*
 * Inner sheathing tab for additional opening offsets. It shows Sheathing_LayoutTree_Tab1 from the
 * SheathingLayout folder, and its caption comes from the inner sheathing localization key.
 */
using TelreLin.CommonControls.UI.TreeConfiguration;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {   
            // Shared with the outer variant; the two differ only in caption and image name.
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
