/*
 * Returns a localized label for the group names Identity Data, Other and Graphics unless the
 * current language is English. Any other name comes back unchanged.
 */
using Ac.Mui;

namespace TelreLin.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            var result = value;
            if (Localization.Language == "en") return result;            
            // The comparisons are exact and case-sensitive, and each one tests the original value.
            if (value == "Identity Data") result = Localization.GetString("labelIdentityData", "Identity Data.");
            if (value == "Other") result = Localization.GetString("labelOther", "Other.");
            if (value == "Graphics") result = Localization.GetString("labelGraphics", "Graphics.");
            return result;
        }
    }
}
