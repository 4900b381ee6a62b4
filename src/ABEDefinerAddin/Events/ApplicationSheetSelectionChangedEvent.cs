/*
 * A composite event carrying a string payload; it defines nothing further.
 */
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class ApplicationSheetSelectionChangedEvent : CompositeEvent<string>
    {
    }
}
