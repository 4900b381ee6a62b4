using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    /// <summary>
    /// The payload is one string. It is probably the field name, but the shown code does not
    /// confirm that.
    /// </summary>
    internal class FieldDeletedEvent : CompositeEvent<string>
    {
    }
}
