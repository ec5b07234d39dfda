using System;
using System.IO;
using Xunit;

namespace Toolset.Tests
{
    public class MsiGrepTests
    {
        static void MakePackage(string msi, string productName)
        {
            MsiBuild.Run(msi, new[] { MsiBuild.CreateProperty, MsiBuild.Property("ProductName", productName) });
        }

        static int RunMain(StringWriter output, params string[] args)
        {
            // Console.Out is process-wide: it is swapped for the run and put back in finally, even
            // when Main throws.
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try
            {
                // The arguments are wrapped in an object array so that args reaches Main as its
                // one string[] parameter. The cast needs Main to return int.
                return (int)typeof(MsiGrep.Program).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(old);
            }
        }

        [Fact]
        public void MainFindsTextInSubfolderPackagesGivenAbsoluteOrRelativeFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            MakePackage(Path.Combine(dir, "one", "hit.msi"), "Needle Product");
            MakePackage(Path.Combine(dir, "two", "deeper", "miss.msi"), "Other Product");
            // A file named .msi that is not a package must be skipped without failing the run;
            // exit code 0 is expected.
            File.WriteAllText(Path.Combine(dir, "two", "notes.msi"), "not a package");

            // The trailing "/" makes the current directory count as a folder in the relative URI.
            // Unescaping undoes %20 and similar escapes in the path.
            string relative = Uri.UnescapeDataString(new Uri(Environment.CurrentDirectory + "/").MakeRelativeUri(new Uri(dir)).ToString());
            foreach (string folder in new[] { dir, relative })
            {
                var output = new StringWriter();
                Assert.Equal(0, RunMain(output, "needle", folder));
                // Other tests may write to the console meanwhile: only the hit lines count.
                string[] lines = output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // Exactly one hit line: the deeper miss.msi and the non-package file give none.
                Assert.Contains("hit.msi: Property [ProductName] Value: Needle Product", Assert.Single(lines, l => l.Contains(".msi: ")));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MainWithoutArgumentsFails()
        {
            // Without a search text and folder, Main must return a nonzero code.
            Assert.NotEqual(0, RunMain(new StringWriter()));
        }
    }
}
