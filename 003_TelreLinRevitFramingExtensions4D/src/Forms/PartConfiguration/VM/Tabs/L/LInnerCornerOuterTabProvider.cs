/*
 * L-corner tab for the outer sheathing at an inner corner. It shows LConnectionTree_Tab4 from the
 * L Inner-Corner-Outer-Sheating folder. The IsModification flag is stored but not used by this
 * class.
 */
using TelreLin.Revit.FramingExtensions4D.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.Converters;
using TelreLin.Revit.FramingExtensions4D.Classes.EventHandlers;
using TelreLin.Wpf.Extensions.Base;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            // Shared by all L and V corner tabs, so code matching on this TAG treats them as one
            // kind of tab.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // Builds LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png under the
            // resolved folder.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
