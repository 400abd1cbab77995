/*
 * Carries the name of the chosen configuration on a routed event, together with the delegate type
 * that handlers of that event take.
 */
namespace TelreLin.Revit.ReinforcementTools.Events
{
    public class RebarConfigurationSelectedEventArgs : System.Windows.RoutedEventArgs
    {
        public string ConfigName { get; }

        public RebarConfigurationSelectedEventArgs(System.Windows.RoutedEvent routedEvent, object source, string configName)
            : base(routedEvent, source)
        {
            ConfigName = configName;
        }
    }

    public delegate void ConfigurationSelectedEventHandler(object sender, RebarConfigurationSelectedEventArgs args);
}
