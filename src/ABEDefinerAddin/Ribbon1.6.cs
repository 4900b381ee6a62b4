using System;
using Microsoft.Office.Tools.Ribbon;

namespace ABEDefinerAddin
{
    // Field editing jobs: issue 4 writes these handlers.
    public partial class Ribbon1
    {
        private void OnClickAddValue(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickAddUnitOfMeasure(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickAddFieldRevision(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickAddSketch(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickAddBitmap(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickAddCheckBox(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickAddRadioButton(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickDelete(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickPreviewModeButton(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
    }
}
