/*
 * A composite event whose payload is a list of strings (IList<string>).
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    internal class CasesChangedEvent : CompositeEvent<IList<string>>
    {
    }
}
