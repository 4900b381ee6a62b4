/*
 * Declares an internal CompositeEvent class whose payload is a key-value pair of strings.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class PasteFromCopyFieldsEvent : CompositeEvent<KeyValuePair<string, string>>
    {
    }
}
