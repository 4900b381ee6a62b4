/*
 * Declares a public CompositeEvent class whose payload is a sequence of strings.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    public class ValidateFieldsEvent:CompositeEvent<IEnumerable<string>>
    {
    }
}
