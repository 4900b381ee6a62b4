namespace ABEDefinerAddin
{
    /// <summary>
    /// The presenter behind the ribbon; resolving it once makes its event subscriptions.
    /// </summary>
    public interface IRibbonPresenter
    {
    }
}
