using System.IO;
using System.IO.Compression;
using System.Xml.Linq;
using ASAppV5Support;
using Xunit;

namespace Toolset.Tests
{
    public class AppV5PackageTests
    {
        /// <summary>
        /// Builds a source tree and a config naming it. The ingredients list names app.exe and the
        /// folder data/, which holds a nested subfolder.
        /// </summary>
        static string WriteConfig(string dir, string targetOs)
        {
            File.WriteAllText(Path.Combine(dir, "app.exe"), "x");
            Directory.CreateDirectory(Path.Combine(dir, "data", "sub"));
            File.WriteAllText(Path.Combine(dir, "data", "top.ini"), "x");
            File.WriteAllText(Path.Combine(dir, "data", "sub", "deep.txt"), "x");
            // The trailing slash names a folder. The test expects everything under it to be
            // packed, including sub/deep.txt.
            File.WriteAllText(Path.Combine(dir, "ingredients.txt"), "app.exe\ndata/\n");
            string cfg = Path.Combine(dir, "cfg.xml");
            new XElement("Package",
                new XElement("Properties",
                    new XElement("PackageId", "11111111-2222-3333-4444-555555555555"),
                    new XElement("VersionId", ""),
                    new XElement("Name", "Demo"),
                    new XElement("Description", "Demo package"),
                    new XElement("TargetOSes",
                        new XElement("TargetOS", "WindowsClient_6.1_x64"),
                        new XElement("TargetOS", targetOs))),
                new XElement("IngredientsFile", Path.Combine(dir, "ingredients.txt")),
                new XElement("OutputAppVFile", Path.Combine(dir, "out.appv"))).Save(cfg);
            return cfg;
        }

        static int RunMain(params string[] args)
        {
            // Calls the entry point by reflection so that its int exit code comes back. The
            // arguments go in as the one string[] parameter.
            return (int)typeof(ASAppV5Pkg).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void MainWritesPackageWithManifestFromConfig()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Assert.Equal(0, RunMain(WriteConfig(dir, "WindowsServer_6.3_x64")));
            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(dir, "out.appv")))
            {
                string manifest = new StreamReader(zip.GetEntry("AppxManifest.xml").Open()).ReadToEnd();
                Assert.Contains("Demo package", manifest);
                Assert.Contains("11111111-2222-3333-4444-555555555555", manifest);
                // WindowsClient_6.1_x64 must come out as Windows7x64, and the targetOs given here,
                // WindowsServer_6.3_x64, as SlimWindows2012R2x64.
                Assert.Contains("Windows7x64", manifest);
                Assert.Contains("SlimWindows2012R2x64", manifest);
                Assert.NotNull(zip.GetEntry("Root/app.exe"));
                Assert.NotNull(zip.GetEntry("Root/data/top.ini"));
                Assert.NotNull(zip.GetEntry("Root/data/sub/deep.txt"));
            }
        }

        [Fact]
        public void MainFailsOnUnknownTargetOsAndMissingArgument()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // An unknown target OS must fail and must leave no out.appv behind.
            Assert.NotEqual(0, RunMain(WriteConfig(dir, "Linux")));
            Assert.False(File.Exists(Path.Combine(dir, "out.appv")));
            // With no config argument at all, the exit code is exactly -1.
            Assert.Equal(-1, RunMain());
        }
    }
}
