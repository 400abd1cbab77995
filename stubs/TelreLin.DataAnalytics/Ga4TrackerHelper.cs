// Stand-in for the analytics service (TelreLin.DataAnalytics): the owner info that the tools report is
// kept and sent nowhere.
namespace TelreLin.DataAnalytics.GoogleAnalytics
{
    public static class Ga4TrackerHelper
    {
        public static string OwnerInfo { get; set; }
    }
}
