/*
 * Free end tab for outer sheathing. It shows EndConnectionTree_Tab4 from the Free-End-Outer
 * folder, and its caption comes from a single localization key.
 */
using TelreLin.Revit.FramingExtensions4D.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Converters;
using TelreLin.Revit.FramingExtensions4D.Classes.EventHandlers;
using TelreLin.Wpf.Extensions.Base;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // FreeStartEndInner and FreeStartEndOuter use this same TAG; only the folder, image
            // name and caption differ.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Builds EndConnectionTree_Tab4_2D.png and EndConnectionTree_Tab4_3D.png under the
            // resolved Free-End-Outer folder.
            SetDefaultImages();
        }

        
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
