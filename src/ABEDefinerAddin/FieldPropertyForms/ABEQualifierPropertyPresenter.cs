/*
 * Pairs a qualifier with a group count as two plain public fields.
 */
namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ABEQualifierPropertyPresenter
    {
        public ABEQualifier ABEQualifier;
        public int QualifierGroupsNumber;
    }
}
