using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using ISWebDeploy;
using IsWebDeployImpl;
using Microsoft.Web.Deployment;
using Xunit;

namespace Toolset.Tests
{
    public class WebDeployTests
    {
        // stands in for the setup engine's suite extension object
        public class Host
        {
            public List<string> Log = new List<string>();
            public string Property(string name) { return ""; }
            public void LogInfo(string text) { Log.Add(text); }
            public string FormatProperty(string value) { return value; }
            public void SendProgressMessage(string message, int a, int b, EnumProgressFlags flags) { }
        }

        Host m_host = new Host();
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own random temp folder
        /// and never sees another test's files.
        /// </summary>
        string m_dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        string m_root;

        public WebDeployTests()
        {
            // This is a static, so each test's constructor replaces the host used by the previous
            // one.
            SuiteExtensionWrapper.SuiteExtension = m_host;
            m_root = Directory.CreateDirectory(Path.Combine(m_dir, "sites")).FullName;
            // The site assertions read the deployed files under this root, at sites\shop.
            Environment.SetEnvironmentVariable("WEBDEPLOY_ROOT", m_root);
        }

        // a package of two files and a parameter declaration, with a SetParameters file beside it
        string MakePackage(WebDeployWrapper wrapper)
        {
            string package = Path.Combine(m_dir, "shop.zip");
            using (ZipArchive zip = ZipFile.Open(package, ZipArchiveMode.Create))
            {
                Add(zip, "index.html", "<p>@@GREETING@@</p>");
                Add(zip, "web.config", "<configuration />");
                Add(zip, "parameters.xml", "<parameters><parameter name=\"Greeting\"><parameterEntry kind=\"TextFile\" scope=\"index\\.html$\" match=\"@@GREETING@@\" /></parameter></parameters>");
            }
            // The SetParameters file sits beside the package with the package's base name, and
            // "Hello" replaces the @@GREETING@@ token in index.html.
            wrapper.CreateSetParameterFile(new Dictionary<string, string> { { "Greeting", "Hello" } })
                .Save(Path.Combine(m_dir, "shop.SetParameters.xml"));
            return package;
        }

        static uint Deploy(WebDeployWrapper wrapper, string package, bool whatIf)
        {
            DeploymentData src = new DeploymentData(DeploymentWellKnownProvider.Package, package, "", "", "shop", package, false, false, "");
            DeploymentData dest = new DeploymentData(DeploymentWellKnownProvider.Auto, Environment.MachineName, "", "", "shop", "", false, false, "");
            return wrapper.Deploy(src, dest, new SyncOptions("", whatIf));
        }

        static void Add(ZipArchive zip, string name, string text)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open()))
                writer.Write(text);
        }

        [Fact]
        public void DeployCopiesPackageToSiteWithParameters()
        {
            WebDeployWrapper wrapper = new WebDeployWrapper();
            Assert.Equal(0u, Deploy(wrapper, MakePackage(wrapper), false));
            Assert.Equal("<p>Hello</p>", File.ReadAllText(Path.Combine(m_root, "shop", "index.html")));
            Assert.True(File.Exists(Path.Combine(m_root, "shop", "web.config")));
            Assert.Contains(wrapper.messages, m => m.Contains("Adding file (shop\\web.config)"));
        }

        [Fact]
        public void DeployWhatIfReportsChangesOnly()
        {
            WebDeployWrapper wrapper = new WebDeployWrapper();
            Assert.Equal(0u, Deploy(wrapper, MakePackage(wrapper), true));
            Assert.Empty(Directory.GetFileSystemEntries(m_root));
            // The what-if run only logs its changes to the host, so the root must stay empty.
            Assert.Contains("Added:             2", m_host.Log);
        }

        [Fact]
        public void DeployOfMissingPackageFails()
        {
            // A missing package comes back as a failure code rather than an exception.
            Assert.Equal(1603u, Deploy(new WebDeployWrapper(), Path.Combine(m_dir, "missing.zip"), false));
        }

        [Fact]
        public void DeployPackageRefusesNonComHost()
        {
            // The package is never created here; the plain host object is what gets this code.
            Assert.Equal(0x80000008u, new WebDeploy().DeployPackage(m_host, Path.Combine(m_dir, "shop.zip"), ""));
        }
    }
}
