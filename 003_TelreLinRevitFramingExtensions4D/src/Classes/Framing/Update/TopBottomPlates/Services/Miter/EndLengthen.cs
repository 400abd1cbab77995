/*
 * Holds a plane at which a framing member's end is lengthened, how that lengthening is decided,
 * and optional serialized settings. The plane is given directly or built from a normal and origin,
 * and a static factory builds one shifted along the normal.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using TelreLin.Revit.FramingExtensions4D.Classes.Profiles.ProfileDetector.Test;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter {
   public class EndLengthen {
      public AdditionalSerializableSettingsBase Settings { get; set; }
      public EndLengthenType LengthenType;
      public readonly Plane Plane;

      #region Constructor(s)

      public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile) {
         Plane = plane;
         LengthenType = lengthenType;
      }

      public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile) {
         Plane = Plane.CreateByNormalAndOrigin(normal, origin);
         LengthenType = lengthenType;
      }

      /// <summary>
      /// Always returns a new instance marked as externally lengthened. Example: origin (0,0,0),
      /// normal (1,0,0) and distance 2 give a plane through (2,0,0).
      /// </summary>
      public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance) {
         return new EndLengthen(normal, origin + (normal * distance), EndLengthenType.ExternallyLengthenedByOtherElements);
      }

      /// <summary>
      /// Settings stays null until the first setting is written; this creates it on demand.
      /// </summary>
      public void SetSetting<T>(string key, T value) {
         if (Settings == null) {
            Settings = new AdditionalSerializableSettingsBase();
         }
         Settings.SetSerializedSetting(key, value);
      }
      #endregion
   }
}
