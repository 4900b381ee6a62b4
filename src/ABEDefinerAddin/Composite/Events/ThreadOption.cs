/*
 * Declares an enum of three thread choices: publisher thread, subscriber affinity thread and
 * background thread.
 */
using ABEDefinerAddin.Composite.Events;
using System.Windows.Threading;
using Unity;



namespace ABEDefinerAddin.Composite.Events
{
    public enum ThreadOption
    {
        PublisherThread,
        SubscriberAffinityThread,
        BackgroundThread
    }
 
}
