using System.Collections.Generic;
using ABEDefinerAddin.Composite.Events;

namespace ABEDefinerAddin.Events
{
    /// <summary>
    /// The dictionary starts empty, so subscribers never see it as null unless the publisher
    /// replaces it.
    /// </summary>
    public class RadioGroupsChangedPayload
    {
        /// <summary>
        /// The count is kept apart from the dictionary, so it can drift from RadioGroups.Count.
        /// </summary>
        public int RadioGroupsNumber;
        public IDictionary<string, RadioGroup> RadioGroups = new Dictionary<string, RadioGroup>();
    }

    // sent when RadioGroup when a Radio Group changes (name of groupless radio store so it can listen)
    internal class RadioGroupsChangedEvent : CompositeEvent<RadioGroupsChangedPayload>
    {
    }
}
