using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    /// <summary>
    /// Names the radio button field and the value field that were just linked.
    /// </summary>
    public class RadioValueFieldsLinkedPayload
    {
        public string RadioButtonFieldName;
        public string ValueFieldName;
    }

    // used to allow building relationship backlinks to radiobutton fields
    internal class RadioValueFieldsLinkedEvent : CompositeEvent<RadioValueFieldsLinkedPayload>
    {
    }
}
