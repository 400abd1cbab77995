/*
 * Builds one entry for each wall type in the document, with one configuration choice for each
 * layer of the type's compound structure, read from the links stored on the type. Persist writes
 * the choices back, keyed by layer.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelreLin.Revit.ReinforcementTools.ConfigUtilities;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using TelreLin.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;

namespace TelreLin.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The wall types of one document, each with the configuration linked to each of its layers.
    /// </summary>
    public class ReinforcementHostTypesConfig
    {
        public List<HostObjectAttrbutesAndLayerInfo> HostTypes { get; } = new List<HostObjectAttrbutesAndLayerInfo>();

        public static ReinforcementHostTypesConfig GetAllLinkInfo(Document doc)
        {
            var configurations = ConfigurationFolder.GetConfigurations();
            var config = new ReinforcementHostTypesConfig();
            foreach (WallType wallType in new FilteredElementCollector(doc).OfClass(typeof(WallType)))
            {
                var links = RebarHostPersistence.Read(wallType);
                // A wall type with no compound structure gets an empty layer list and so stores no
                // layer keys.
                var layers = wallType.GetCompoundStructure()?.GetLayers() ?? new List<CompoundStructureLayer>();
                config.HostTypes.Add(new HostObjectAttrbutesAndLayerInfo(wallType,
                    new RebarHostInfoVM(wallType.FamilyName, wallType.Name, default),
                    layers.Select(x => new HostObjectLayerConfigVM(x, configurations, RebarHostPersistence.Read(links, LayerKey(x)))).ToList()));
            }
            return config;
        }

        public void Persist()
        {
            foreach (var hostType in HostTypes)
            {
                RebarHostPersistence.Write(hostType.HostType,
                    hostType.LayerInfo.ToDictionary(x => LayerKey(x.Layer), x => x.SelectedConfiguration?.Name ?? ""));
            }
        }

        /// <summary>
        /// For example, a layer whose LayerId is 2 gets the key "Layer2".
        /// </summary>
        private static string LayerKey(CompoundStructureLayer layer) => "Layer" + layer.LayerId;
    }
}
