/*
 * Provides a typed publish/subscribe event on top of the composite EventBase. Every Subscribe
 * overload passes its defaults down to the five-argument Subscribe. That method wraps the action
 * and filter in delegate references, picks a subscription class from the ThreadOption, and
 * registers the result through InternalSubscribe. Publish passes the payload straight to
 * InternalPublish. Unsubscribe and Contains search the shared Subscriptions collection while
 * holding a lock on it, and match entries by their Action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Composite.Events;
using System.Threading;

namespace ABEDefinerAddin.Composite.Events
{
    public class CompositeEvent<TPayload> : EventBase
    {
        /// <summary>
        /// With no options given, the subscriber runs on the publisher's thread and
        /// keepSubscriberReferenceAlive is false.
        /// </summary>
        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return Subscribe(action, ThreadOption.PublisherThread);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, threadOption, keepSubscriberReferenceAlive, null);
        }

        public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            IDelegateReference actionReference = new DelegateReference(action, keepSubscriberReferenceAlive);
            IDelegateReference filterReference;
            // A null filter becomes an always-true predicate. It is held with keepReferenceAlive
            // true because nothing else owns that anonymous delegate.
            if (filter != null)
                filterReference = new DelegateReference(filter, keepSubscriberReferenceAlive);
            else
                filterReference = new DelegateReference(new Predicate<TPayload>(delegate { return true; }), true);

            EventSubscription<TPayload> subscription;
            switch (threadOption)
            {
                case ThreadOption.BackgroundThread:
                    subscription = new BackgroundEventSubscription<TPayload>(actionReference, filterReference);
                    break;
                // The context is captured when Subscribe is called, not when Publish is called. If
                // Current is null, the subscription runs the action inline.
                case ThreadOption.SubscriberAffinityThread:
                    subscription = new CompositeEventSubscription<TPayload>(actionReference, filterReference, SynchronizationContext.Current);
                    break;
                // Covers PublisherThread and any other ThreadOption value.
                default:
                    subscription = new EventSubscription<TPayload>(actionReference, filterReference);
                    break;
            }
            return base.InternalSubscribe(subscription);
        }

        public virtual void Publish(TPayload payload)
        {
            base.InternalPublish(payload);
        }

        public virtual void Unsubscribe(Action<TPayload> subscriber)
        {
            lock (Subscriptions)
            {
                // Only the first subscription whose Action equals the subscriber is removed. If
                // the same action was subscribed twice, it takes two calls to remove both.
                IEventSubscription eventSubscription =
                     Subscriptions.Cast<EventSubscription<TPayload>>()
                         .FirstOrDefault(evt => evt.Action == subscriber);
                if (eventSubscription != null)
                {
                    Subscriptions.Remove(eventSubscription);
                }
            }
        }

        public virtual bool Contains(Action<TPayload> subscriber)
        {
            IEventSubscription eventSubscription;
            // Uses the same lookup as Unsubscribe, under the same lock, so it never sees a
            // half-finished removal.
            lock (Subscriptions)
            {
                eventSubscription = Subscriptions.Cast<EventSubscription<TPayload>>()
                                                  .FirstOrDefault(evt => evt.Action == subscriber);
            }
            return eventSubscription != null;
        }
    }
}
