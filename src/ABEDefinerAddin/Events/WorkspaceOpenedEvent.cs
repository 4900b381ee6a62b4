/*
 * Declares an internal CompositeEvent class whose payload type has no members.
 */
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class WorkspaceOpenedPayload
    {
    }

    internal class WorkspaceOpenedEvent : CompositeEvent<WorkspaceOpenedPayload>
    {
    }
}
