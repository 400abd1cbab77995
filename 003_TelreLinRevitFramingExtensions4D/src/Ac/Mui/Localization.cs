using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using TelreLin.Utilities.AppDomainUtils;

namespace Ac.Mui
{
    /// <summary>
    /// Looks a string code up in the Properties/Resources strings of the calling assembly.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The language that ConfigAppDomain.InitAppDomain stored, "en" where none is.
        /// </summary>
        public static string Language => ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE23.LocalizationLanguage", "en");

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return Find(Assembly.GetCallingAssembly(), code) ?? code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
        {
            return Find(Assembly.GetCallingAssembly(), code) ?? defaultValue;
        }

        private static string Find(Assembly assembly, string code)
        {
            var baseName = assembly.GetName().Name + ".Properties.Resources";
            if (assembly.GetManifestResourceInfo(baseName + ".resources") == null)
            {
                return null;
            }
            return new ResourceManager(baseName, assembly).GetString(code, new CultureInfo(Language));
        }
    }
}
