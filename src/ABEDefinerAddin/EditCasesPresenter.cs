using System.Collections.Generic;

namespace ABEDefinerAddin
{
    /// <summary>
    /// Holds the cases being edited and the case to give the selected fields; an empty selectedCase
    /// leaves the fields as they are.
    /// </summary>
    public class EditCasesPresenter
    {
        private List<string> _cases = new List<string>();

        public string selectedCase = string.Empty;

        public IList<string> Cases
        {
            get { return _cases; }
        }
    }
}
