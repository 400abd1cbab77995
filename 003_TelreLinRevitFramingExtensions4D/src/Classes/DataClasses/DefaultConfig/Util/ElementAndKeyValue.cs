/*
 * Bundles a Revit Element with a KeyValue so that both travel together as one object.
 */
using TelreLin.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {
    public class ElementAndKeyValue {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments without checks, so null is accepted.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue) {
            Element = element;
            KeyValue = keyValue;
        }

    }
}
