using Prism.Events;

namespace TelreLin.Revit.ReinforcementTools.Events
{
    /// <summary>
    /// The one event aggregator through which the reinforcement screens tell each other of changes.
    /// </summary>
    public static class RebarEventAggregator
    {
        public static EventAggregator EventAggregator { get; } = new EventAggregator();
    }

    public class UpdateSettingsEvent : PubSubEvent<UpdateSettingsPayload>
    {
    }

    public class UpdateSettingsPayload
    {
        public bool BeamTypeChanged { get; set; }
    }
}
