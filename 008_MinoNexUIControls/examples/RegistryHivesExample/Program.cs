using System;
using System.Windows.Forms;
using MinoNex.Interop;

namespace MinoNex.UI.Controls.Examples
{
    /// <summary>
    /// Shows the RegistryHives tree of the package given on the command line, above an
    /// MsiTableView of its Registry table.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: RegistryHivesExample.exe <package.msi>");
                return 1;
            }

            using (Msi.Database database = Msi.OpenDatabase(args[0], Msi.PersistMode.ReadOnly))
            {
                Application.EnableVisualStyles();
                Form form = new Form { Text = "RegistryHives - " + args[0], Width = 800, Height = 600 };
                SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
                RegistryHives hives = new RegistryHives { Dock = DockStyle.Fill };
                MsiTableView table = new MsiTableView { Dock = DockStyle.Fill };
                split.Panel1.Controls.Add(hives);
                split.Panel2.Controls.Add(table);
                form.Controls.Add(split);

                hives.Database = database;
                table.TableView = MsiTransformedView.CreateViewOfDatabase(database, "Registry");
                form.Shown += (sender, e) =>
                {
                    // Open each hive that holds keys, so the tree shows them at once.
                    TreeView tree = (TreeView)((SplitContainer)hives.Controls[0]).Panel1.Controls[0];
                    foreach (TreeNode hive in tree.Nodes)
                        hive.ExpandAll();
                };
                Application.Run(form);
            }
            return 0;
        }
    }
}
