namespace ABEDefinerAddin.Models
{
    /// <summary>
    /// An entry of a list box: the text it shows and the object behind it.
    /// </summary>
    public class ListBoxItem<T>
    {
        public string Text { get; set; }

        public T Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
