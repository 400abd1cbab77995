/*
 * Renames a Revit view, optionally retrying with numbered variants of the name, and returns
 * whether the view's name matches the requested prefixed name, logging a localised error when it
 * does not.
 */
using Autodesk.Revit.DB;
using TelreLin.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using TelreLin.Revit.FramingExtensions4D.Resources.ML;
using TelreLin.WorkshopDrawings.Assembly.Log;
using TelreLin.ElementUtils;

namespace TelreLin.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        #region sub

        /// <summary>
        /// Set name to view
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "",
            bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A null view or a blank combined name skips renaming entirely and falls through
                // to the final return of true.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string candidate = name;
                        // The stem is the name with trailing digits removed, so "Section 12" gives
                        // "Section " and "123" gives an empty stem.
                        var stem = candidate;
                        while (stem.Length > 0 && char.IsDigit(stem[stem.Length - 1])) stem = stem.Substring(0, stem.Length - 1);

                        // The first pass tries the passed name, and each later pass tries the stem
                        // plus the previous counter, so suffixes 1 to 49 are tried.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + candidate);
                                // Success is judged by reading the name back rather than by the
                                // absence of an exception.
                                if (view.GetViewName() == viewNamePrefix + candidate) break;
                                // The space is appended only once, so "Plan" yields "Plan 1", then
                                // "Plan 2".
                                if (stem.Length > 0 && stem[stem.Length - 1] != ' ') stem += " ";
                                candidate = stem + i.ToString();
                            }
                            catch
                            {
                                n = name + i.ToString();
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }

                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            // The message is formatted with the full requested name, prefix
                            // included.
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(
                                SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                                viewNamePrefix + name));
                        }

                        return false;
                    }
                }
            }
            catch
            {
                // An exception from renaming or logging returns false without writing a log entry.
                return false;
            }

            // Also reached for a null view or a blank name, so these report success.
            return true;
        }

        #endregion
    }
}
