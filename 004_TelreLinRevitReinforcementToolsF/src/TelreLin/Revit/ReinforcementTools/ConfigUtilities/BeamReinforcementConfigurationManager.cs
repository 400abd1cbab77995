using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.ReinforcementTools.Enums;
using TelreLin.Revit.ReinforcementTools.ReinforcementParameters.Model.Beam;

namespace TelreLin.Revit.ReinforcementTools.ConfigUtilities
{
    /// <summary>
    /// Lists in the main window the beam reinforcement configurations of the chosen section.
    /// </summary>
    public class BeamReinforcementConfigurationManager : ConfigurationManagerBase
    {
        public void SetFilter(SectionShape sectionShape)
        {
            ConfigurationsComboBox.DisplayMemberPath = nameof(BeamReinforcementConfig.ConfigurationName);
            ConfigurationsComboBox.ItemsSource = ConfigurationFolder.GetBeamConfigs(sectionShape);
            ConfigurationsComboBox.SelectedIndex = 0;
        }
    }
}
