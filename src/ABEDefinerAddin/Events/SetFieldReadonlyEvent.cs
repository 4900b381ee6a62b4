/*
 * Declares an internal CompositeEvent whose payload pairs a string with a bool.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class SetFieldReadonlyEvent : CompositeEvent<KeyValuePair<string, bool>>
    {
    }
}
