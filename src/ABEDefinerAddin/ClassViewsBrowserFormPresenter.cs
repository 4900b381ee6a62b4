namespace ABEDefinerAddin
{
    /// <summary>
    /// Holds the class view chosen in the class views browser: the one to start on before it shows,
    /// the one picked after OK.
    /// </summary>
    public class ClassViewsBrowserFormPresenter
    {
        public string Selection { get; set; }
    }
}
