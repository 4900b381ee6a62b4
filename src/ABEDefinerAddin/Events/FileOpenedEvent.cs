/*
 * Declares a public CompositeEvent class whose payload is a single string.
 */
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    public class FileOpenedEvent : CompositeEvent<string>
    {
    }
}
