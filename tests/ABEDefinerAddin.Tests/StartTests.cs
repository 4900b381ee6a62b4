using System.IO;
using Xunit;

namespace ABEDefinerAddin.Tests
{
    public class StartTests
    {
        [Fact]
        public void WorkspaceOpenEnablesTheTabAndAFolderWithoutOneIsRefused()
        {
            using (var host = new AddinHost(openWorkspace: false))
            {
                Assert.False(host.Ribbon.AddButton.Enabled);

                host.Ribbon.OpenWorkspace(Path.GetTempPath());
                Assert.Contains("Cannot open workspace", host.Log);
                Assert.False(host.Ribbon.AddButton.Enabled);
                Assert.True(host.Ribbon.WorkspaceOpenButton.Enabled);

                host.Ribbon.OpenWorkspace(host.Workspace);
                Assert.True(host.Ribbon.AddButton.Enabled, host.Log);
                Assert.True(host.Ribbon.WorkspaceCloseButton.Enabled);
                Assert.False(host.Ribbon.WorkspaceOpenButton.Enabled);

                host.Click("WorkspaceCloseButton");
                Assert.False(host.Ribbon.AddButton.Enabled);
                Assert.True(host.Ribbon.WorkspaceOpenButton.Enabled);
            }
        }
    }
}
