using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppVv5Launcher;
using Microsoft.Win32;
using Xunit;

namespace Toolset.Tests
{
    // Drives the launcher's own event handlers. It needs what the README command installs: pwsh
    // (the PowerShell dotnet tool) and the stand-in App-V client (stubs/AppVClient/install.sh).
    public class AppvLauncherTests : IDisposable
    {
        // The launcher lists the packages beside its own exe, so the test packages are made there.
        static readonly string ExeDir = Path.GetDirectoryName(typeof(AppVLauncher).Assembly.Location);
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own empty client state
        /// folder.
        /// </summary>
        readonly string m_state = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly AppVLauncher m_form = new AppVLauncher();

        public AppvLauncherTests()
        {
            // The client keeps its packages here (pwsh, started by the form, inherits it).
            Environment.SetEnvironmentVariable("APPV_CLIENT_STATE", m_state);
            // The packages must exist before a test raises AppVLauncher_Load, since the launcher
            // lists them from its exe folder.
            MakePackage("Viewer", null);
            MakePackage("ToolsDemo", "Contoso Tools");
        }

        public void Dispose()
        {
            m_form.Dispose();
            // File.Delete does not throw for a missing file, so the config that only ToolsDemo
            // gets can be listed unconditionally.
            foreach (string file in new[] { "Viewer.appv", "ToolsDemo.appv", "ToolsDemo_DeploymentConfig.xml" })
                File.Delete(Path.Combine(ExeDir, file));
            if (Directory.Exists(m_state))
                Directory.Delete(m_state, true);
        }

        // a package with the manifest the client reads; a display name also gets a deployment config
        static void MakePackage(string name, string displayName)
        {
            // Create mode refuses an existing file, so a package left behind by an earlier test
            // would make this throw. That is why Dispose deletes them.
            using (ZipArchive zip = ZipFile.Open(Path.Combine(ExeDir, name + ".appv"), ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("AppxManifest.xml").Open()))
                writer.Write("<Package xmlns=\"http://schemas.microsoft.com/appx/2010/manifest\"><Identity Name=\"" + name +
                    "\" PackageId=\"" + Guid.NewGuid() + "\" VersionId=\"" + Guid.NewGuid() + "\" /><Properties><DisplayName>" +
                    (displayName ?? name) + "</DisplayName></Properties></Package>");
            if (displayName != null)
                File.WriteAllText(Path.Combine(ExeDir, name + "_DeploymentConfig.xml"),
                    "<DeploymentConfiguration xmlns=\"http://schemas.microsoft.com/appv/2010/deploymentconfiguration\" DisplayName=\"" + displayName + "\" />");
        }

        void Raise(string handler)
        {
            // The handlers are private instance methods taking (sender, EventArgs). The form
            // itself is passed as the sender.
            typeof(AppVLauncher).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(m_form, new object[] { m_form, EventArgs.Empty });
        }

        T Field<T>(string name)
        {
            return (T)typeof(AppVLauncher).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_form);
        }

        string Output
        {
            get { return Field<RichTextBox>("richTextBoxOutput").Text; }
        }

        // Runs a handler, pressing OK on each (modal) message box it shows.
        static void AnsweringMessageBoxes(Action handler)
        {
            // A WinForms timer ticks on the message loop, which a modal box keeps pumping, so the
            // box can be closed while handler() is still blocked in it.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot because closing forms changes OpenForms. The
                    // launcher is skipped so that the test, not the timer, decides whether it
                    // closes.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is AppVLauncher)).ToList())
                        box.Close();
                };
                timer.Start();
                handler();
            }
        }

        [Fact]
        public void PublishAddsAndPublishesEachCheckedPackage()
        {
            Raise("AppVLauncher_Load");
            Raise("AppVLauncher_Shown");
            Raise("buttonPublish_Click");

            // ToolsDemo is listed by the display name from its deployment config, and Viewer by
            // its manifest name. Both are checked after Load and Shown.
            Assert.Equal(new[] { "Contoso Tools", "Viewer" }, Field<CheckedListBox>("checkedListBoxPkgList").CheckedItems.Cast<string>().OrderBy(n => n));
            Assert.Contains("Add-AppvClientPackage '" + Path.Combine(ExeDir, "ToolsDemo.appv") + "' | Publish-AppvClientPackage -Global", Output);
            Assert.Contains("Success adding and publishing 'Contoso Tools'", Output);
            Assert.Contains("Success adding and publishing 'Viewer'", Output);
            // Each published package leaves a package.json in the client state. Two checked
            // packages means exactly two published globally.
            Assert.Equal(2, Directory.GetFiles(m_state, "package.json", SearchOption.AllDirectories)
                .Count(f => File.ReadAllText(f).Contains("\"IsPublishedGlobally\": true")));
        }

        [Fact]
        public void WithoutTheClientTheLauncherSaysSoAndCloses()
        {
            Raise("AppVLauncher_Load");
            // Opening HKLM for writing needs the rights to do so. client is null when the key is
            // absent, hence the null-conditional.
            using (RegistryKey client = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\AppV\Client", true))
            {
                object installPath = client?.GetValue("InstallPath");
                // The value is removed so the launcher finds no client. The finally block puts it
                // back even if the handler throws.
                if (installPath != null)
                    client.DeleteValue("InstallPath");
                try
                {
                    AnsweringMessageBoxes(() => Raise("AppVLauncher_Shown"));
                }
                finally
                {
                    if (installPath != null)
                        client.SetValue("InstallPath", installPath);
                }
            }

            Assert.StartsWith("ERROR! Did not find Microsoft Application Virtualization 5.0 Client installed!", Output);
            // After reporting the missing client, the launcher must have closed itself.
            Assert.True(m_form.IsDisposed);
        }

        [Fact]
        public void WithNothingCheckedNothingIsDone()
        {
            Raise("AppVLauncher_Load");
            CheckedListBox list = Field<CheckedListBox>("checkedListBoxPkgList");
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, false);

            AnsweringMessageBoxes(() => Raise("buttonRemove_Click"));

            // The output is exactly this one line, showing that no command was run.
            Assert.Equal("ERROR! Please select at least one package to continue!" + Environment.NewLine, Output);
        }
    }
}
