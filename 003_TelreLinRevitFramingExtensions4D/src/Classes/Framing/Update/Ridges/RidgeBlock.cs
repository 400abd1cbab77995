/*
 * Holds a ridge block's connection object together with its settings, whose two option flags both
 * default to true.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

using TelreLin.Revit.FramingExtensions4D.Classes.Methods.Framing.RidgeBlocks;
using TelreLin.Revit.FramingExtensions4D.Classes.Joins;
using TelreLin.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins;
using TelreLin.Revit.FramingExtensions4D.Classes.Methods;
using TelreLin.Revit.FramingExtensions4D.Classes.Methods.Framing.Header;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{   
    public class RidgeBlock
    {
        /// <summary>
        /// Starts as a fresh settings instance, so it reads non-null until a caller assigns null.
        /// </summary>
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();

        public RidgeBlock()
        {
        }

      

        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a value.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
    }

    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;

        public bool AllowOnlyOneHighestRidge { get; set; } = true;

        public RidgeBlockSettings() { }
    }
}
