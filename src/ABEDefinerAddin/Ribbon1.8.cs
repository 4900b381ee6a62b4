using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace ABEDefinerAddin
{
    // Field properties and route tools: issue 6 writes these handlers and the class below.
    public partial class Ribbon1
    {
        private void OnClickFieldProperties(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickToolsBrowser(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickToolsSetWildcard(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickToolsSetObject(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
    }

    public class ReplaceRouteForm : Form { }
}
