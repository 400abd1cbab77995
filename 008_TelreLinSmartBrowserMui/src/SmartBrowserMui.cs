/*
 * Passes localized string lookups and control-text assignment to Ac.Mui's Localization, choosing
 * which assembly's resources supply the strings.
 */
using System.Runtime.CompilerServices;
using System.Text;

using Ac.Mui;

namespace TelreLin.SmartBrowser.Mui
{
	public static class SmartBrowserMui
	{
		/// <summary>
		/// NoInlining keeps the executing assembly as this library, so codes resolve against its
		/// own resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "")
		{
			return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue, defaultEntity: null, emptyResultIsMlCode: false, unescape: false);
		}

		/// <summary>
		/// Looks up by the caller's assembly; NoInlining keeps this frame on the stack so the real
		/// caller is found.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string name, object[] arguments)
		{
			return Localization.GetString(System.Reflection.Assembly.GetCallingAssembly(), name, arguments, repKey: null, defaultValue: null, emptyResultIsMlCode: false, unescape: false);
		}

		public static void SetControlsText(System.Windows.Forms.Control container)
		{
			Localization.SetControlsText(container);
		}
	}

	public class SmartBrowserMuiHack
	{
	}
}
