using TelreLin.CommonDataClasses;

namespace TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// An object that is used to store neccesary data of the type (symbol), that <br/>
    /// was not found in the current project's symbol collector when loading configuration.
    /// This object will be placed in the temp storage.<br/><br/> 
    /// Temp storage -> is a static place for temporary storing any data, defined in the '<see cref="CommonTempStorage"/>' object.
    /// </summary>
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        /// <summary>
        /// Type name of the type (symbol) which is missing.
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// Type family name of the type (symbol) which is missing
        /// </summary>
        public string TypeFamilyName { get; }
        /// <summary>
        /// Type unique id of the type (symbol) which is missing.
        /// </summary>
        public string TypeUID { get; set; }
        /// <summary>
        /// Original width of the type (symbol) which is missing. <br/>
        /// This is used for mapping with the candidate one based on similar width.
        /// </summary>
        public double Width { get; set; }
        /// <summary>
        /// Original depth of the type (symbol) which is missing. <br/>
        /// This is used for mapping with the candidate one based on similar depth.
        /// </summary>
        public double Depth { get; set; }
        /// <summary>
        /// Setter of all parameters
        /// </summary>
        /// <param name="commonTypeInfo">type info of the type (symbol) which is missing</param>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            // TypeFamilyName has no setter, so it can only be assigned here in a constructor and
            // stays fixed afterwards; all other values can be changed later.
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            // Width and Depth are kept so a replacement type with similar dimensions can be
            // matched later.
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Builds the same record from a serialized configuration entry, so a missing type can be
        /// recorded before the project's own type info exists.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Setter of all parameters
        /// </summary>
        /// <param name="typeFamilyName">type family name of the type (symbol) which is missing</param>
        /// <param name="typeName">type name of the type (symbol) which is missing</param>
        /// <param name="typeUid">type unique id of the type (symbol) which is missing</param>
        /// <param name="width">original width of the type (symbol) which is missing</param>
        /// <param name="depth">original depth of the type (symbol) which is missing</param>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }
        /// <summary>
        /// Returns value indicating wheter <paramref name="commonTypeInfo"/> is the same <br/>
        /// type as specified in this instance
        /// </summary>
        /// <param name="commonTypeInfo">type info to check</param>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // A null argument yields false instead of throwing, so callers can pass an unresolved
            // type info directly.
            if (commonTypeInfo is null)
                return false;

            // Width and Depth are not compared, so two descriptions of the same type with
            // different dimensions still count as equal; only name, family name and unique id
            // identify the type.
            if (commonTypeInfo.TypeName != TypeName) return false;

            if (commonTypeInfo.TypeFamilyName != TypeFamilyName) return false;

            if (commonTypeInfo.TypeUID != TypeUID) return false;

            return true;
        }
        public bool IsEqaulTo(DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null)
                return false;

            // Same identity rule as the overload above: name, family name and unique id must all
            // match, and dimensions are ignored.
            if (commonTypeInfo.TypeName != TypeName) return false;

            if (commonTypeInfo.TypeFamilyName != TypeFamilyName) return false;

            if (commonTypeInfo.TypeUID != TypeUID) return false;

            return true;
        }
    }
}
