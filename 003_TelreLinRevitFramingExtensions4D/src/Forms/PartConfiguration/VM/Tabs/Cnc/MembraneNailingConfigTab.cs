/*
 * Membrane nailing tab with a fixed TAG and a localized caption. It shows the MembraneNailing_Tab
 * images from the CNC folder, and those images change only through the inherited hover commands.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // On a wood WallClt host the default images resolve to
            // ...\Tabs\CNC\MembraneNailing_Tab_2D.png and MembraneNailing_Tab_3D.png.
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
