/*
 * Tests the MsiDiff tool against small Windows Installer packages built fresh for each test: an
 * XML report from the command-line program, the in-process compare, saving a package with a
 * transform applied, and reading and choosing the transforms inside a patch. Package builds each
 * package from SQL queries; Patch turns two packages into a transform, writes the transform's
 * summary information, and stores it in a new patch file. Changes reads what a compare or patch
 * left in the `_TransformView` of an opened database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MsiDiff;
using Xunit;
using static MinoNex.Interop.Msi;
using static Toolset.Tests.MsiBuild;

namespace Toolset.Tests
{
    /// <summary>
    /// MsiDiff (011): the XML report, the compare, the saved transformed package and patches.
    /// Packages are made at test time with msitools' msibuild; transforms by the msi.dll stand-in.
    /// </summary>
    public class MsiDiffTests : IDisposable
    {
        const string ProductCode = "{AAAAAAAA-1111-2222-3333-444444444444}";
        const string UpgradeCode = "{BBBBBBBB-1111-2222-3333-444444444444}";
        const string CreateDirectory = "CREATE TABLE `Directory` (`Directory` CHAR(72) NOT NULL, `Directory_Parent` CHAR(72), `DefaultDir` CHAR(255) NOT NULL LOCALIZABLE PRIMARY KEY `Directory`)";

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own random folder, and
        /// fixed file names such as RTM1.mst never collide across tests.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "msidifftests-" + Path.GetRandomFileName());

        public MsiDiffTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Recursive, so every package, transform, patch and report a test wrote goes with the
            // folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A package of the product: its version and name, with or without the INSTALLDIR row, the
        /// Registry table, or a table Extra whose second column is the given type.
        /// </summary>
        string Package(string name, string version, string productName, bool installDir, bool registry, string extraColumn = null)
        {
            // The Directory table is made here because the Registry, Extra and INSTALLDIR choices
            // below vary from package to package, while the Property rows are always present.
            var queries = new List<string> { CreateProperty, CreateDirectory };
            // Each pair is split at '=', so a value that itself held '=' would be cut short; none
            // of these do.
            foreach (var property in new[] { "ProductCode=" + ProductCode, "ProductVersion=" + version, "UpgradeCode=" + UpgradeCode, "ProductLanguage=1033", "ProductName=" + productName })
                queries.Add(Property(property.Split('=')[0], property.Split('=')[1]));
            queries.Add("INSERT INTO `Directory` (`Directory`, `Directory_Parent`, `DefaultDir`) VALUES ('TARGETDIR', '', 'SourceDir')");
            // Dropping this row in one package and keeping it in the other gives the compare a
            // deleted row.
            if (installDir)
                queries.Add("INSERT INTO `Directory` (`Directory`, `Directory_Parent`, `DefaultDir`) VALUES ('INSTALLDIR', 'TARGETDIR', 'Demo')");
            if (registry)
            {
                queries.Add(CreateRegistry);
                queries.Add("INSERT INTO `Registry` (`Registry`, `Root`, `Key`, `Name`, `Value`, `Component_`) VALUES ('Reg1', 2, 'Software\\Demo', 'Version', '2', 'Main')");
            }
            // Giving the Data column a different type in two packages makes a schema conflict; the
            // same type lets rows be compared.
            if (extraColumn != null)
                queries.Add("CREATE TABLE `Extra` (`Extra` CHAR(72) NOT NULL, `Data` " + extraColumn + " PRIMARY KEY `Extra`)");

            // The trailing arguments are passed to Run with the output path and queries; they fill
            // the package's summary information.
            return Run(Path.Combine(dir, name), queries, " -s Demo Maker Intel;1033 {11111111-2222-3333-4444-555555555555}");
        }

        /// <summary>
        /// A patch whose one sub-storage RTM1 is the transform from basePackage to newPackage, with
        /// the summary information a patch's transform carries: the product codes and versions,
        /// the upgrade code, the language and the validation flags (by default the open version
        /// less than or equal to the base version in all three parts).
        /// </summary>
        string Patch(string basePackage, string newPackage, out string mst,
            TransformValidation flags = TransformValidation.Language | TransformValidation.ProductCode | TransformValidation.UpdateVersion |
                TransformValidation.NewLessEqualBaseVersion | TransformValidation.UpgradeCode)
        {
            mst = Path.Combine(dir, "RTM1.mst");
            using (Database update = OpenDatabase(newPackage, PersistMode.ReadOnly))
            using (Database reference = OpenDatabase(basePackage, PersistMode.ReadOnly))
                update.GenerateTransform(reference, mst);

            // The idt text has a header line, a type line (i2, l255) and a line naming the table
            // and its key. Property 9 holds the base and new product code and version, then the
            // upgrade code. Property 16 holds the validation flags in its upper 16 bits, so a flag
            // value of 1 is written as 65536.
            File.WriteAllText(Path.Combine(dir, "_SummaryInformation.idt"), "PropertyId\tValue\ni2\tl255\n_SummaryInformation\tPropertyId\n7\tIntel;1033\n" +
                "9\t" + ProductCode + "1.0.0;" + ProductCode + "1.0.1;" + UpgradeCode + "\n16\t" + ((int)flags << 16) + "\n");
            // Opened with Transact so the import is written back into the transform file on
            // Commit.
            using (Database transform = OpenDatabase(mst, PersistMode.Transact))
            {
                transform.Import(dir, "_SummaryInformation.idt");
                transform.Commit();
            }

            string msp = Path.Combine(dir, "update.msp");
            using (Database patch = OpenDatabase(msp, PersistMode.Create))
            using (MinoNex.Interop.Msi.Record storage = new MinoNex.Interop.Msi.Record(2))
            {
                storage.SetString(1, "RTM1");
                storage.SetStream(2, mst);
                // The storage takes its contents from the transform file, under the name RTM1.
                patch.OpenExecute("INSERT INTO `_Storages` (`Name`, `Data`) VALUES (?, ?)", storage).Dispose();
                patch.Commit();
            }

            // libmsi leaves the class of an inserted storage empty; a transform's is
            // {000C1082-0000-0000-C000-000000000046} (the directory entry's CLSID at offset 0x50).
            byte[] data = File.ReadAllBytes(msp);
            byte[] name = System.Text.Encoding.Unicode.GetBytes("RTM1\0");
            // Directory entries are 128 bytes each, so stepping from offset 0 in steps of 128
            // meets every entry. An entry matches when its name is RTM1 and the length byte at
            // 0x40 equals the 10 bytes of the UTF-16 name with its terminator.
            for (int entry = 0; entry + 128 <= data.Length; entry += 128)
            {
                if (data.Skip(entry).Take(name.Length).SequenceEqual(name) && data[entry + 0x40] == name.Length)
                    new Guid("000C1082-0000-0000-C000-000000000046").ToByteArray().CopyTo(data, entry + 0x50);
            }
            File.WriteAllBytes(msp, data);
            return msp;
        }

        /// <summary>The _TransformView rows of table as "Column Row=Data".</summary>
        static List<string> Changes(Database database, string table)
        {
            // Column 2 of a `_TransformView` row is the column, 3 the row key and 4 the new data.
            using (MinoNex.Interop.Msi.View view = database.OpenView("SELECT * FROM `_TransformView` WHERE `Table`=?").Execute(table))
                return view.Select(r => r.GetString(2) + " " + r.GetString(3) + "=" + r.GetString(4)).ToList();
        }

        [Fact]
        public void ReportNamesTheAddedTableTheDeletedRowAndTheChangedCell()
        {
            // The base has INSTALLDIR and no Registry table; the new package drops INSTALLDIR,
            // adds Registry and renames the product, so each kind of change appears once.
            string basePackage = Package("base.msi", "1.0.0", "Demo", true, false, "CHAR(20)");
            string newPackage = Package("new.msi", "1.0.0", "Demo 2", false, true, "CHAR(20)");
            // Extra's only change is an added row with no data beside its key.
            using (Database database = OpenDatabase(newPackage, PersistMode.Transact))
            {
                database.OpenExecute("INSERT INTO `Extra` (`Extra`) VALUES ('E1')").Dispose();
                database.Commit();
            }
            string report = Path.Combine(dir, "report.xml");

            // Runs the built MsiDiff assembly under mono as a separate process; /O names the
            // report file.
            var start = new ProcessStartInfo("mono", "\"" + typeof(global::MsiDiff.MsiDiff).Assembly.Location + "\" \"" + basePackage + "\" \"" + newPackage + "\" /O \"" + report + "\"") { UseShellExecute = false };
            using (var p = Process.Start(start))
            {
                // Allows two minutes so a hung run fails the test instead of blocking it.
                Assert.True(p.WaitForExit(120000));
                Assert.Equal(0, p.ExitCode);
            }

            var tables = XDocument.Load(report).Root.Elements("Table").ToDictionary(t => (string)t.Attribute("Name"));
            // Only tables with a difference are listed, and they are sorted here so that the order
            // of the report does not matter.
            Assert.Equal(new[] { "Directory", "Extra", "Property", "Registry" }, tables.Keys.OrderBy(k => k));
            Assert.Equal("E1", (string)tables["Extra"].Element("Add").Element("Extra"));
            Assert.Equal("Added", (string)tables["Registry"].Attribute("Change"));
            // Only the Registry column carries Key="Y" in the added table's schema.
            Assert.Equal(new[] { "Registry" }, tables["Registry"].Element("Schema").Elements().Where(c => (string)c.Attribute("Key") == "Y").Select(c => c.Name.LocalName));
            Assert.Equal("Reg1", (string)tables["Registry"].Element("Add").Element("Registry"));
            Assert.Equal("Modified", (string)tables["Property"].Attribute("Change"));
            XElement modify = tables["Property"].Element("Modify");
            Assert.Equal("ProductName", (string)modify.Attribute("Key"));
            Assert.Equal(new[] { "Demo", "Demo 2" }, new[] { (string)modify.Element("Value").Element("Old"), (string)modify.Element("Value").Element("New") });
            // The deleted row is named by its key, INSTALLDIR.
            Assert.Equal("INSTALLDIR", (string)tables["Directory"].Element("Drop").Attribute("Key"));
        }

        [Fact]
        public void IdenticalPackagesAreSaidToBeSoAndLeftUntransformed()
        {
            string basePackage = Package("base.msi", "1.0.0", "Demo", true, false);
            string samePackage = Package("same.msi", "1.0.0", "Demo", true, false);
            var shown = new List<string>();

            // Polls every 200 ms; each open form's title is recorded before it is closed, so the
            // test sees what was shown and is not left waiting.
            using (Database database = OpenDatabase(basePackage, PersistMode.ReadOnly))
            using (var timer = new Timer { Interval = 200 })
            {
                // The compare tells the user in a message box; this closes it.
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { shown.Add(f.Text); f.Close(); } };
                timer.Start();

                var compare = new CompareTransform(null, samePackage);
                // With nothing to apply, the same database object comes back.
                Assert.Same(database, compare.ApplyTo(database));
                Assert.Empty(compare.SchemaConflicts);
                // No `_TransformView` exists, so querying it fails with a syntax error, which
                // shows that no transform was applied.
                var ex = Assert.Throws<MsiException>(() => database.OpenView("SELECT * FROM `_TransformView`"));
                Assert.Equal(MsiError.ERROR_BAD_QUERY_SYNTAX, ex.MsiError);
            }
            // Exactly one message box was shown, and it bore this title.
            Assert.Equal(new[] { "Edit and Compare" }, shown);
        }

        [Fact]
        public void TableWhoseColumnsDifferIsASchemaConflictAndTheRestIsCompared()
        {
            // Extra's Data column is SHORT here and CHAR(20) in the new package.
            string basePackage = Package("base.msi", "1.0.0", "Demo", true, false, "SHORT");
            string newPackage = Package("new.msi", "1.0.0", "Demo 2", true, false, "CHAR(20)");

            using (Database database = OpenDatabase(basePackage, PersistMode.ReadOnly))
            {
                var compare = new CompareTransform(null, newPackage);
                compare.ApplyTo(database);

                // The conflict is given as the table and the column number, so Data, the second
                // column, shows as "Extra 2".
                Assert.Equal(new[] { "Extra 2" }, compare.SchemaConflicts.Select(c => c.Table + " " + c.Column));
                // The table was dropped for the retry, so the compare creates it as the new package has it.
                Assert.Contains("CREATE =", Changes(database, "Extra"));
                // Only ProductName differs in Property, so it is the one change listed there.
                Assert.Equal(new[] { "Value ProductName=Demo 2" }, Changes(database, "Property"));
            }
        }

        [Fact]
        public void SavedTransformedPackageHoldsTheChanges()
        {
            string basePackage = Package("base.msi", "1.0.0", "Demo", true, false);
            string newPackage = Package("new.msi", "1.0.0", "Demo 2", false, true);
            // The transform's direction is from the base package to the new one, so applying it to
            // the base gives the new content.
            string mst = Path.Combine(dir, "change.mst");
            using (Database update = OpenDatabase(newPackage, PersistMode.ReadOnly))
            using (Database reference = OpenDatabase(basePackage, PersistMode.ReadOnly))
                update.GenerateTransform(reference, mst);
            string saved = Path.Combine(dir, "saved.msi");

            // What File > Transforms > Save Transformed MSI Package runs for [base, transform].
            Database database = null;
            // The first step starts from null and writes the base package to the saved path; each
            // later step takes the previous step's database and returns the database to hand to
            // the next.
            foreach (IDataTransform step in new IDataTransform[] { new BaseDatabaseTransform(basePackage), new TransformTransform(mst) })
                database = step.SaveTo(database, saved);
            // Committed once, after the last step, so the saved file holds the result of all
            // steps.
            database.Commit();
            database.Dispose();

            using (Database result = OpenDatabase(saved, PersistMode.ReadOnly))
            {
                Assert.Equal("Demo 2", result.GetProperty("ProductName"));
                // INSTALLDIR was dropped by the transform, so only TARGETDIR remains.
                Assert.Equal(new[] { "TARGETDIR" }, result.OpenExecute("SELECT `Directory` FROM `Directory`").Select(r => r.GetString(1)));
                Assert.Equal(new[] { "Reg1" }, result.OpenExecute("SELECT `Registry` FROM `Registry`").Select(r => r.GetString(1)));
            }
        }

        [Fact]
        public void PatchShowsTheChangesOfItsTransform()
        {
            string basePackage = Package("base.msi", "1.0.0", "Demo", true, false);
            // The update raises ProductVersion from 1.0.0 to 1.0.1 and renames the product, so the
            // patch's one transform carries two Property changes.
            string msp = Patch(basePackage, Package("update.msi", "1.0.1", "Demo 2", true, false), out string mst);

            using (Database database = OpenDatabase(basePackage, PersistMode.ReadOnly))
            {
                Assert.Same(database, new PatchTransform(null, msp).ApplyTo(database));
                // The rows come in this order: the version change and then the name change.
                Assert.Equal(new[] { "Value ProductVersion=1.0.1", "Value ProductName=Demo 2" }, Changes(database, "Property"));
            }
        }

        [Fact]
        public void PatchTransformOfAnotherProductIsRefused()
        {
            string basePackage = Package("base.msi", "1.0.0", "Demo", true, false);
            Patch(basePackage, Package("update.msi", "1.0.1", "Demo 2", true, false), out string mst);

            // The product code, version, upgrade code and language all match what Patch wrote, so
            // the transform is chosen.
            Assert.Equal(mst, PatchApplicability.GetApplicablePatchTransform(new[] { mst }, ProductCode, "1.0.0", UpgradeCode, "1033"));
            // Only the product code differs from the one the transform was written for, and that
            // alone makes it refused.
            Assert.Null(PatchApplicability.GetApplicablePatchTransform(new[] { mst }, "{CCCCCCCC-1111-2222-3333-444444444444}", "1.0.0", UpgradeCode, "1033"));
        }

        [Fact]
        public void PatchTransformForTheOpenVersionIsChosen()
        {
            string basePackage = Package("base.msi", "1.0.0", "Demo", true, false);
            // These flags ask for the open version to equal the base version and leave out the
            // language check.
            Patch(basePackage, Package("update.msi", "1.0.1", "Demo 2", true, false), out string mst,
                TransformValidation.ProductCode | TransformValidation.UpdateVersion | TransformValidation.NewEqualBaseVersion | TransformValidation.UpgradeCode);

            // The open version 1.0.0 equals the base version 1.0.0 written in summary property 9,
            // so the transform applies.
            Assert.Equal(mst, PatchApplicability.GetApplicablePatchTransform(new[] { mst }, ProductCode, "1.0.0", UpgradeCode, "1033"));
        }
    }
}
