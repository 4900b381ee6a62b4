using System.Collections.Generic;

namespace ABEDefinerAddin.TemplateGenerator
{
    /// <summary>
    /// The lines of one cell's text, each a run of same-format text fields.
    /// </summary>
    internal class CellTextLines : List<TextFields>
    {
    }
}
