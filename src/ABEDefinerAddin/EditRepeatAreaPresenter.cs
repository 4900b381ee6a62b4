/*
 * Carries one repeat area string for a repeat area editor.
 */
namespace ABEDefinerAddin
{
    internal class EditRepeatAreaPresenter
    {
        public string RepeatArea { get; set; }
    }
}
