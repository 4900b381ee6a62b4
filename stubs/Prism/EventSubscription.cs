// Stand-in for Prism 2's event subscriptions (Microsoft.Practices.Composite.Events): delegate references held
// strongly or weakly, the subscription that filters and invokes a handler, and its thread-pool variant.
using System;
using System.Reflection;
using System.Threading;

namespace Microsoft.Practices.Composite.Events
{
    public interface IDelegateReference
    {
        /// <summary>The delegate, or null when it was held weakly and its target object has been collected.</summary>
        Delegate Target { get; }
    }

    /// <summary>Holds a delegate either strongly or through a weak reference to its target object, so that a
    /// subscription does not keep its subscriber alive. A delegate to a static method is always held strongly.</summary>
    public class DelegateReference : IDelegateReference
    {
        readonly Delegate _delegate;
        readonly WeakReference _target;
        readonly MethodInfo _method;
        readonly Type _delegateType;

        public DelegateReference(Delegate @delegate, bool keepReferenceAlive)
        {
            if (@delegate == null) throw new ArgumentNullException(nameof(@delegate));
            if (keepReferenceAlive || @delegate.Target == null)
                _delegate = @delegate;
            else
            {
                _target = new WeakReference(@delegate.Target);
                _method = @delegate.Method;
                _delegateType = @delegate.GetType();
            }
        }

        public Delegate Target
        {
            get
            {
                if (_delegate != null) return _delegate;
                object target = _target.Target;
                return target == null ? null : Delegate.CreateDelegate(_delegateType, target, _method);
            }
        }
    }

    public interface IEventSubscription
    {
        SubscriptionToken Token { get; set; }

        /// <summary>What publishing runs for this subscription, or null when the subscription is dead.</summary>
        Action<object[]> GetExecutionStrategy();
    }

    /// <summary>A handler with a filter: publishing calls the handler with the payload when the filter accepts it.</summary>
    public class EventSubscription<TPayload> : IEventSubscription
    {
        readonly IDelegateReference _actionReference;
        readonly IDelegateReference _filterReference;

        public EventSubscription(IDelegateReference actionReference, IDelegateReference filterReference)
        {
            if (actionReference == null) throw new ArgumentNullException(nameof(actionReference));
            if (filterReference == null) throw new ArgumentNullException(nameof(filterReference));
            if (actionReference.Target != null && !(actionReference.Target is Action<TPayload>))
                throw new ArgumentException("The action must be an Action<" + typeof(TPayload).Name + ">.", nameof(actionReference));
            if (filterReference.Target != null && !(filterReference.Target is Predicate<TPayload>))
                throw new ArgumentException("The filter must be a Predicate<" + typeof(TPayload).Name + ">.", nameof(filterReference));
            _actionReference = actionReference;
            _filterReference = filterReference;
        }

        public Action<TPayload> Action => (Action<TPayload>)_actionReference.Target;
        public Predicate<TPayload> Filter => (Predicate<TPayload>)_filterReference.Target;
        public SubscriptionToken Token { get; set; }

        public virtual Action<object[]> GetExecutionStrategy()
        {
            Action<TPayload> action = Action;
            Predicate<TPayload> filter = Filter;
            if (action == null || filter == null) return null;
            return arguments =>
            {
                TPayload argument = default(TPayload);
                if (arguments != null && arguments.Length > 0 && arguments[0] != null)
                    argument = (TPayload)arguments[0];
                if (filter(argument))
                    InvokeAction(action, argument);
            };
        }

        /// <summary>Calls the handler on the publisher's thread.</summary>
        public virtual void InvokeAction(Action<TPayload> action, TPayload argument)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));
            action(argument);
        }
    }

    /// <summary>A subscription whose handler runs on a thread-pool thread; Publish does not wait for it.</summary>
    public class BackgroundEventSubscription<TPayload> : EventSubscription<TPayload>
    {
        public BackgroundEventSubscription(IDelegateReference actionReference, IDelegateReference filterReference)
            : base(actionReference, filterReference)
        {
        }

        public override void InvokeAction(Action<TPayload> action, TPayload argument)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));
            ThreadPool.QueueUserWorkItem(_ => action(argument));
        }
    }
}
