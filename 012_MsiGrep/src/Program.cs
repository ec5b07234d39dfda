using System;
using System.IO;
using System.Linq;
using MinoNex.Interop;

namespace MsiGrep
{
    /// <summary>
    /// Finds a text in the string fields of every Windows Installer package below a folder and
    /// prints each place it stands: file, table, row key and column.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: MsiGrep <text> <folder> [filter ...]   (default filters: *.msi *.msm)");
                return 1;
            }

            string text = args[0];
            // Any arguments after the folder replace both default patterns; they are not added to
            // them.
            string[] filters = args.Length > 2 ? args.Skip(2).ToArray() : new[] { "*.msi", "*.msm" };
            int hits = 0;

            foreach (var file in FileFinder.GetFilesRecursive(args[1], filters))
            {
                try
                {
                    hits += Search(file, text);
                }
                catch (Msi.MsiException e)
                {
                    // Only MsiException is caught, so a file that cannot be opened as a package is
                    // reported and skipped, while any other exception ends the run.
                    Console.Error.WriteLine("{0}: not a Windows Installer package ({1})", file, e.Message);
                }
            }

            // The exit code is 0 when at least one match was printed, 2 when none was, and 1 for a
            // usage error.
            return hits > 0 ? 0 : 2;
        }

        static int Search(string file, string text)
        {
            int hits = 0;

            using (var db = Msi.OpenDatabase(file, Msi.PersistMode.ReadOnly))
            using (var tables = db.OpenExecute("SELECT `Name` FROM `_Tables`"))
            {
                // ToList reads every table name before any table view is opened.
                foreach (var table in tables.Select(r => r.GetString(1)).ToList())
                {
                    string[] keys = db.GetPrimaryKeys(table);

                    using (var view = db.OpenExecute("SELECT * FROM `" + table + "`"))
                    {
                        string[] names = view.GetColumnNames();
                        string[] types = view.GetColumnTypes();

                        foreach (var record in view)
                        {
                            using (record)
                            {
                                // Record fields are 1-based, so names[field - 1] and types[field -
                                // 1] describe field number field.
                                for (int field = 1; field <= names.Length; field++)
                                {
                                    // The first character of a column type is its kind, upper case
                                    // for a nullable column and lower case for one that is not;
                                    // folding the case matches both forms of 's' (string) and 'l'
                                    // (localizable string).
                                    char type = char.ToLowerInvariant(types[field - 1][0]);
                                    if ((type != 's' && type != 'l') || record.GetString(field).IndexOf(text, StringComparison.OrdinalIgnoreCase) < 0)
                                        continue;

                                    // Each primary key column is looked up by name to find its
                                    // field; a table keyed on two columns yields a key such as
                                    // "A;B".
                                    string rowKey = string.Join(";", keys.Select(k => record.GetString(Array.IndexOf(names, k) + 1)));
                                    Console.WriteLine("{0}: {1} [{2}] {3}: {4}", file, table, rowKey, names[field - 1], record.GetString(field));
                                    hits++;
                                }
                            }
                        }
                    }
                }
            }

            return hits;
        }
    }
}
