using System.Xml.Serialization;
using TelreLin.Revit.ReinforcementTools.Enums;

namespace TelreLin.Revit.ReinforcementTools.ReinforcementParameters.Model.Beam
{
    /// <summary>
    /// A beam reinforcement configuration, named after its file, and the beam section it is made for.
    /// </summary>
    public class BeamReinforcementConfig
    {
        [XmlIgnore]
        public string ConfigurationName { get; set; }

        public SectionShape SectionShape { get; set; }
    }
}
