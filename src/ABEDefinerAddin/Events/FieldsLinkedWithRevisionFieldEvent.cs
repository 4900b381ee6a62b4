/*
 * Pairs a CompositeEvent class with its payload type, which carries one linkable field name and a
 * list of backlinkable field names.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    public class FieldsLinkedWithRevisionFieldPayload
    {
        public string LinkableFieldName { get; set; }
        public IList<string> BacklinkableFieldNames { get; set; }
    }

    public class FieldsLinkedWithRevisionFieldEvent:CompositeEvent<FieldsLinkedWithRevisionFieldPayload>
    {
    }
}
