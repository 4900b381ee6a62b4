using System.Runtime.CompilerServices;
using Microsoft.Office.Tools.Excel;

[assembly: InternalsVisibleTo("ExcelHost")]
[assembly: InternalsVisibleTo("ABEDefinerAddin.Tests")]

namespace ABEDefinerAddin
{
    /// <summary>
    /// What VSTO generates for an add-in: the add-in itself, the factory and the ribbons.
    /// </summary>
    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static ApplicationFactory Factory { get; } = new ApplicationFactory();

        internal static ThisRibbonCollection Ribbons { get; } = new ThisRibbonCollection(Factory.GetRibbonFactory());
    }
}
