using System.IO;
using System.Linq;
using MSIXBundleWizard;
using Xunit;

namespace Toolset.Tests
{
    // The wizard's view models, which its pages rely on; the pages themselves are WPF and do not
    // load under Mono.
    public class MsixWizardTests
    {
        /// <summary>
        /// The folder need not exist; only the paths are used.
        /// </summary>
        static readonly string PackageDir = Path.Combine(Path.GetTempPath(), "packages");

        [Fact]
        public void AddPackageListsTheFilesAndFirstFolderBecomesOutput()
        {
            MsixBundleViewModel wizardData = new MsixBundleViewModel();
            string x64 = Path.Combine(PackageDir, "App_x64.msix");
            string x86 = Path.Combine(Path.GetTempPath(), "App_x86.msix");

            wizardData.AddPackage(x64);
            wizardData.AddPackage(x86);

            Assert.Equal(new[] { x64, x86 }, wizardData.MsixPackageItems.Select(item => item.FilePath));
            // The output folder comes from the first package added; the second one, in another
            // folder, does not move it.
            Assert.Equal(PackageDir, wizardData.OutputLocation);
        }

        [Fact]
        public void AddPackageKeepsOutputLocationChosenBefore()
        {
            MsixBundleViewModel wizardData = new MsixBundleViewModel();
            string bundle = Path.Combine(Path.GetTempPath(), "out", "App.msixbundle");
            // An output location set before any package is added must survive AddPackage.
            wizardData.OutputLocation = bundle;

            wizardData.AddPackage(Path.Combine(PackageDir, "App_x64.msix"));

            Assert.Equal(bundle, wizardData.OutputLocation);
        }
    }
}
