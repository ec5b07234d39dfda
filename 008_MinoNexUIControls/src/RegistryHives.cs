/*
 * Shows the Registry table of an installer database as a key tree with a value list beside it.
 * Assigning Database rebuilds everything. The Component table is read first into a map of
 * per-component flags. Each Registry row is then filed under one of five hive trees by splitting
 * its key path on backslashes. The TreeView is filled lazily: a node whose key has subkeys gets a
 * placeholder child, which is replaced by the real subkeys on first expansion, and selecting a
 * node lists that key's values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using static MinoNex.Interop.Msi;

namespace MinoNex.UI.Controls
{
    public class RegistryHives : UserControl
    {
        private Database database;
        /// <summary>
        /// Shared node shape for keys and values: Key is the full backslash path for a key and the
        /// bare name for a value, and both child maps ignore case.
        /// </summary>
        internal class RegistryInfo
        {
            public RegistryInfo(RegistryInfo parent, string key)
            {
                Parent = parent;
                Key = key;
            }

            public RegistryInfo Parent { get; private set; }
            public string Key { get; private set; }
            
            /// <summary>
            /// Holds the table row key. For a key it is set by the last row whose path ends there,
            /// so keys created only as path segments keep it null.
            /// </summary>
            public string DatabaseKey;

            public Dictionary<string, RegKey> Keys = new Dictionary<string, RegKey>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, RegValue> Values = new Dictionary<string, RegValue>(StringComparer.OrdinalIgnoreCase);
        }

        internal class RegKey : RegistryInfo
        {
            /// <summary>
            /// Returns the last path segment, e.g. "HKEY_CURRENT_USER\Software\App" gives "App"; a
            /// hive root has no backslash and returns its whole name.
            /// </summary>
            public string Name { get { return Key.Substring(Key.LastIndexOf('\\') + 1); } }

            public RegKey(RegistryInfo parent, string key) : base(parent, key)
            {
            }
        }

        internal class RegHive : RegKey
        {
            public RegHive(string name) : base(null, name)
            {
            }

            /// <summary>
            /// Walks the path one segment at a time, reusing a child matched ignoring case or
            /// creating one whose Key is the parent's Key plus the segment. For hive
            /// HKEY_CURRENT_USER and key "Software\App" this yields "HKEY_CURRENT_USER\Software"
            /// and "HKEY_CURRENT_USER\Software\App".
            /// </summary>
            public void AddKey(string dbkey, string key, string name, string value, bool x64)
            {
                RegKey regkey = null;
                foreach (var part in key.Split('\\'))
                {
                    var parent = regkey ?? (RegistryInfo) this;
                    if (!parent.Keys.TryGetValue(part, out regkey))
                    {
                        regkey = new RegKey(parent, parent.Key + @"\" + part);
                        parent.Keys.Add(part, regkey);
                    }
                }

                if (regkey == null)
                {
                    throw new ArgumentException();
                }

                regkey.DatabaseKey = dbkey;
                // A row adds a value when it has data, or when its name is set and is neither "+"
                // nor "-"; otherwise it only creates the key.
                if ((!string.IsNullOrEmpty(name) && name != "+" && name != "-") || !string.IsNullOrEmpty(value))
                {
                    // Values are keyed by row key plus name, so rows sharing a name stay separate,
                    // but repeating the same pair makes Add throw.
                    regkey.Values.Add(dbkey + "|" + name, new RegValue(regkey, name, value) {DatabaseKey = dbkey});
                }
            }
        }

        internal class RegValue : RegistryInfo
        {
            public string Name { get { return Key; } }
            public string Data { get; private set; }

            public RegValue(RegistryInfo parent, string name, string value) : base(parent, name)
            {
                Data = value;
            }
        }

        private delegate void Func();

        /// <summary>
        /// Indexed by the Registry root column plus one.
        /// </summary>
        private RegHive[] RegHives;

        /// <summary>
        /// Maps each Component table key to whether bit 256 of its fourth column is set.
        /// </summary>
        private Dictionary<string, bool> ComponentBits = new Dictionary<string, bool>();

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private TreeView RegistryTree;
        private ListView ValueList;
        private ColumnHeader ValueName;
        private ColumnHeader ValueData;

        public RegistryHives()
        {
            InitializeComponent();
        }

        public Database Database
        {
            get { return database; }
            set
            {
                database = value;
                // Reset loads components before keys because LoadKeys looks up the flags that
                // LoadComponents fills.
                Profile("Reset", Reset);
            }
        }

        private void Reset()
        {
            LoadComponents();
            LoadKeys();
        }

        /// <summary>
        /// Measures wall-clock time around the call and writes whole milliseconds to Trace.
        /// </summary>
        private void Profile(string method, Func call)
        {
            DateTime start = DateTime.Now;
            call();
            DateTime end = DateTime.Now;
            TimeSpan elapsed = end.Subtract(start);
            Trace.WriteLine(string.Format("{0} took {1} ms", method, (long)elapsed.TotalMilliseconds));
        }

        private void LoadComponents()
        {
            ComponentBits.Clear();

            using (var view = Database.OpenExecute("SELECT * FROM `Component`"))
            {
                foreach (var record in view)
                {
                    // Add throws if the same component key appears twice.
                    ComponentBits.Add(record.GetString(1), (record.GetInteger(4) & 256) != 0);
                }
            }
        }

        private void LoadKeys()
        {
            // New hives on each load, so no keys carry over from a previous database.
            RegHives = new RegHive[]
            {
                new RegHive("HKEY_USER_SELECTABLE"),
                new RegHive("HKEY_CLASSES_ROOT"),
                new RegHive("HKEY_CURRENT_USER"),
                new RegHive("HKEY_LOCAL_MACHINE"),
                new RegHive("HKEY_USERS"),
            };

            using (var view = Database.OpenExecute("SELECT * FROM `Registry`"))
            {
                foreach (var record in view)
                {
                    // Root -1 maps to index 0, 0 to 1, up to 3 to 4; any other root falls outside
                    // the array and throws.
                    var regHive = RegHives[record.GetInteger(2) + 1];
                    bool x64 = false;
                    // Components not in the map leave x64 false.
                    ComponentBits.TryGetValue(record.GetString(6), out x64);
                    regHive.AddKey(record.GetString(1), record.GetString(3), record.GetString(4), record.GetString(5), x64);
                }
            }

            RegistryTree.Nodes.Clear();
            ValueList.Items.Clear();
            // Index 0 is listed last, after the four fixed hives.
            AddHive(RegHives[1]);
            AddHive(RegHives[2]);
            AddHive(RegHives[3]);
            AddHive(RegHives[4]);
            AddHive(RegHives[0]);
        }

        /// <summary>
        /// Hive nodes get no Tag, so selecting one clears the value list; their direct subkeys are
        /// added at once.
        /// </summary>
        private void AddHive(RegHive hive)
        {
            var node = RegistryTree.Nodes.Add(hive.Key);
            AddSubkeys(node, hive.Keys);
        }

        private void AddSubkeys(TreeNode parent, Dictionary<string, RegKey> subkeys)
        {
            List<RegKey> sorted = new List<RegKey>(subkeys.Values);
            // Siblings share a parent prefix, so sorting by full path orders them by name.
            sorted.Sort((a, b) => string.Compare(a.Key, b.Key, StringComparison.OrdinalIgnoreCase));
            foreach (var subkey in sorted)
            {
                var subNode = parent.Nodes.Add(subkey.Name);
                subNode.ToolTipText = subkey.DatabaseKey;
                subNode.Tag = subkey;
                if (subkey.Keys.Count > 0)
                {
                    // This placeholder's null Tag marks the node as not yet filled, which
                    // BeforeExpand checks.
                    subNode.Nodes.Add("<loading>");
                }
            }
        }

        private void RegistryTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            AddValues(e.Node.Tag as RegKey);
        }

        private void AddValues(RegKey key)
        {
            ValueList.Items.Clear();
            if (key != null)
            {
                foreach (var value in key.Values.Values)
                {
                    var item = ValueList.Items.Add(value.Name);
                    item.ToolTipText = value.DatabaseKey;
                    item.SubItems.Add(value.Data);
                }
            }
        }

        private void RegistryTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Only the placeholder has a null Tag; real subkey nodes carry their RegKey, so later
            // expansions skip this block.
            if (e.Node.FirstNode != null && e.Node.FirstNode.Tag == null)
            {
                e.Node.Nodes.Clear();
                var key = (RegKey) e.Node.Tag;
                AddSubkeys(e.Node, key.Keys);
                e.Node.Expand();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            RegistryTree = new TreeView();
            ValueList = new ListView();
            ValueName = new ColumnHeader();
            ValueData = new ColumnHeader();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(RegistryTree);
            splitContainer1.Panel2.Controls.Add(ValueList);
            splitContainer1.Size = new System.Drawing.Size(463, 278);
            splitContainer1.SplitterDistance = 154;
            splitContainer1.TabIndex = 0;

            RegistryTree.Dock = DockStyle.Fill;
            RegistryTree.Location = new System.Drawing.Point(0, 0);
            RegistryTree.Name = "RegistryTree";
            RegistryTree.Size = new System.Drawing.Size(154, 278);
            RegistryTree.TabIndex = 0;
            RegistryTree.BeforeExpand += RegistryTree_BeforeExpand;
            RegistryTree.AfterSelect += RegistryTree_AfterSelect;

            ValueList.Columns.AddRange(new ColumnHeader[] { ValueName, ValueData });
            ValueList.Dock = DockStyle.Fill;
            ValueList.Location = new System.Drawing.Point(0, 0);
            ValueList.Name = "ValueList";
            ValueList.Size = new System.Drawing.Size(305, 278);
            ValueList.TabIndex = 0;
            ValueList.UseCompatibleStateImageBehavior = false;
            ValueList.View = System.Windows.Forms.View.Details;

            ValueName.Text = "Name";
            ValueData.Text = "Data";

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            Name = "RegistryHives";
            Size = new System.Drawing.Size(463, 278);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
