/*
 * Keeps string settings for the add-in in the current AppDomain's named data slots, so any code
 * loaded into the same AppDomain sees the same values. Every getter and setter goes through
 * SetValue and GetValue, which swallow exceptions; GetValue returns the caller's default when a
 * slot is unset. InitAppDomain writes the product and sub-product keys that ApplicationData turns
 * into folder paths, so those paths fall back to resource values until it has run. The product
 * checks compare the same sub-product values against fixed names.
 */
using System;
using System.Windows.Forms;
using TelreLin.ProgressBar;
using TelreLin.Utilities.WebUtils;
using Ac.Products;

namespace TelreLin.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        #region Static methods
        /// <summary>
        /// Reads the ".LibraryPathFull" key, which is separate from the ".LibraryPath" key written
        /// by SetComponentLibaryPath.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE23.LibraryPath", path);
            }
            catch
            {
            }
        }
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("TelreLin.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("TelreLin.Domain.LibraryPath", "");
            }
            catch
            {
            }
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }
            return "";
        }

        
        #region AppDomain get-sets
        /// <summary>
        /// AppDomain.SetData stores the value per AppDomain for the life of the domain; an existing
        /// key is overwritten, and any failure is ignored.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Any stored object is returned as its ToString text, and an unset key or an exception
        /// yields defaulValue. Example: with the product key unset,
        /// GetValue("ApplicationData_ProductE23", resourceValue) returns resourceValue; after
        /// InitAppDomain it returns the configured folder.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object value = AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                { return value.ToString(); }
                else
                { return defaulValue; }
            }
            catch
            {
            }
            return defaulValue;
        }
        #endregion

        /// <summary>
        /// Key names for the language and vendor slots. They are mutable public fields, so
        /// reassigning one sends every later get and set to another slot.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Either the main or the CLT sub-product key must equal "DOCUMENTATION" exactly, with a
        /// case-sensitive comparison.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE23", "") == "DOCUMENTATION")
                return true;
            if (GetValue("ApplicationData_SubProductE23CLT", "") == "DOCUMENTATION")
                return true;
            return false;
        }
        /// <summary>
        /// True when the main sub-product key is exactly "CLT" or "OAK", compared case-sensitively.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (GetValue("ApplicationData_SubProductE23", "") == "CLT" || GetValue("ApplicationData_SubProductE23", "") == "OAK")
                return true;
            return false;
        }

        /// <summary>
        /// ApplicationData.GetFileName uses this to switch to the static sub-product folder key.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;
            if (IsSmartDocumentation())
                return true;
            return false;
        }

        /// <summary>
        /// Sets the language, help URL, product and sub-product keys, then hides the cancel button
        /// and clears the active function. All steps share one try, so an exception from
        /// Progress.HideCancelButton skips the active-function reset while the earlier values stay
        /// set.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE23, string ApplicationData_SubProductE23, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE23.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE23.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE23", ApplicationData_ProductE23);
                SetValue("ApplicationData_SubProductE23", ApplicationData_SubProductE23);
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsE23.ActiveFunction", "");
            }
            catch (Exception) { /* Do nothing */ }
        }

        /// <summary>
        /// Runs the full initialisation before recording the display name.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE23, string ApplicationData_SubProductE23, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE23, ApplicationData_SubProductE23, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName) 
        {
            SetValue("PelreLiaRevitBidExtentionsE23.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName) 
        {
            SetValue("PelreLiaRevitBidExtentionsE23.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE23.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.ActiveFunction", "");
        }

        /// <summary>
        /// Falls back to "tools4revit" when no component name has been set.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE23.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.DisplayVersion", "");
        }
        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE23.ProgramDataForlder", programDataForlder);
        }
        
        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.ProgramDataForlder", "");
        }
        
        /// <summary>
        /// Opens the URL stored by InitAppDomain through HttpLinkLauncher; any exception is
        /// swallowed, so the caller sees no error.
        /// </summary>
        public static void ShowHelp() 
        {
            try
            {
                var helpUrl = GetHelpUrl();
                if (helpUrl != null)
                {
                    HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception)
            {}
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE23.HelpURL", defaultValue);
        }
        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Looks up the component parameter keyed "AppGuid" and reads the slot named by its value
        /// plus "HelpUrl", so a value X reads the key "XHelpUrl". A missing or blank parameter, a
        /// blank URL or any exception yields an empty string.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                var appGuidParam = component.Parameters.Find(x => x.Key == "AppGuid");
                if (appGuidParam != null && !string.IsNullOrWhiteSpace(appGuidParam.Value))
                {
                    var helpUrlInvarTxt = GetValue(appGuidParam.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(helpUrlInvarTxt))
                    {
                        return helpUrlInvarTxt;
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Null, empty or whitespace input is stored as "en".
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// Defaults to "TOOLS 4 BIM" when no vendor panel name is set.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        #endregion
    }
}
