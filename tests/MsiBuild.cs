using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Toolset.Tests
{
    /// <summary>Makes the tests' packages with msitools' msibuild.</summary>
    static class MsiBuild
    {
        public const string CreateRegistry = "CREATE TABLE `Registry` (`Registry` CHAR(72) NOT NULL, `Root` SHORT NOT NULL, `Key` CHAR(255) NOT NULL LOCALIZABLE, `Name` CHAR(255) LOCALIZABLE, `Value` LONGCHAR LOCALIZABLE, `Component_` CHAR(72) NOT NULL PRIMARY KEY `Registry`)";
        public const string CreateProperty = "CREATE TABLE `Property` (`Property` CHAR(72) NOT NULL, `Value` LONGCHAR NOT NULL LOCALIZABLE PRIMARY KEY `Property`)";

        public static string Property(string name, string value)
        {
            // Values go between single quotes unescaped, so a quote in name or value breaks the
            // query.
            return "INSERT INTO `Property` (`Property`, `Value`) VALUES ('" + name + "', '" + value + "')";
        }

        /// <summary>Runs the queries on the package (made when missing, in a folder made when missing), then any other msibuild arguments.</summary>
        public static string Run(string msi, IEnumerable<string> queries, string more = "")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(msi));
            // Each query is one double-quoted -q argument, so queries must not contain double
            // quotes. more is appended as is and must start with a space. For example, ("a.msi",
            // {q}) gives "a.msi" -q "q".
            string args = "\"" + msi + "\"" + string.Concat(queries.Select(q => " -q \"" + q + "\"")) + more;
            using (var p = Process.Start(new ProcessStartInfo("msibuild", args) { UseShellExecute = false }))
            {
                p.WaitForExit();
                // A failing msibuild fails the test here, rather than later on a missing or
                // partial package.
                Assert.Equal(0, p.ExitCode);
            }
            return msi;
        }
    }
}
