using System;
using Microsoft.Office.Tools.Ribbon;

namespace ABEDefinerAddin
{
    // Template jobs and help: issue 7 writes these handlers.
    public partial class Ribbon1
    {
        private void OnClickToolsValidateFields(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnRibbonToolReloadTemplateClick(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickToolsGenerateTemplate(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickToolsGenerateTemplatesInBatch(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickBasicEngineeringHelpButton(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
        private void OnClickDocumentationButton(object sender, RibbonControlEventArgs e) => throw new NotImplementedException();
    }
}
