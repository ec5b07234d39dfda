using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using MinoNex.Tasks;
using Xunit;

namespace Toolset.Tests
{
    public class MinoNexTasksTests : IDisposable
    {
        // MSBuild's task interface as a host hands it to the task, recording the log
        class RecordingBuildEngine : IBuildEngine
        {
            /// <summary>
            /// Public lists so tests can assert on the exact lines the task logged, by kind.
            /// </summary>
            public List<string> Messages = new List<string>();
            public List<string> Warnings = new List<string>();
            public List<string> Errors = new List<string>();
            public void LogErrorEvent(BuildErrorEventArgs e) { Errors.Add(e.Message); }
            public void LogWarningEvent(BuildWarningEventArgs e) { Warnings.Add(e.Message); }
            public void LogMessageEvent(BuildMessageEventArgs e) { Messages.Add(e.Message); }
            public void LogCustomEvent(CustomBuildEventArgs e) { }
            /// <summary>
            /// Nested builds are not supported: any call reports failure.
            /// </summary>
            public bool BuildProjectFile(string projectFileName, string[] targetNames, IDictionary globalProperties, IDictionary targetOutputs) { return false; }
            public bool ContinueOnError { get { return false; } }
            public int LineNumberOfTaskNode { get { return 1; } }
            public int ColumnNumberOfTaskNode { get { return 1; } }
            public string ProjectFileOfTaskNode { get { return "Example.proj"; } }
        }

        // the task, with its message texts readable for the expected log lines
        class Task : MinoNexx64
        {
            /// <summary>
            /// Formats the task's own resource text the same way, so expected log lines compare
            /// exactly.
            /// </summary>
            public string Text(uint id, params object[] args) { return string.Format(LoadStringA(id), args); }
        }

        RecordingBuildEngine m_engine = new RecordingBuildEngine();
        string m_dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        // the folder holding the engine stand-in, built by stubs/IsWiBuild/Makefile
        static string EngineFolder([CallerFilePath] string source = "")
        {
            // Searches upward from the test output folder first, then from this source file's
            // compile-time folder. GetDirectoryName returns null at the root, which ends each
            // walk.
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(source) })
                for (string dir = start; !string.IsNullOrEmpty(dir); dir = Path.GetDirectoryName(dir))
                    if (File.Exists(Path.Combine(dir, "stubs", "IsWiBuild", "IsWiBuild.dll")))
                        return Path.Combine(dir, "stubs", "IsWiBuild");
            throw new FileNotFoundException("stubs/IsWiBuild/IsWiBuild.dll is not built (make -C stubs/IsWiBuild)");
        }

        // a project file, a path variable folder and the task set up as the README example sets it
        Task NewTask(string ism = "<msi />")
        {
            // A minimal project by default. Tests that need output groups pass their own.
            File.WriteAllText(Path.Combine(m_dir, "Sample.ism"), ism);
            string media = Directory.CreateDirectory(Path.Combine(m_dir, "Media")).FullName;
            // MediaDir names the Media folder, and ProductName is overridden to Sample Product.
            // Both are expected back in the engine's log.
            return new Task
            {
                BuildEngine = m_engine,
                Project = Path.Combine(m_dir, "Sample.ism"),
                ProductConfiguration = "Product 1",
                ReleaseConfiguration = "Release 1",
                PathVariables = new ITaskItem[] { new TaskItem(media, new Hashtable { { "PathVariable", "MediaDir" } }) },
                PropertyOverrides = new ITaskItem[] { new TaskItem("Sample Product", new Hashtable { { "Property", "ProductName" } }) },
                MinoNexPath = EngineFolder(),
            };
        }

        [Fact]
        public void Execute_BuildsTheProjectThroughTheEngine()
        {
            Task task = NewTask();

            Assert.True(task.Execute());

            Assert.Empty(m_engine.Errors);
            // Message 126 marks a completed build. The failure cases assert that it is absent.
            Assert.Contains(task.Text(126), m_engine.Messages);
            Assert.Contains(m_engine.Messages, m => m.Contains("PathVariable = MediaDir=" + Path.Combine(m_dir, "Media")));
            Assert.Contains(m_engine.Messages, m => m.Contains("PropertyOverride = ProductName=Sample Product"));
            // Without OutDir, images go under a folder named for the project file without its
            // extension: m_dir/Sample/Product 1/Release 1/DiskImages/DISK1.
            Assert.Equal(Path.Combine(m_dir, "Sample", "Product 1", "Release 1", "DiskImages", "DISK1"), task.Disk1Folder);
            Assert.Equal("Sample.msi", task.MSIPackageFileName);
            Assert.Contains("Sample Product", task.SummaryInfoComments);
        }

        // the setup project names an output group; the engine asks the task for its files
        const string OutputGroupIsm = "<msi><outputgroup project=\"App\" group=\"Primary output\" /></msi>";

        [Fact]
        public void Execute_HandsOutputGroupsAndPathVariablesToTheEngine()
        {
            Task task = NewTask(OutputGroupIsm);
            string app = Path.Combine(m_dir, "App.exe");
            File.WriteAllText(app, "");
            // "Primary Output" differs in case from the project's "Primary output". The match is
            // still expected, and the log shows the project's spelling.
            task.OutputGroups = new ITaskItem[] { new TaskItem(app, new Hashtable { { "Name", "App" }, { "OutputGroup", "Primary Output" } }) };
            // <MediaDir> expands to the path variable, giving m_dir/Media/out/Product 1/Release
            // 1/DiskImages/DISK1.
            task.OutDir = "<MediaDir>/out";

            Assert.True(task.Execute());

            Assert.Empty(m_engine.Errors);
            Assert.Contains("IsWiBuild: output group Primary output of project App: " + app, m_engine.Messages);
            Assert.Equal(Path.Combine(m_dir, "Media", "out", "Product 1", "Release 1", "DiskImages", "DISK1"), task.Disk1Folder);
        }

        [Fact]
        public void Execute_TakesANameOnlyOutputGroupFollowedByARealOne()
        {
            Task task = NewTask(OutputGroupIsm);
            string app = Path.Combine(m_dir, "App.exe");
            File.WriteAllText(app, "");
            // An item without OutputGroup metadata gives only warning 116, naming the item, its
            // Name and the missing metadata. The real item after it is still handed on.
            ITaskItem nameOnly = new TaskItem("App", new Hashtable { { "Name", "App" } });
            task.OutputGroups = new ITaskItem[] { nameOnly, new TaskItem(app, new Hashtable { { "Name", "App" }, { "OutputGroup", "Primary output" } }) };

            Assert.True(task.Execute());

            Assert.Equal(new[] { task.Text(116, nameOnly, "App", "OutputGroup") }, m_engine.Warnings);
            Assert.Contains("IsWiBuild: output group Primary output of project App: " + app, m_engine.Messages);
        }

        [Theory]
        [InlineData("no configuration", 147)]
        [InlineData("both configurations", 147)]
        [InlineData("missing project", 102)]
        [InlineData("bad MinoNexPath", 101)]
        [InlineData("release flag with a space", 108)]
        public void Execute_FailsOnInvalidOptions(string fault, int id)
        {
            Task task = NewTask();
            // Stays null for the configuration faults, so their expected text is formatted with a
            // null argument.
            string arg = null;
            switch (fault)
            {
                case "no configuration": task.ReleaseConfiguration = null; break;
                // A patch configuration alongside the release one is the same error, 147, as
                // having neither.
                case "both configurations": task.PatchConfiguration = "Patch 1"; break;
                case "missing project": task.Project = arg = Path.Combine(m_dir, "Missing.ism"); break;
                case "bad MinoNexPath": task.MinoNexPath = arg = m_dir; break;
                // Only the flag containing the space is named in error 108.
                case "release flag with a space": task.ReleaseFlags = new[] { "Beta", arg = "Late Beta" }; break;
            }

            Assert.False(task.Execute());

            Assert.Equal(new[] { task.Text((uint)id, arg) }, m_engine.Errors);
            Assert.DoesNotContain(task.Text(126), m_engine.Messages);
            // On failure nothing is built, so Disk1Folder stays null.
            Assert.Null(task.Disk1Folder);
        }
    }
}
