/*
 * Nailer position marking tab with a localized caption. It shows the NailersMarking_Tab images
 * from the CNC folder. Its TAG differs from the class name because it omits the Provider suffix.
 */
using TelreLin.CommonControls.UI.TreeConfiguration;
using TelreLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            // Builds NailersMarking_Tab_2D.png and NailersMarking_Tab_3D.png under the resolved
            // CNC folder. A caption with a DisplayImage of X later swaps the 2D image to
            // NailersMarking_Tab_2D_X.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
