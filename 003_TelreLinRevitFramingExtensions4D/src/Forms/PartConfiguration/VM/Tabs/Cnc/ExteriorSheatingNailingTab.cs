/*
 * Exterior sheathing nailing tab whose tab caption and group box caption come from localization
 * keys chosen by the caller. A second string is passed with each key. It shows the same
 * CNC_Nailing_Tab1 images as CncNailingTab and InteriorSheatingNailingTab.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelreLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig.NailingView;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault) 
        {   
            // This TAG is the only value set here that differs from InteriorSheatingNailingTab,
            // which builds its captions the same way.
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs last, so the 2D and 3D defaults are built from the CNC folder and
            // CNC_Nailing_Tab1.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
