// Stand-in for the behaviours library that the screens name (a renamed copy of Microsoft.Xaml.Behaviors,
// which no registry serves): the triggers that XAML attaches to an element, and the sound action.
using System.Collections.ObjectModel;
using System.Windows;

namespace TelreLin.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("Triggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : Collection<EventTrigger>
    {
    }

    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; }
    }
}

namespace TelreLin.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
