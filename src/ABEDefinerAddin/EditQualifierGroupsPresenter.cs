using System.Collections.Generic;

namespace ABEDefinerAddin
{
    /// <summary>
    /// Holds the qualifier groups being edited, keyed by name, and the number of groups made so far.
    /// </summary>
    public class EditQualifierGroupsPresenter
    {
        private Dictionary<string, QualifierGroup> _qualifierGroups = new Dictionary<string, QualifierGroup>();

        public int QualifierGroupsNumber { get; set; }

        public IDictionary<string, QualifierGroup> QualifierGroups
        {
            get { return _qualifierGroups; }
        }
    }
}
