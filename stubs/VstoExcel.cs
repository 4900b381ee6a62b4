// Stand-in for the VSTO runtime's Excel add-in factory (Microsoft.Office.Tools.Excel): it hands the
// add-in the factory that its ribbons are built with.
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        private readonly RibbonFactory _ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return _ribbonFactory;
        }
    }
}
