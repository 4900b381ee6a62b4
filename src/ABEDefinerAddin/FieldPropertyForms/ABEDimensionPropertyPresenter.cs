/*
 * Holds one settable dimension object and adds no behavior of its own.
 */
namespace ABEDefinerAddin.FieldPropertyForms
{
    public class ABEDimensionPropertyPresenter
    {
        public ABEDimension ABEDimension { get; set; }
    }
}
