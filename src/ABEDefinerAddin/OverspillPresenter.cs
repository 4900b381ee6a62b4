namespace ABEDefinerAddin
{
    /// <summary>
    /// Holds the overspill of one sheet; a sheet without one gives null, and a new overspill is started.
    /// </summary>
    public class OverspillPresenter
    {
        public OverspillPresenter(Overspill overspill)
        {
            Overspill = overspill ?? new Overspill();
        }

        public Overspill Overspill { get; }
    }
}
