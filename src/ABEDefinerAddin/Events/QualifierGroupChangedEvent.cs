/*
 * Pairs a CompositeEvent class with a payload that holds a group count and a dictionary of
 * QualifierGroup keyed by string.
 */
using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    public class QualifierGroupChangedEvent : CompositeEvent<QualifierGroupChangedPayload>
    {
    }

    public class QualifierGroupChangedPayload
    {
        public int QualifierGroupsNumber;
        public IDictionary<string, QualifierGroup> QualifierGroups;
    }
}
