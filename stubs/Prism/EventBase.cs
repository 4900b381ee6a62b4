// Stand-in for Prism 2's event aggregator (Microsoft.Practices.Composite.Events): the event base class with its
// subscription list, the subscription token, and the aggregator that hands out one event object per event type.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Events
{
    /// <summary>Identifies one subscription; two tokens are equal only if they are the same object.</summary>
    public class SubscriptionToken
    {
    }

    public abstract class EventBase
    {
        readonly List<IEventSubscription> _subscriptions = new List<IEventSubscription>();

        /// <summary>The subscriptions; lock on this collection while reading or changing it.</summary>
        protected ICollection<IEventSubscription> Subscriptions => _subscriptions;

        protected SubscriptionToken InternalSubscribe(IEventSubscription eventSubscription)
        {
            if (eventSubscription == null) throw new ArgumentNullException(nameof(eventSubscription));
            eventSubscription.Token = new SubscriptionToken();
            lock (Subscriptions)
                Subscriptions.Add(eventSubscription);
            return eventSubscription.Token;
        }

        /// <summary>Runs every live subscription's strategy with the arguments, in subscription order, and drops the
        /// subscriptions whose handler or filter has been collected. The strategies run outside the lock, so a
        /// handler may subscribe or unsubscribe.</summary>
        protected void InternalPublish(params object[] arguments)
        {
            var strategies = new List<Action<object[]>>();
            lock (Subscriptions)
            {
                for (int i = _subscriptions.Count - 1; i >= 0; i--)
                {
                    Action<object[]> strategy = _subscriptions[i].GetExecutionStrategy();
                    if (strategy == null) _subscriptions.RemoveAt(i);
                    else strategies.Add(strategy);
                }
            }
            for (int i = strategies.Count - 1; i >= 0; i--)
                strategies[i](arguments);
        }
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase;
    }

    /// <summary>Hands out one event object per event type, made on first request with its public parameterless
    /// constructor.</summary>
    public class EventAggregator : IEventAggregator
    {
        readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out EventBase e))
                {
                    e = (EventBase)Activator.CreateInstance(typeof(TEventType));
                    _events.Add(typeof(TEventType), e);
                }
                return (TEventType)e;
            }
        }
    }
}
