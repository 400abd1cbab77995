/*
 * Runs startProtected only if the licence check, given the callback, passes; exceptions from
 * either are shown, not rethrown.
 */
using TelreLin.LoggingUtility.ExceptionHandlingForms;
using System;

namespace TelreLin.Licensing
{
	public static class LicencingValidation
	{
		public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
		{
			try
			{
				if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
				{
					startProtected();
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Show(ex);
			}
		}
	}
}
