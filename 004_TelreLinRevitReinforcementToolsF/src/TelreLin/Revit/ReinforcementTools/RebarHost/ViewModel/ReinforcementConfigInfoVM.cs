/*
 * Holds the shared configuration list and the configuration currently chosen from it for a host or
 * a layer.
 */
using System.Collections.Generic;
using TelreLin.Common.Model;
using TelreLin.Revit.ReinforcementTools.Forms.UI.Base;

namespace TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// The reinforcement configuration linked to a host, chosen from the tool's configurations.
    /// </summary>
    public class ReinforcementConfigInfoVM : ObservableObject
    {
        private DisplayModel _selectedConfiguration;

        public ReinforcementConfigInfoVM(List<DisplayModel> configurations, string configurationName)
        {
            Configurations = configurations;
            // A name that is missing or null matches nothing, so the selection starts as null, for
            // example when a linked file has been removed.
            _selectedConfiguration = configurations.Find(x => x.Name == configurationName);
        }

        public List<DisplayModel> Configurations { get; }

        public DisplayModel SelectedConfiguration
        {
            get => _selectedConfiguration;
            set
            {
                // There is no equality check, so every assignment raises PropertyChanged.
                _selectedConfiguration = value;
                OnPropertyChanged();
            }
        }
    }
}
