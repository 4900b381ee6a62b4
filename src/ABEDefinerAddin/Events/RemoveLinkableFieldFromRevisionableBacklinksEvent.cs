/*
 * Declares an internal CompositeEvent whose payload pairs a sequence of strings with one string.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class RemoveLinkableFieldFromRevisionableBacklinksEvent : CompositeEvent<KeyValuePair<IEnumerable<string>, string>>
    {
    }
}
