/*
 * Holds configuration as plain settable properties: one object pairs the vertical and horizontal
 * element settings, and each of those groups a selected type with width, depth, depth-by-layer and
 * use-for-all rule parameters.
 */
namespace TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{

    public class VerticalAndHorizontalTypesVM
    {

        /// <summary>
        /// Neither settings object is created here, so both stay null until a caller assigns them.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }


    }


    public class TypeSettingsVM
    {
        public Forms.RP.RuleParameterExtended SelectedType { get; set; }


        public Forms.RP.RuleParameterExtended Width { get; set; }
        public Forms.RP.RuleParameterExtended Depth { get; set; }
        public Forms.RP.RuleParameterExtended DepthByLayer { get; set; }
        public Forms.RP.RuleParameterExtended UseForAll { get; set; }


    }

}
