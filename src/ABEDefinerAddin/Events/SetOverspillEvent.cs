/*
 * Declares an internal CompositeEvent whose payload pairs a string with an Overspill value.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class SetOverspillEvent : CompositeEvent<KeyValuePair<string, Overspill>>
    {
    }
}
