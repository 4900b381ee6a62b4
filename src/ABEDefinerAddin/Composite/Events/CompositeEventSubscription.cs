/*
 * Runs a subscriber's action through the SynchronizationContext captured when it subscribed. If no
 * context was captured, it calls the action directly on the publishing thread.
 */
using System;
using System.Threading;
using Microsoft.Practices.Composite.Events;

namespace ABEDefinerAddin.Composite.Events
{
    public class CompositeEventSubscription<TPayload> : EventSubscription<TPayload>
    {
        private readonly SynchronizationContext _context;

        public CompositeEventSubscription(IDelegateReference actionReference,
            IDelegateReference filterReference, SynchronizationContext context)
            : base(actionReference, filterReference)
        {
            _context = context;
        }

        public override void InvokeAction(Action<TPayload> action, TPayload argument)
        {
            if (_context != null)
            {
                // The callback ignores its state argument and closes over action and argument, so
                // null is passed as state. Post queues the call and returns, so the publisher does
                // not wait for the action to run.
                SendOrPostCallback callback =
                    delegate(object arg)
                    {
                        action(argument);
                    };
                _context.Post(callback, null);
            }
            else
            {
                action(argument);
            }
        }
    }
}
