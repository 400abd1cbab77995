// Stand-in for the analytics service (TelreLin.DataAnalytics): it sends nothing.
namespace TelreLin.DataAnalytics
{
    public class TelemetryEvent
    {
        public static TelemetryEvent Create(string category, string action, int value) => new TelemetryEvent();
    }
}
