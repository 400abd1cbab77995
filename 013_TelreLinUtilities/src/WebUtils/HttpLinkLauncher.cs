using System.Diagnostics;

namespace TelreLin.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the address in the default browser.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(url);
        }
    }
}
