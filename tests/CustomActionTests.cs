using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Toolset.Tests
{
    public class CustomActionTests
    {
        [Fact]
        public void HostCallsSampleThatCaptionsItsBoxWithTheSessionProductName()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // The package has only a Property table, with ProductName for the entry point to read.
            MsiBuild.Run(Path.Combine(dir, "demo.msi"), new[] { MsiBuild.CreateProperty, MsiBuild.Property("ProductName", "Demo Product") });
            string description = Path.Combine(dir, "note.xml");
            File.WriteAllText(description, "<EntryPoint Assembly='SampleCoreClassLibrary' Type='SampleCoreClassLibrary.MsiWrapper' Method='Note'/>");

            // The box waits for a user: close it, noting its caption.
            string caption = null;
            // Every 300 ms, closes whatever forms are open. caption keeps the text of the last one
            // closed.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    caption = form.Text;
                    form.Close();
                }
            };
            timer.Start();
            // Main blocks until the box is closed. It takes the entry point description first,
            // then the package.
            int result = CustomActionHost.Program.Main(new[] { description, Path.Combine(dir, "demo.msi") });
            timer.Stop();
            Assert.Equal(0, result);
            Assert.Equal("Demo Product", caption);
        }
    }
}
