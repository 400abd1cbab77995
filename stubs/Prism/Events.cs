// Stand-in for Prism's event aggregator (Prism.Events), which no registry here serves: one event
// object per event type, whose subscribers receive each published payload.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public abstract class EventBase
    {
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        private readonly List<Action<TPayload>> _subscribers = new List<Action<TPayload>>();

        public void Subscribe(Action<TPayload> action)
        {
            _subscribers.Add(action);
        }

        public void Publish(TPayload payload)
        {
            foreach (var subscriber in _subscribers.ToArray())
            {
                subscriber(payload);
            }
        }
    }

    public class EventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            if (!_events.TryGetValue(typeof(TEventType), out var existing))
            {
                existing = new TEventType();
                _events[typeof(TEventType)] = existing;
            }
            return (TEventType)existing;
        }
    }
}
