/*
 * Finds the configuration folder, lists its XML files in sorted order, and reads them either as
 * names only or as deserialized beam configurations. Each configuration's name is its file name
 * without extension, and that name is the value the host links store. The folder is re-read on
 * every call; nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using TelreLin.Common.Model;
using TelreLin.Revit.ReinforcementTools.Enums;
using TelreLin.Revit.ReinforcementTools.ReinforcementParameters.Model.Beam;
using TelreLin.Utilities.AppDomainUtils;

namespace TelreLin.Revit.ReinforcementTools.ConfigUtilities
{
    /// <summary>
    /// The tool's reinforcement configurations, one XML file each, in the Configurations folder of the
    /// component's program data folder (ProgramData\TelreLin\ReinforcementTools where none is set).
    /// </summary>
    public static class ConfigurationFolder
    {
        public static string Path
        {
            get
            {
                var dataFolder = ConfigAppDomain.GetComponentProgramDataForlder();
                if (dataFolder == "")
                {
                    dataFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TelreLin", "ReinforcementTools");
                }
                return System.IO.Path.Combine(dataFolder, "Configurations");
            }
        }

        public static List<string> GetFiles()
        {
            // A missing folder gives an empty list rather than an exception; files are sorted by
            // full path.
            return Directory.Exists(Path) ? Directory.GetFiles(Path, "*.xml").OrderBy(x => x).ToList() : new List<string>();
        }

        public static List<DisplayModel> GetConfigurations()
        {
            // For example, "...\Configurations\Beam A.xml" becomes the name "Beam A".
            return GetFiles().Select(x => new DisplayModel { Name = System.IO.Path.GetFileNameWithoutExtension(x) }).ToList();
        }

        /// <summary>
        /// The beam reinforcement configurations of the folder that are made for the section.
        /// </summary>
        public static List<BeamReinforcementConfig> GetBeamConfigs(SectionShape sectionShape)
        {
            var serializer = new XmlSerializer(typeof(BeamReinforcementConfig));
            var configs = new List<BeamReinforcementConfig>();
            foreach (var file in GetFiles())
            {
                using (var stream = File.OpenRead(file))
                {
                    // Every file is read as a beam configuration before filtering, so a file the
                    // serializer cannot read throws out of the whole call.
                    var config = (BeamReinforcementConfig)serializer.Deserialize(stream);
                    // ConfigurationName is XmlIgnore, so the file name is the only source of the
                    // name.
                    config.ConfigurationName = System.IO.Path.GetFileNameWithoutExtension(file);
                    configs.Add(config);
                }
            }
            return configs.FindAll(x => x.SectionShape == sectionShape);
        }
    }
}
