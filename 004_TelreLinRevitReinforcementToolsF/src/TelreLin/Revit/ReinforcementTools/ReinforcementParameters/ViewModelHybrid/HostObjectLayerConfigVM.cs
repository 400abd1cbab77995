using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelreLin.Common.Model;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace TelreLin.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid
{
    /// <summary>
    /// One layer of a host type and the configuration linked to it.
    /// </summary>
    public class HostObjectLayerConfigVM : ReinforcementConfigInfoVM
    {
        public HostObjectLayerConfigVM(CompoundStructureLayer layer, List<DisplayModel> configurations, string configurationName)
            : base(configurations, configurationName)
        {
            Layer = layer;
        }

        public CompoundStructureLayer Layer { get; }
    }
}
