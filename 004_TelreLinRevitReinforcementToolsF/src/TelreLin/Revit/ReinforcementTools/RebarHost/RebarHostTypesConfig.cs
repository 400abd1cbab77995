/*
 * Builds one entry for each type that has placed instances of the given structural type, filled
 * from the links stored on that type and from the configuration list. Persist writes each entry's
 * section and configuration back onto its type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using TelreLin.Revit.ReinforcementTools.ConfigUtilities;
using TelreLin.Revit.ReinforcementTools.Enums;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace TelreLin.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The link information of one document: one entry per type of its beams (or other family
    /// instances of one structural type), with the section and the configuration linked to it.
    /// </summary>
    public class RebarHostTypesConfig
    {
        /// <summary>
        /// The keys under which the configuration name and the section are stored in each type's
        /// link map.
        /// </summary>
        private const string _configurationKey = "Configuration";
        private const string _sectionKey = "Section";

        public List<RebarHostAndConfigInfoVM> HostTypes { get; } = new List<RebarHostAndConfigInfoVM>();

        public static RebarHostTypesConfig GetAllLinkInfo(Document doc, StructuralType structuralType)
        {
            var configurations = ConfigurationFolder.GetConfigurations();
            var config = new RebarHostTypesConfig();
            // Grouping by symbol id lists each type once, however many instances it has; types
            // with no placed instance are not listed.
            var symbols = new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>()
                .Where(x => x.StructuralType == structuralType)
                .GroupBy(x => x.Symbol.Id)
                .Select(x => x.First().Symbol);
            foreach (var symbol in symbols)
            {
                var links = RebarHostPersistence.Read(symbol);
                // If the stored text is missing or is not an enum name, TryParse leaves the
                // default, Rect. A stored "LRight" gives LRight.
                Enum.TryParse(RebarHostPersistence.Read(links, _sectionKey), out SectionShape section);
                config.HostTypes.Add(new RebarHostAndConfigInfoVM(symbol,
                    new RebarHostInfoVM(symbol.FamilyName, symbol.Name, section),
                    new ReinforcementConfigInfoVM(configurations, RebarHostPersistence.Read(links, _configurationKey))));
            }
            return config;
        }

        public RebarHostAndConfigInfoVM FindInConfig(FamilyInstance instance)
        {
            // Returns null when the instance's type is not in the list.
            return HostTypes.Find(x => x.HostType.Id.Equals(instance.Symbol.Id));
        }

        public void Persist()
        {
            foreach (var hostType in HostTypes)
            {
                // The section is written as its enum name, which TryParse reads back. When nothing
                // is selected, an empty string is stored.
                RebarHostPersistence.Write(hostType.HostType, new Dictionary<string, string>
                {
                    [_configurationKey] = hostType.ConfigInfo.SelectedConfiguration?.Name ?? "",
                    [_sectionKey] = hostType.RebartHostTypeInfo.BType.ToString()
                });
            }
        }
    }
}
