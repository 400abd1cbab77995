// Stand-in for the licence server that Licenses.IsSpLicenceValid asks: it always refuses.
namespace TelreLin.LicenceServer
{
    public static class LicenceServer
    {
        public static bool IsLicenceValid() => false;
    }
}
