/*
 * A composite event with a single string payload, adding no members.
 */
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class AddInShutdownEvent : CompositeEvent<string>
    {
    }
}
