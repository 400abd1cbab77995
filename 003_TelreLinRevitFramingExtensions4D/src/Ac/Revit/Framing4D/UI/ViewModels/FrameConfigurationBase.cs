/*
 * Holds the identity of one framing configuration: its name, guid, configuration type and
 * structural material, with an optional display name. DisplayName falls back to Name when no
 * display name is set. GetNone builds a placeholder configuration whose name comes from the
 * description of the NONE configuration type.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TelreLin.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private Config.ConfigurationType _ct;
        public Config.ConfigurationType Ct { get => _ct; set => _ct = value; }
        public string Name { get => _name; set => _name = value; }
        /// <summary>
        /// Excluded from XML serialization. A null, empty or whitespace-only display name makes the
        /// getter return Name instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_displayName))
                    return Name;
                return _displayName;
            }
            set => _displayName = value;
        }

        public string Guid { get => _guid; set => _guid = value; }

        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase()
        { }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;

            // The int is cast directly to StructuralMaterialType. If the cast fails,
            // StrMaterialType keeps its Wood default.
            try
            {
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch { }

            _displayName = displayName;
        }

        /// <summary>
        /// The placeholder uses guid "-1", type NONE and material value 0.
        /// </summary>
        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
        }

    }
}
