using System;
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;

namespace TelreLin.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Shows a tool's main window with the tool's view model and configuration manager.
    /// </summary>
    public class TMainWindow2Shower<TViewModel> where TViewModel : new()
    {
        public TMainWindow2Shower(string toolGuid)
        {
            ToolGuid = toolGuid;
        }

        public string ToolGuid { get; }

        public TMainWindow2 Form { get; private set; }

        public ConfigurationManagerBase ConfigManager { get; protected set; }

        /// <summary>
        /// Creates the window, hands its configuration list to the configuration manager, lets the
        /// tool place its own controls, and shows the window modeless.
        /// </summary>
        protected void Show(Action placeToolControls)
        {
            Form = new TMainWindow2 { DataContext = new TViewModel() };
            ConfigManager.ConfigurationsComboBox = Form.cbConfigsA;
            placeToolControls();
            Form.Show();
        }
    }
}
