/*
 * Fixed CNC nailing tab with a set TAG. The same localization key supplies both the tab caption
 * and the group box caption. The base class is pointed at the CNC nailing images before the
 * default image pair is loaded.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab() 
        {   
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must run after the two image fields are set; on a wood WallClt host it gives
            // ...\Tabs\CNC\CNC_Nailing_Tab1_2D.png and ..._3D.png.
            SetDefaultImages();
        }
    }
}
