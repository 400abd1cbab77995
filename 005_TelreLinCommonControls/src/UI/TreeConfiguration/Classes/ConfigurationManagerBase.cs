using System.Windows.Controls;

namespace TelreLin.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Fills the main window's list of configurations; the shower hands it that list.
    /// </summary>
    public abstract class ConfigurationManagerBase
    {
        public ComboBox ConfigurationsComboBox { get; set; }
    }
}
