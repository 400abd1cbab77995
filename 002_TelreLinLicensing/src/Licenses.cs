using System;

namespace TelreLin.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Asks the licence server; where it refuses, the caller's own licence check runs and the
        /// answer is false.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            if (LicenceServer.LicenceServer.IsLicenceValid())
            {
                return true;
            }
            checkSoftwarePotentialLicencing?.Invoke();
            return false;
        }
    }
}
