/*
 * T-connection tab for inner sheathing, using the TConnectionTree_Tab1 images from the T folder.
 * Its caption comes from Localization.GetString with a single key. The IsModification flag is
 * stored for other code to read.
 */
using TelreLin.CommonControls.UI.TreeConfiguration;
using TelreLin.Revit.FramingExtensions4D.Classes;
using TelreLin.Revit.FramingExtensions4D.Classes.EventHandlers;
using TelreLin.Wpf.Extensions.Base;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        #region SCHAL
        public ConnectionTabProvider()
        {
            // Same TAG as the L and V corner tabs, so TAG groups these tabs together rather than
            // identifying one.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// A plain auto-property; this class neither reads nor writes it.
        /// </summary>
        public bool IsModification { get; set; }
        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

        
    }
}
