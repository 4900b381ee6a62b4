/*
 * Holds the revision field that a revision property form edits, and nothing else.
 */
using ABEDefinerAddin.Models;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ABERevisionPropertyPresenter
    {
        public ABERevision ABERevision { get; set; }
    }
}
