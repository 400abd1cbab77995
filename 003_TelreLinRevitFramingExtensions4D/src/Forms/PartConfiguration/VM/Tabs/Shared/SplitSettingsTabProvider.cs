/*
 * Special layout split settings tab with its own TAG. It reuses the Sheathing_LayoutTree_Tab2
 * images of the outer layout tabs, and its caption comes from a localization key passed together
 * with a second string.
 */
using TelreLin.CommonControls.UI.TreeConfiguration;
using TelreLin.Revit.FramingExtensions4D.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Converters;
using TelreLin.Revit.FramingExtensions4D.Classes.EventHandlers;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using TelreLin.Revit.Split.Forms;
using TelreLin.Wpf.Extensions.Base;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {   
            // This TAG differs from the layout tabs' TAGs, even though this tab shows the same
            // images.
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Builds Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png under
            // the resolved SheathingLayout folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
