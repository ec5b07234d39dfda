/*
 * Each test builds Windows Installer packages from SQL statements in its own temporary folder,
 * opens them read-only and checks what the wrapper and the UI views make of them. xUnit makes a
 * new instance of the class for each test, so the constructor and Dispose create and remove a
 * fresh folder every time. The tests cover table reading, query errors, registry roots in the tree
 * control, view transforms that mark added, deleted and changed rows, splitting a transform into
 * stream files, and the express flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MinoNex.UI.Controls;
using Xunit;
using static MinoNex.Interop.Msi;
using static Toolset.Tests.MsiBuild;

namespace Toolset.Tests
{
    /// <summary>
    /// The Msi wrapper (006) over the msi.dll stand-in, through 008's controls and views.
    /// Packages are made at test time with msitools' msibuild.
    /// </summary>
    public class MsiTests : IDisposable
    {
        /// <summary>
        /// The Registry rows below name their component through Component_, so the registry package
        /// needs this table, keyed on the Component column.
        /// </summary>
        const string CreateComponent = "CREATE TABLE `Component` (`Component` CHAR(72) NOT NULL, `ComponentId` CHAR(38), `Directory_` CHAR(72) NOT NULL, `Attributes` SHORT NOT NULL, `Condition` CHAR(255), `KeyPath` CHAR(72) PRIMARY KEY `Component`)";

        /// <summary>
        /// The random name keeps tests from clashing, since several of them write a package called
        /// a.msi.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "msitests-" + Path.GetRandomFileName());

        public MsiTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete removes every package, transform and extracted stream file,
            // after the using blocks have closed their handles.
            Directory.Delete(dir, true);
        }

        /// <summary>Builds a package in the test folder from SQL statements.</summary>
        string Package(string name, params string[] queries)
        {
            return Run(Path.Combine(dir, name), queries);
        }

        static List<string> Rows(IView view)
        {
            // Each record becomes its runtime type name, then its first and second fields, for
            // example Record:ProductName=Demo. The type name is what tells a plain row apart from
            // an added, deleted or modified one.
            return view.Select(r => r.GetType().Name + ":" + r.GetString(1) + "=" + r.GetString(2)).ToList();
        }

        [Fact]
        public void TransformedViewReadsTheRowsOfATable()
        {
            // Rows are expected back in insertion order.
            string msi = Package("a.msi", CreateProperty, Property("ProductName", "Demo"), Property("Manufacturer", "MinoNex"));
            using (Database db = OpenDatabase(msi, PersistMode.ReadOnly))
            using (MsiTransformedView view = MsiTransformedView.CreateViewOfDatabase(db, "Property"))
            {
                Assert.Equal(new[] { "Property", "Value" }, view.GetColumnNames());
                Assert.Equal(new[] { "Record:ProductName=Demo", "Record:Manufacturer=MinoNex" }, Rows(view));
            }
        }

        [Fact]
        public void BadQueryRaisesMsiExceptionAndAMissingTableGivesNoView()
        {
            string msi = Package("a.msi", CreateProperty);
            using (Database db = OpenDatabase(msi, PersistMode.ReadOnly))
            {
                // The WHERE clause has no condition, so the query fails on syntax, and the error
                // carries no extended error record.
                var e = Assert.Throws<MsiException>(() => db.OpenView("SELECT * FROM `Property` WHERE"));
                Assert.Equal(MsiError.ERROR_BAD_QUERY_SYNTAX, e.MsiError);
                Assert.Null(e.MsiErrorRecord);

                // 008 reads the syntax error of a missing table (and of a missing _TransformView) as "no such table".
                Assert.Null(MsiTransformedView.CreateViewOfDatabase(db, "Nope"));
            }
        }

        [Fact]
        public void RegistryHivesShowsTheKeysOfAPackageUnderTheirRoots()
        {
            // In the Registry table, Root 1 means HKEY_CURRENT_USER and Root 2 means
            // HKEY_LOCAL_MACHINE, so each key should land under a different hive.
            string msi = Package("reg.msi", CreateComponent, CreateRegistry,
                "INSERT INTO `Component` (`Component`, `Directory_`, `Attributes`) VALUES ('Main', 'TARGETDIR', 0)",
                "INSERT INTO `Registry` (`Registry`, `Root`, `Key`, `Name`, `Value`, `Component_`) VALUES ('RegMachine', 2, 'MinoNexDemo', 'InstallDir', 'C:\\Demo', 'Main')",
                "INSERT INTO `Registry` (`Registry`, `Root`, `Key`, `Name`, `Value`, `Component_`) VALUES ('RegUser', 1, 'Settings', 'Theme', 'Dark', 'Main')");
            using (Database db = OpenDatabase(msi, PersistMode.ReadOnly))
            using (RegistryHives hives = new RegistryHives())
            {
                hives.Database = db;
                // This cast relies on the control's layout: its first child is a SplitContainer
                // whose left panel holds the tree.
                TreeView tree = (TreeView)((SplitContainer)hives.Controls[0]).Panel1.Controls[0];
                // All five roots appear in this fixed order, even those with no keys.
                Assert.Equal(new[] { "HKEY_CLASSES_ROOT", "HKEY_CURRENT_USER", "HKEY_LOCAL_MACHINE", "HKEY_USERS", "HKEY_USER_SELECTABLE" },
                    tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Settings", tree.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);
                TreeNode machine = tree.Nodes[2].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("MinoNexDemo", machine.Text);
                // The tooltip carries the row's Registry primary key, while the text shows its
                // Key.
                Assert.Equal("RegMachine", machine.ToolTipText);

                // Setting the same database again must rebuild the tree rather than add to it, so
                // there are still five roots.
                hives.Database = db;
                Assert.Equal(5, tree.Nodes.Count);
            }
        }

        [Fact]
        public void TransformedViewMarksTheRowsAGeneratedTransformAddsDeletesAndChanges()
        {
            // Compared with the base, the update leaves A as it is, changes B, drops C and adds D.
            string base_ = Package("base.msi", CreateProperty, Property("A", "1"), Property("B", "2"), Property("C", "3"));
            string update = Package("update.msi", CreateProperty, Property("A", "1"), Property("B", "two"), Property("D", "4"));
            string mst = Path.Combine(dir, "diff.mst");
            using (Database db = OpenDatabase(base_, PersistMode.ReadOnly))
            using (Database compare = OpenDatabase(update, PersistMode.ReadOnly))
            {
                // The transform records what turns the base (db) into the update (compare).
                compare.GenerateTransform(db, mst);
                // Applied as a view transform, the changes go into the _TransformView table
                // instead of the tables themselves, which is why C is still 3 at the end.
                db.ApplyTransform(mst, TransformError.ViewTransform);
                using (MsiTransformedView view = MsiTransformedView.CreateViewOfDatabase(db, "Property"))
                {
                    List<IRecord> rows = view.ToList();
                    Assert.Equal(new[] { "Property", "Value" }, view.GetColumnNames());
                    // Changed and deleted rows keep their base values (B=2, C=3). The new value of
                    // B lives only in the modification record.
                    Assert.Equal(new[] { "Record:A=1", "MsiModifiedRecord:B=2", "MsiDeletedRecord:C=3", "MsiAddedRecord:D=4" }, Rows(view));
                    MsiColumnModification change = ((MsiModifiedRecord)rows[1]).Single();
                    Assert.Equal(new object[] { 1, "Value", "two" }, new object[] { change.Column, change.Name, change.Value });
                }
                // the view transform leaves the database itself as it was
                Assert.Equal("3", db.GetProperty("C"));
            }
        }

        [Fact]
        public void EachStreamOfATransformIsExtractedIntoAFileOfItsOwn()
        {
            string mst = Path.Combine(dir, "a.mst");
            // Here b.msi is the target and a.msi the reference, so the transform turns Demo into
            // Demo 2.
            using (Database update = OpenDatabase(Package("b.msi", CreateProperty, Property("ProductName", "Demo 2")), PersistMode.ReadOnly))
            using (Database reference = OpenDatabase(Package("a.msi", CreateProperty, Property("ProductName", "Demo")), PersistMode.ReadOnly))
                update.GenerateTransform(reference, mst);

            using (var transform = new MinoNex.Interop.Stg.TransformStorage(mst))
            {
                string summary = transform.GetSummaryInformationStream().Single(f => Path.GetFileName(f) == "\u0005SummaryInformation");
                // The file made for the stream holds it alone.
                using (var extracted = new MinoNex.Interop.Stg.TransformStorage(summary))
                    Assert.Equal(new[] { Path.GetFileName(summary) }, extracted.GetSummaryInformationStream().Select(Path.GetFileName));
            }
        }

        [Fact]
        public void WithoutAProductKeyTheToolsAreNotExpress()
        {
            Assert.False(MinoNexHelp.IsExpress);
            Assert.True(MinoNexHelp.Check());
        }
    }
}
