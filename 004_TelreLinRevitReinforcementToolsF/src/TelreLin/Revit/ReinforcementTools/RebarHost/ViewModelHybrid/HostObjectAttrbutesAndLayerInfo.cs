/*
 * Pairs a wall type with its family and type names and with one configuration choice per layer.
 * ReinforcementHostTypesConfig builds this pairing and writes LayerInfo back onto HostType.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel;
using TelreLin.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;

namespace TelreLin.Revit.ReinforcementTools.RebarHost.ViewModelHybrid
{
    /// <summary>
    /// One wall type with the configuration linked to each layer of its compound structure.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
        public HostObjectAttrbutesAndLayerInfo(HostObjAttributes hostType, RebarHostInfoVM reinforcementHostTypeInfo, List<HostObjectLayerConfigVM> layerInfo)
        {
            HostType = hostType;
            ReinforcementHostTypeInfo = reinforcementHostTypeInfo;
            LayerInfo = layerInfo;
        }

        public HostObjAttributes HostType { get; }

        public RebarHostInfoVM ReinforcementHostTypeInfo { get; }

        public List<HostObjectLayerConfigVM> LayerInfo { get; }
    }
}
