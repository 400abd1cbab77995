/*
 * Adds a wall thickness to the base framing configuration. The thickness is kept out of XML
 * serialization.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// -1 is the value when no thickness was given, as with the parameterless constructor.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public double ThicknessApi = -1d;

        public FrameConfigurationBaseSmartWalls()
        { }

        /// <summary>
        /// No display name is passed, so DisplayName shows Name.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
