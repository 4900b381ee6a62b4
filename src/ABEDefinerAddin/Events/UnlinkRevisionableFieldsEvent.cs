/*
 * Declares a public CompositeEvent class whose payload is a list of strings.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    public class UnlinkRevisionableFieldsEvent:CompositeEvent<IList<string>>
    {
    }
}
