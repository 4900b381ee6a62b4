/*
 * Pairs a CompositeEvent class with its payload type, which carries one linkable field name, a
 * list of backlinkable field names and a units string.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    public class DimensionValueFieldsLinkedPayload
    {
        public string LinkableFieldName { get; set; }
        public IList<string> BacklinkableFieldNames { get; set; }
        public string Units { get; set; }
    }

    public class DimensionValueFieldsLinkedEvent : CompositeEvent<DimensionValueFieldsLinkedPayload>
    {
    }
}
