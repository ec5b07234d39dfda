using System.IO;
using MSIXBundleWizard;
using Xunit;

namespace Toolset.Tests
{
    // The wizard's view models, which its pages rely on; the pages themselves are WPF and do not
    // load under Mono.
    public class MsixWizardTests
    {
        static readonly string PackageDir = Path.Combine(Path.GetTempPath(), "packages");

        [Fact]
        public void AddPackageListsEachFileOnceAndFirstFolderBecomesOutput()
        {
            MsixBundleViewModel wizardData = new MsixBundleViewModel();
            string x64 = Path.Combine(PackageDir, "App_x64.msix");

            MsixPackageItemViewModel item = wizardData.AddPackage(x64);
            Assert.Equal("App_x64.msix", item.FileName);
            Assert.Equal(x64, item.FilePath);
            Assert.Null(wizardData.AddPackage(x64.ToUpperInvariant()));
            wizardData.AddPackage(Path.Combine(Path.GetTempPath(), "App_x86.msix"));

            Assert.Equal(2, wizardData.MsixPackageItems.Count);
            Assert.Equal(PackageDir, wizardData.OutputLocation);
        }

        [Fact]
        public void AddPackageKeepsOutputLocationChosenBefore()
        {
            MsixBundleViewModel wizardData = new MsixBundleViewModel();
            string bundle = Path.Combine(Path.GetTempPath(), "out", "App.msixbundle");
            wizardData.OutputLocation = bundle;

            wizardData.AddPackage(Path.Combine(PackageDir, "App_x64.msix"));

            Assert.Equal(bundle, wizardData.OutputLocation);
        }
    }
}
