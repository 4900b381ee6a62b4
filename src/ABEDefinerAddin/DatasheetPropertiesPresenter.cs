namespace ABEDefinerAddin
{
    /// <summary>
    /// Holds the datasheet properties that the properties dialog edits; they must be set before the
    /// dialog loads and are overwritten only on OK.
    /// </summary>
    public class DatasheetPropertiesPresenter
    {
        public DatasheetProperties DatasheetProperties { get; set; }
    }
}
