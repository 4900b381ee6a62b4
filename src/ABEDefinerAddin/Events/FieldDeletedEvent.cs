using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    /// <summary>
    /// The payload is the name of the deleted field.
    /// </summary>
    internal class FieldDeletedEvent : CompositeEvent<string>
    {
    }
}
