using System;

namespace ABEDefinerAddin.TemplateGenerator
{
    public partial class Generator : IDisposable
    {
    }
}
