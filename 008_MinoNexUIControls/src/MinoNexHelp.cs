using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MinoNex.UI.Controls.Properties;
using Microsoft.Win32;
using MinoNex.Interop;

namespace MinoNex.UI.Controls
{
    /// <summary>Provide a simple interface to showing help for the MSI Tools collection</summary>
    [Description("Provide a simple interface to showing help for the MSI Tools collection")]
    public class MinoNexHelp : Component
    {
        /// <summary>The SKU for MSI Tools Express</summary>
        private const string ExpressSKU = "E52306A2-A9E8-4ab2-875A-EADAC920A1F2";
        /// <summary>The SKU for MSI Tools Professional</summary>
        private const string ProfessionalSKU = "9EF083AA-EE9C-4f89-81B9-450CCBC2B0DC";
        /// <summary>The SKU for MSI Tools Premier</summary>
        private const string PremierSKU = "CE84734D-3D88-41FB-8DB0-31EC4E82F7EE";

        /// <summary>Cached result of the <see cref="IsExpress"/> test</summary>
        /// <value>Initialized.</value>
        private static bool? IsExpress_;

        /// <summary>If HelpChm is not null, contains the path of the help file to open</summary>
        /// <value>null.</value>
        private string HelpChm;
        /// <summary>Directories in which the help file(s) should be found</summary>
        /// <value>null.</value>
        private string[] SearchPath_ = null;
        /// <summary>File names of the help file(s) to search for</summary>
        /// <value>null.</value>
        private string[] SearchFile_ = null;

        /// <summary>Backing field for the <see cref="HelpContents"/> property</summary>
        /// <value>null.</value>
        private ToolStripItem HelpContents_ = null;
        /// <summary>Backing field for the <see cref="HelpIndex"/> property</summary>
        /// <value>null.</value>
        private ToolStripItem HelpIndex_ = null;
        /// <summary>Backing field for the <see cref="HelpSearch"/> property</summary>
        /// <value>null.</value>
        private ToolStripItem HelpSearch_ = null;
        /// <summary>Backing field for the <see cref="HelpSeparator"/> property</summary>
        /// <value>null.</value>
        private ToolStripItem HelpSeparator_ = null;
        /// <summary>The help topic to show as the main table of contents, if any</summary>
        /// <value>Defaults to null.</value>
        private string ContentsTopic_ = null;

        /// <summary>The container owning this component</summary>
        /// <value>null.</value>
        private IContainer components;

        /// <summary>Initializes a new instance of the <see cref="MinoNexHelp"/> class.</summary>
        public MinoNexHelp()
        {
            // InitializeComponent runs before SetChm so the container exists before the help items
            // are touched. The same order is used in both constructors.
            InitializeComponent();

            SetChm();
        }

        /// <summary>Initializes a new instance of the <see cref="MinoNexHelp"/> class.</summary>
        /// <param name="container">The container to which to add this component.</param>
        public MinoNexHelp(IContainer container)
        {
            container.Add(this);
            InitializeComponent();

            SetChm();
        }

        /// <summary>Checks the value of <see cref="IsExpress"/></summary>
        /// <returns>true if the program should continue; otherwise, false</returns>
        /// <remarks>Sets <see cref="Environment.ExitCode"/> to -1 if <see cref="IsExpress"/> is true.</remarks>
        public static bool Check()
        {
            // Returns false and sets the exit code to -1 only for the Express edition. The caller
            // decides whether to stop the program.
            if (IsExpress) //can't just call Application.Exit; that exits in the ctor
            {
                Environment.ExitCode = -1;
                return false;
            }
            return true;
        }

        /// <summary>Returns whether this is MSI Tools Express or not</summary>
        /// <value>true if this is the Express version; otherwise, false.</value>
        /// <remarks>Caches the result in an internal static variable.</remarks>
        public static bool IsExpress
        {
            get
            {
                // The result is computed once per process and held in a static. Later changes to
                // the registry or install folder are not seen.
                if (IsExpress_ != null)
                {
                    return IsExpress_.Value;
                }

                //keep only the first two parts of the version
                string version = ((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false)[0]).Version;
                int firstDot = version.IndexOf('.');
                if (firstDot != -1)
                {
                    firstDot = version.IndexOf('.', firstDot + 1);
                }
                if (firstDot != -1)
                {
                    version = version.Substring(0, firstDot);
                }

                string key = String.Format(CultureInfo.InvariantCulture, @"HKEY_LOCAL_MACHINE\SOFTWARE\MinoNex\{0}\Professional", version);
                string keyWow = String.Format(CultureInfo.InvariantCulture, @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\MinoNex\{0}\Professional", version);
                // The native registry view is read first, then the 32-bit view on 64-bit Windows.
                // If neither has a ProductSKU, the Professional SKU is used, so a missing key
                // never counts as Express.
                string sku = (Registry.GetValue(key, "ProductSKU", null) ?? Registry.GetValue(keyWow, "ProductSKU", null) ?? ProfessionalSKU).ToString();
                IsExpress_ = sku.Equals(ExpressSKU, StringComparison.OrdinalIgnoreCase);

                //sometimes the SKU isn't set up properly
                if (IsExpress_.Value == true)
                {
                    //see if there's a non-Express copy installed
                    string myDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    // The Express result is only rechecked when tsconfig.exe is absent and
                    // MsiTools.chm is present next to this assembly.
                    if (!File.Exists(Path.Combine(myDir, "tsconfig.exe")) && File.Exists(Path.Combine(myDir, "MsiTools.chm")))
                    {
                        //enumerate products to find the right one
                        foreach (string productCode in Msi.EnumProducts())
                        {
                            string productLocation = Msi.GetProductInfo(productCode, "InstallLocation");
                            // Express is cleared as soon as any installed product's
                            // InstallLocation matches this directory exactly, ignoring case.
                            if (myDir.Equals(productLocation, StringComparison.OrdinalIgnoreCase))
                            {
                                IsExpress_ = false;
                                break;
                            }
                        }
                    }
                }

                return IsExpress_.Value;
            }
        }

        /// <summary>Sets up this instance with the components for the MSI Tools product (Express or non)</summary>
        private void SetChm()
        {
            if (IsExpress)
            {
                Application.Exit();
            }

            // Directories are relative to this assembly's folder and are tried in order, so "."
            // wins over the language folders.
            SearchPath = IsExpress ?
                new string[] { @".", @"..\Program\0409 Express", @"..\Program\0407 Express", @"..\Program\0411 Express" } :
                new string[] { @".", @"..\Program\0409", @"..\Program\0407", @"..\Program\0411" };
            // Within each directory, HelpLib.chm is tried before MsiTools.chm. Each setter
            // rescans. The SearchPath assignment runs while SearchFile is still null, so only this
            // second assignment can find a file.
            SearchFile = new string[] { @"HelpLib.chm", @"MsiTools.chm", };
        }

        /// <summary>Directories in which the help file(s) should be found</summary>
        /// <value>Set up by <see cref="SetChm"/>.</value>
        public string[] SearchPath
        {
            private get { return SearchPath_; }
            set
            {
                SearchPath_ = value;
                UpdateVisible();
            }
        }
        /// <summary>File names of the help file(s) to search for</summary>
        /// <value>Set up by <see cref="SetChm"/>.</value>
        public string[] SearchFile
        {
            private get { return SearchFile_; }
            set
            {
                SearchFile_ = value;
                UpdateVisible();
            }
        }

        /// <summary>Gets or sets the HelpContents menu item</summary>
        /// <value>null.</value>
        [Description("This menu item should show the help contents")]
        public ToolStripItem HelpContents
        {
            get { return HelpContents_; }
            set
            {
                HelpContents_ = value;
                UpdateItem(value);
            }
        }

        /// <summary>Gets or sets the HelpIndex menu item</summary>
        /// <value>null.</value>
        [Description("This menu item should show the help index")]
        public ToolStripItem HelpIndex
        {
            get { return HelpIndex_; }
            set
            {
                HelpIndex_ = value;
                UpdateItem(value);
            }
        }

        /// <summary>Gets or sets the HelpSearch menu item</summary>
        /// <value>null.</value>
        [Description("This menu item should show the help search")]
        public ToolStripItem HelpSearch
        {
            get { return HelpSearch_; }
            set
            {
                HelpSearch_ = value;
                UpdateItem(value);
            }
        }

        /// <summary>Gets or sets the HelpSeparator menu item</summary>
        /// <value>null.</value>
        [Description("This menu item will be hidden or shown along with with other three")]
        public ToolStripItem HelpSeparator
        {
            get { return HelpSeparator_; }
            set
            {
                HelpSeparator_ = value;
                UpdateItem(value);
            }
        }

        /// <summary>If specified, use this topic instead of general help contents</summary>
        /// <value>Defaults to null.</value>
        [Description("If specified, use this topic instead of general help contents")]
        public string ContentsTopic
        {
            get { return ContentsTopic_; }
            set { ContentsTopic_ = value; }
        }

        /// <summary>Updates the visible state of the menu items.</summary>
        /// <remarks>Stores the file path in <see cref="HelpChm"/>.</remarks>
        private void UpdateVisible()
        {
            HelpChm = FindHelpFile();
            // In the designer, items stay visible even with no help file, so they can still be
            // edited. At run time they are hidden and disabled.
            bool visible = DesignMode || (HelpChm != null);

            // Any item that has not been assigned yet is skipped. UpdateItem applies the same
            // state when the item is assigned later.
            if (HelpContents != null)
            {
                HelpContents.Enabled = HelpContents.Visible = visible;
            }

            if (HelpIndex != null)
            {
                HelpIndex.Enabled = HelpIndex.Visible = visible;
            }

            if (HelpSearch != null)
            {
                HelpSearch.Enabled = HelpSearch.Visible = visible;
            }

            if (HelpSeparator != null)
            {
                HelpSeparator.Enabled = HelpSeparator.Visible = visible;
            }
        }

        /// <summary>Searches for the documentation file(s) in <see cref="SearchPath"/> relative to
        /// this assembly's directory.</summary>
        /// <returns>The full path of the first documentation file found, or null if not found.</returns>
        private string FindHelpFile()
        {
            if (SearchPath == null || SearchFile == null)
            {
                return null;
            }

            string myLocation = Path.GetDirectoryName(this.GetType().Assembly.Location);
            foreach (string dir in SearchPath)
            {
                foreach (string file in SearchFile)
                {
                    // GetFullPath folds the ".." segments. For example, "C:\App\Bin" plus
                    // "..\Program\0409" plus "HelpLib.chm" gives
                    // "C:\App\Program\0409\HelpLib.chm".
                    string combined = Path.GetFullPath(Path.Combine(Path.Combine(myLocation, dir), file));
                    if (File.Exists(combined))
                    {
                        return combined;
                    }
                }
            }

            return null;
        }

        /// <summary>Updates the specified menu item's Visible and Enabled properties and
        /// sets up its event handler.</summary>
        /// <param name="item">The item to configure.</param>
        private void UpdateItem(ToolStripItem item)
        {
            // The backing field is set before this call, so the property comparisons here already
            // see the new item. The separator gets no Click handler.
            if (item != HelpSeparator)
            {
                item.Click += Help_Click;
            }

            // F1 is bound only to the contents item, and only when it is a ToolStripMenuItem.
            if (item == HelpContents && item is ToolStripMenuItem)
            {
                ((ToolStripMenuItem)item).ShortcutKeys = Keys.F1;
            }

            // The item must not be null.
            item.Enabled = item.Visible = DesignMode || (HelpChm != null);
        }

        /// <summary>Handles the Click event on any menu item.</summary>
        /// <param name="sender">not used.</param>
        /// <param name="e">not used.</param>
        private void Help_Click(object sender, EventArgs e)
        {
            // The sender is matched to an item by reference, so the same item must stay assigned
            // to one property. A click from an unmatched item does nothing.
            if (sender == HelpContents)
            {
                // A ContentsTopic that is set opens that topic instead of the table of contents.
                ShowHelp(ContentsTopic == null ? HelpNavigator.TableOfContents : HelpNavigator.Topic, ContentsTopic);
            }
            else if (sender == HelpIndex)
            {
                ShowHelp(HelpNavigator.Index, null);
            }
            else if (sender == HelpSearch)
            {
                // Search is opened with an empty string as its parameter.
                ShowHelp(HelpNavigator.Find, string.Empty);
            }
        }

        /// <summary>Displays the documentation for the specified topic</summary>
        /// <param name="helpNavigator">See <see cref="Help.ShowHelp(Control, string, HelpNavigator, object)"/> for parameter description.</param>
        /// <param name="parameter">See <see cref="Help.ShowHelp(Control, string, HelpNavigator, object)"/> for parameter description.</param>
        /// <remarks>Fails silently if documentation cannot be located.</remarks>
        public void ShowHelp(HelpNavigator helpNavigator, object parameter)
        {
            //no owner window, so Help 2 can't parent itself to this program - see http://support.microsoft.com/kb/317930
            ShowHelp(null, helpNavigator, parameter);
        }

        /// <summary>Displays the documentation for the specified topic</summary>
        /// <param name="helpNavigator">See <see cref="Help.ShowHelp(Control, string, HelpNavigator, object)"/> for parameter description.</param>
        /// <param name="parameter">See <see cref="Help.ShowHelp(Control, string, HelpNavigator, object)"/> for parameter description.</param>
        /// <param name="owner">See <see cref="Help.ShowHelp(Control, string, HelpNavigator, object)"/> for parameter description.</param>
        /// <remarks>Shows an error message if documentation cannot be located.</remarks>
        public void ShowHelp(Control owner, HelpNavigator helpNavigator, object parameter)
        {
            // Items are hidden when no file was found, so this branch is reached through direct
            // calls to ShowHelp. It shows a message instead of throwing.
            if (HelpChm == null)
            {
                //this shouldn't happen, but just in case
                MessageBox.Show(owner, Resources.HelpMissing, "MinoNex", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A topic request first opens the table of contents in the same file, then shows
                // the topic.
                if (helpNavigator == HelpNavigator.Topic)
                {
                    Help.ShowHelp(owner, HelpChm, HelpNavigator.TableOfContents, parameter);
                }

                Help.ShowHelp(owner, HelpChm, helpNavigator, parameter);
            }
        }

        #region Component Designer generated code

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code in a Dispose method")]
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
