/*
 * Declares an internal CompositeEvent class whose payload is a single string.
 */
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class RevisionAddedEvent : CompositeEvent<string>
    {
    }
}
