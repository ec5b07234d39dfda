/*
 * Finds .appv package files beside the executable, lists them by display name in a checklist, and
 * runs App-V client PowerShell cmdlets on the checked ones. On Load, each package path is paired
 * with a name read from its sibling deployment configuration XML. On Shown, the client install is
 * checked and one PowerShell runspace is opened into m_rs, which every later command reuses. Each
 * button handler calls CanContinue and maps each checked item back to its AppVPkg by list
 * position. Where needed it also confirms the client knows the package, then builds a script
 * string for RunPSScript, which appends the script and its outcome to the read-only output box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace AppVv5Launcher
{
    /// <summary>
    /// Main window: owns the package list, the shared runspace and the button handlers that turn
    /// checked items into App-V cmdlet calls.
    /// </summary>
    public class AppVLauncher : System.Windows.Forms.Form
    {
        /// <summary>
        /// Kept parallel to checkedListBoxPkgList.Items: entry i is the package shown at position
        /// i, because both are filled in the same order in AppVLauncher_Load, and every handler
        /// relies on that to find the path behind a checked name.
        /// </summary>
        private List<AppVPkg> m_appvPkgs;
        /// <summary>
        /// Assigned and opened in CreatePSRunspace during Shown with the AppVClient module
        /// imported; RunPSScript creates every pipeline from it, so button work needs Shown to have
        /// run first.
        /// </summary>
        private Runspace m_rs;

        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonPublish;
        private System.Windows.Forms.Label ListBoxCaption;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.CheckedListBox checkedListBoxPkgList;
        private System.Windows.Forms.Label MainDescription;
        private System.Windows.Forms.RichTextBox richTextBoxOutput;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonMount;
        private System.Windows.Forms.Label Title2;
        /// <summary>
        /// When checked, publishing passes the package's sibling _DeploymentConfig.xml to
        /// Add-AppvClientPackage.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxDeploymentConfig;
        /// <summary>
        /// When checked, publishing passes the package's sibling _UserConfig.xml to
        /// Publish-AppvClientPackage.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxUserConfig;
        /// <summary>
        /// Adds -Global to Publish-AppvClientPackage; InitializeComponent sets it checked at start.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAllUsers;
        private System.Windows.Forms.Button buttonRunCmd;
        private System.Windows.Forms.SplitContainer splitContainer1;

        public AppVLauncher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first displayed, so the list is filled before the user sees it;
        /// no PowerShell is used here, only file and XML reads.
        /// </summary>
        private void AppVLauncher_Load(object sender, EventArgs e)
        {
            string[] appvPackages = GetAppVPackages();

            // The order of the array returned by GetAppVPackages fixes the order of both
            // m_appvPkgs and the list box.
            m_appvPkgs = new List<AppVPkg>();
            foreach (string package in appvPackages)
            {
                m_appvPkgs.Add(new AppVPkg(package, GetAppVPkgName(package)));
            }

            foreach (AppVPkg package in m_appvPkgs)
            {
                // Items are stored as display names, not paths, and all start checked, so a button
                // pressed without changes acts on every package found.
                checkedListBoxPkgList.Items.Add(package.m_Name, true);
            }
        }

        /// <summary>
        /// Runs once the window is visible, so the message boxes appear over it; the steps are the
        /// client check, a warning for an empty package list, then runspace creation.
        /// </summary>
        private void AppVLauncher_Shown(object sender, EventArgs e)
        {
            if (!IsAppVv5ClientInstalled())
            {
                richTextBoxOutput.Text += Properties.Resources.MSG_APPV_CLIENT_NOT_INSTALLED + Environment.NewLine;
                MessageBox.Show(Properties.Resources.MSG_APPV_CLIENT_NOT_INSTALLED,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.Close();
            }

            if (m_appvPkgs.Count == 0)
            {
                richTextBoxOutput.Text += Properties.Resources.MSG_NO_APPV_PKGS_FOUND + Environment.NewLine;

                MessageBox.Show(Properties.Resources.MSG_NO_APPV_PKGS_FOUND,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }

            string errorDetails = string.Empty;
            // A failure here is only reported; the form stays open and m_rs has already been
            // assigned inside CreatePSRunspace.
            if (!CreatePSRunspace(out errorDetails))
            {
                richTextBoxOutput.Text += string.Format(Properties.Resources.MSG_ERR_POWERSHELL, errorDetails) + Environment.NewLine;
                MessageBox.Show(string.Format(Properties.Resources.MSG_ERR_POWERSHELL, errorDetails),
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs one Add-and-Publish pipeline per checked package, with no published check first,
        /// since this is the step that makes a package known to the client.
        /// </summary>
        private void buttonPublish_Click(object sender, EventArgs e)
        {
            if (!CanContinue()) { return; }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            foreach (object itemChecked in checkedListBoxPkgList.CheckedItems)
            {
                // IndexOf returns the item's position in the list box, which is also its index in
                // m_appvPkgs.
                int index = checkedListBoxPkgList.Items.IndexOf(itemChecked);
                string pkgPath = m_appvPkgs[index].m_PkgPath;
                string pkgName = m_appvPkgs[index].m_Name;

                // Add and Publish package
                string cmdAddPubPkg = @"Add-AppvClientPackage '" + EscapePSString(pkgPath) + "'";

                // The sibling file shares the package's folder and base name, e.g.
                // C:\Pkgs\App.appv gives C:\Pkgs\App_DeploymentConfig.xml.
                string deploymentConfigPath = Path.Combine(Path.GetDirectoryName(pkgPath), Path.GetFileNameWithoutExtension(pkgPath) + "_DeploymentConfig.xml");
                // This switch sits before the pipe, so it binds to Add-AppvClientPackage.
                cmdAddPubPkg += (checkBoxDeploymentConfig.Checked) ? " -DynamicDeploymentConfiguration '" + EscapePSString(deploymentConfigPath) + "'" : "";
                // The added package object is piped into Publish-AppvClientPackage, so every
                // switch appended after this point binds to publishing. With all three boxes
                // checked the script reads Add-AppvClientPackage 'C:\Pkgs\App.appv'
                // -DynamicDeploymentConfiguration 'C:\Pkgs\App_DeploymentConfig.xml' |
                // Publish-AppvClientPackage -Global -DynamicUserConfigurationPath
                // 'C:\Pkgs\App_UserConfig.xml'.
                cmdAddPubPkg += @" | Publish-AppvClientPackage";
                cmdAddPubPkg += (checkBoxAllUsers.Checked) ? " -Global" : "";
                
                string userConfigPath = Path.Combine(Path.GetDirectoryName(pkgPath), Path.GetFileNameWithoutExtension(pkgPath) + "_UserConfig.xml");
                cmdAddPubPkg += (checkBoxUserConfig.Checked) ? " -DynamicUserConfigurationPath '" + EscapePSString(userConfigPath) + "'" : "";

                string psOut;
                // RunPSScript echoes the script and then a Success or Error line naming the
                // package to the output box.
                RunPSScript(cmdAddPubPkg, out psOut, "adding and publishing '" + pkgName + "'");
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Removes each checked package the client already knows; unknown ones get a warning and
        /// are skipped without stopping the loop.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (!CanContinue()) { return; }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            foreach (object itemChecked in checkedListBoxPkgList.CheckedItems)
            {
                int index = checkedListBoxPkgList.Items.IndexOf(itemChecked);
                string pkgName = m_appvPkgs[index].m_Name;

                // Costs two PowerShell queries per package: one by path, then one by name.
                if (!IsPkgPublished(m_appvPkgs[index].m_PkgPath, pkgName))
                {
                    richTextBoxOutput.Text += string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName) + Environment.NewLine;
                    MessageBox.Show(string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    continue;
                }

                // The cmdlet receives the name shown in the list, which is the XML DisplayName or
                // the file name without extension.
                string cmdRemovePkg = @"Remove-AppvClientPackage '" + EscapePSString(pkgName) + "'";

                string psOut;
                RunPSScript(cmdRemovePkg, out psOut, "removing '" + pkgName + "'");
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same skip-if-unknown flow as removal, but runs Stop-AppvClientPackage to end the
        /// package's running processes.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            if (!CanContinue()) { return; }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            foreach (object itemChecked in checkedListBoxPkgList.CheckedItems)
            {
                int index = checkedListBoxPkgList.Items.IndexOf(itemChecked);
                string pkgName = m_appvPkgs[index].m_Name;

                if (!IsPkgPublished(m_appvPkgs[index].m_PkgPath, pkgName))
                {
                    richTextBoxOutput.Text += string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName) + Environment.NewLine;
                    MessageBox.Show(string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    continue;
                }

                string cmdStopPkg = @"Stop-AppvClientPackage '" + EscapePSString(pkgName) + "'";

                string psOut;
                RunPSScript(cmdStopPkg, out psOut, "stopping all processes of '" + pkgName + "'");
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same skip-if-unknown flow, running Mount-AppvClientPackage, which the status text
        /// describes as fully loading the package.
        /// </summary>
        private void buttonMount_Click(object sender, EventArgs e)
        {
            if (!CanContinue()) { return; }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            foreach (object itemChecked in checkedListBoxPkgList.CheckedItems)
            {
                int index = checkedListBoxPkgList.Items.IndexOf(itemChecked);
                string pkgName = m_appvPkgs[index].m_Name;

                if (!IsPkgPublished(m_appvPkgs[index].m_PkgPath, pkgName))
                {
                    richTextBoxOutput.Text += string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName) + Environment.NewLine;
                    MessageBox.Show(string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    continue;
                }

                string cmdMountPkg = @"Mount-AppvClientPackage '" + EscapePSString(pkgName) + "'";

                string psOut;
                RunPSScript(cmdMountPkg, out psOut, "fully loading '" + pkgName + "'");
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens cmd.exe inside one package's virtual environment; more than one checked package is
        /// refused before any PowerShell runs.
        /// </summary>
        private void buttonRunCmd_Click(object sender, EventArgs e)
        {
            if (!CanContinue()) { return; }

            // CanContinue has already rejected zero checked items, so past this test exactly one
            // is checked and the loop runs once.
            if (checkedListBoxPkgList.CheckedItems.Count > 1)
            {
                richTextBoxOutput.Text += Properties.Resources.MSG_CMD_SELECTONEPKG + Environment.NewLine;
                MessageBox.Show(Properties.Resources.MSG_CMD_SELECTONEPKG);

                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            foreach (object itemChecked in checkedListBoxPkgList.CheckedItems)
            {
                int index = checkedListBoxPkgList.Items.IndexOf(itemChecked);
                string pkgName = m_appvPkgs[index].m_Name;

                if (!IsPkgPublished(m_appvPkgs[index].m_PkgPath, pkgName))
                {
                    richTextBoxOutput.Text += string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName) + Environment.NewLine;
                    MessageBox.Show(string.Format(Properties.Resources.MSG_HAS_NOT_BEEN_PUBLISHED, pkgName),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    continue;
                }

                // The script holds two statements: the package object is fetched into $LaunchCmd
                // and then given to Start-AppvVirtualProcess, which starts cmd.exe in that
                // package's virtual environment.
                string cmdRunCmd = @"$LaunchCmd = Get-AppvClientPackage '" + EscapePSString(pkgName) + "'; ";
                cmdRunCmd += @"Start-AppvVirtualProcess -AppvClientObject $LaunchCmd cmd.exe";

                string psOut;
                RunPSScript(cmdRunCmd, out psOut, "running cmd.exe in the virtual environment of '" + pkgName + "'");
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shared guard for every button; it rereads the registry on each click, then requires at
        /// least one checked item, warning and returning false on the first failed test.
        /// </summary>
        private bool CanContinue()
        {
            // Verify AppV5 Client is installed
            if (!IsAppVv5ClientInstalled())
            {
                richTextBoxOutput.Text += Properties.Resources.MSG_APPV_CLIENT_NOT_INSTALLED2 + Environment.NewLine;
                MessageBox.Show(Properties.Resources.MSG_APPV_CLIENT_NOT_INSTALLED2,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }

            // Verify a selection has been made
            if (checkedListBoxPkgList.CheckedItems.Count == 0)
            {
                richTextBoxOutput.Text += Properties.Resources.MSG_NO_PKGS_SELECTED + Environment.NewLine;
                MessageBox.Show(Properties.Resources.MSG_NO_PKGS_SELECTED,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Treats a package as known to the client if any client package has the same path or,
        /// failing that, the same name. Each query prints a marker string and the result is read
        /// from the start of the captured output.
        /// </summary>
        private bool IsPkgPublished(string appvPkgPath, string appvPkgName)
        {
            // first test to see if the package path already exists
            string getClientPkgCmd = @"$found = 0; foreach ($test in Get-AppvClientPackage) {if ($test.path -eq '" + EscapePSString(appvPkgPath) + @"') {$found = 1}}; if ($found -eq 1) {'Found Package'} else {'Not Found Package'}";

            string psOut;
            // The "silent" prefix keeps this query out of the output box.
            RunPSScript(getClientPkgCmd, out psOut, "silent");

            // "Not Found Package" does not begin with "Found Package", so this prefix test tells
            // the two markers apart; psOut holds results first, then any error text.
            if (psOut.StartsWith("Found Package"))
                return true;

            // If not, test to see if a client package with same name exists, this is true for packages published as global
            getClientPkgCmd = @"$found = 0; foreach ($test in Get-AppvClientPackage) {if ($test.name -eq '" + EscapePSString(appvPkgName) + @"') {$found = 1}}; if ($found -eq 1) {'Found Package'} else {'Not Found Package'}";

            psOut = string.Empty;
            RunPSScript(getClientPkgCmd, out psOut, "silent");

            return psOut.StartsWith("Found Package");
        }

        /// <summary>
        /// Doubles every single-quote character so the value can sit inside a PowerShell
        /// single-quoted string, where a doubled quote stands for one literal quote; e.g. Bob's App
        /// becomes Bob''s App. The typographic quotes U+2018 to U+201B are doubled too because
        /// PowerShell accepts them as single quotes. Other characters are copied unchanged, and
        /// null is returned as null.
        /// </summary>
        private static string EscapePSString(string value)
        {
            if (value == null)
                return value;

            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                escaped.Append(ch);
                if (ch == '\'' || ch == '\u2018' || ch == '\u2019' || ch == '\u201A' || ch == '\u201B')
                    escaped.Append(ch);
            }
            return escaped.ToString();
        }

        /// <summary>
        /// RunPSScript
        /// 
        /// <param name="psScript"></param>
        /// <param name="psOut"></param>
        /// <param name="outputMsgPrefix"></param>
        /// <returns>bool</returns>
        /// </summary>
        private bool RunPSScript(string psScript, out string psOut, string outputMsgPrefix)
        {
            Collection<PSObject> results;
            Collection<object> errors;
            StringBuilder output;

            try
            {
                // The sentinel "silent" turns off both the script echo and the status line; any
                // other prefix names the action in the status line.
                if (outputMsgPrefix != "silent")
                    richTextBoxOutput.Text += psScript + Environment.NewLine;

                // Create Pipeline
                Pipeline psPipeline = m_rs.CreatePipeline();
                // AddScript parses the whole string as a script, so the semicolons, pipes and
                // variables built by the handlers work.
                psPipeline.Commands.AddScript(psScript);

                // Start script invoke
                results = psPipeline.Invoke();
                // Errors that do not stop the script are read from the pipeline's error stream
                // after Invoke returns; an error that stops it throws instead and is handled in
                // the catch.
                errors = psPipeline.Error.ReadToEnd();

                output = new StringBuilder();
                foreach (PSObject result in results)
                {
                    output.AppendLine(result.ToString());
                }
                foreach (var error in errors)
                {
                    output.AppendLine(error.ToString());
                }
                // psOut lists every result line, then every error line, each ending in a newline.
                psOut = output.ToString();

                if (outputMsgPrefix != "silent")
                {
                    if (errors.Count == 0)
                    {
                        richTextBoxOutput.Text += @"Success " + outputMsgPrefix + Environment.NewLine;
                    }
                    else
                    {
                        // No newline is added here because psOut already ends with one from
                        // AppendLine; with at least one error it is never empty.
                        richTextBoxOutput.Text += @"Error " + outputMsgPrefix + @": " + psOut;
                    }
                }

                // True only when the error stream was empty, whatever the results contained.
                return (errors.Count == 0) ? true : false;
            }
            catch (Exception e)
            {
                // Any exception from creating or invoking the pipeline becomes psOut, so callers
                // still receive text.
                psOut = e.Message;

                if (outputMsgPrefix != "silent")
                    richTextBoxOutput.Text += @"Error " + outputMsgPrefix + @": " + psOut;

                return false;
            }
        }


        /// <summary>
        /// CreatePSRunspace
        /// 
        /// <param name="psOut"></param>
        /// <returns>bool</returns>
        /// </summary>
        private bool CreatePSRunspace(out string psOut)
        {
            // install CmdLets
            m_rs = RunspaceFactory.CreateRunspace();
            // The runspace is opened before a pipeline is created from it; this setup runs outside
            // any try block.
            m_rs.Open();
            Pipeline installPipeline = m_rs.CreatePipeline();
            StringBuilder installScript = new StringBuilder();
            // Process scope changes the execution policy only for this session and leaves machine
            // and user settings as they are; -Force skips the confirmation prompt.
            installScript.AppendLine(@"Set-ExecutionPolicy RemoteSigned -Scope Process -Force");
            installScript.AppendLine(@"Import-Module AppVClient");
            this.richTextBoxOutput.Text += installScript.ToString();
            installPipeline.Commands.AddScript(installScript.ToString());

            // start script invoke
            Collection<PSObject> installResults = installPipeline.Invoke();
            // Collects results and errors the same way as RunPSScript, and returns true only when
            // no errors were written.
            Collection<object> errors = installPipeline.Error.ReadToEnd();
            StringBuilder output = new StringBuilder();
            foreach (PSObject result in installResults)
            {
                output.AppendLine(result.ToString());
            }
            foreach (var error in errors)
            {
                output.AppendLine(error.ToString());
            }
            
            psOut = output.ToString();
            return (errors.Count == 0) ? true : false;
        }

        /// <summary>
        /// Returns the .appv files directly beside the executable; only if there are none does it
        /// search every subfolder. So C:\Tool\A.appv hides C:\Tool\sub\B.appv, but with no
        /// top-level files both C:\Tool\sub\B.appv and C:\Tool\x\C.appv are returned.
        /// </summary>
        private string[] GetAppVPackages()
        {
            string exeLocation = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            string[] filePaths = System.IO.Directory.GetFiles(exeLocation, "*.appv");

            if (filePaths.Length == 0)
                filePaths = System.IO.Directory.GetFiles(exeLocation, "*.appv", SearchOption.AllDirectories);

            return filePaths;
        }

        private bool IsAppVv5ClientInstalled()
        {
            // The view follows the OS bitness, so a 32-bit process on 64-bit Windows reads the
            // 64-bit registry instead of the redirected 32-bit branch.
            RegistryView regView = (Environment.Is64BitOperatingSystem) ? RegistryView.Registry64 : RegistryView.Registry32;
            RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, regView);
            RegistryKey appv = hklm.OpenSubKey(@"SOFTWARE\Microsoft\AppV\Client");

            if (appv == null)
            {
                return false;
            }

            // The client counts as installed when the key exists and holds an InstallPath value of
            // any content.
            return (appv.GetValue(@"InstallPath") == null) ? false : true;
        }

        /// <summary>
        /// Reads the DisplayName attribute of the DeploymentConfiguration element in the package's
        /// sibling _DeploymentConfig.xml. A missing file, element or attribute throws and, like an
        /// empty DisplayName, falls back to the file name; e.g. C:\Pkgs\App.appv yields App.
        /// </summary>
        private string GetAppVPkgName(string pkgPath)
        {
            try
            {
                string deploymentConfig = Path.Combine(Path.GetDirectoryName(pkgPath), Path.GetFileNameWithoutExtension(pkgPath) + "_DeploymentConfig.xml");
                var xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, external resources named by the file are not fetched while it
                // loads.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(deploymentConfig);
                System.Xml.XmlNamespaceManager xnm = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
                // The element sits in this namespace, so the XPath needs a bound prefix; an
                // unprefixed //DeploymentConfiguration would find nothing.
                xnm.AddNamespace(@"appv", @"http://schemas.microsoft.com/appv/2010/deploymentconfiguration");
                string pkgName = xmlDoc.SelectSingleNode(@"//appv:DeploymentConfiguration", xnm).Attributes["DisplayName"].Value;

                if (pkgName.Length > 0)
                    return pkgName;

                return Path.GetFileNameWithoutExtension(pkgPath);
            }
            catch (Exception)
            {
                return Path.GetFileNameWithoutExtension(pkgPath);
            }
        }

        /// <summary>
        /// Releases the designer container, if one exists, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, applies text and placement from the form's
        /// resources, wires each button's Click and the form's Load and Shown handlers, and puts
        /// the controls in the left panel and the output box in the right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppVLauncher));
            this.buttonPublish = new System.Windows.Forms.Button();
            this.ListBoxCaption = new System.Windows.Forms.Label();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.checkedListBoxPkgList = new System.Windows.Forms.CheckedListBox();
            this.MainDescription = new System.Windows.Forms.Label();
            this.richTextBoxOutput = new System.Windows.Forms.RichTextBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonMount = new System.Windows.Forms.Button();
            this.Title2 = new System.Windows.Forms.Label();
            this.checkBoxDeploymentConfig = new System.Windows.Forms.CheckBox();
            this.checkBoxUserConfig = new System.Windows.Forms.CheckBox();
            this.checkBoxAllUsers = new System.Windows.Forms.CheckBox();
            this.buttonRunCmd = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPublish
            // 
            resources.ApplyResources(this.buttonPublish, "buttonPublish");
            this.buttonPublish.Name = "buttonPublish";
            this.buttonPublish.UseVisualStyleBackColor = true;
            this.buttonPublish.Click += new System.EventHandler(this.buttonPublish_Click);
            // 
            // ListBoxCaption
            // 
            resources.ApplyResources(this.ListBoxCaption, "ListBoxCaption");
            this.ListBoxCaption.Name = "ListBoxCaption";
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // checkedListBoxPkgList
            // 
            resources.ApplyResources(this.checkedListBoxPkgList, "checkedListBoxPkgList");
            this.checkedListBoxPkgList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBoxPkgList.CheckOnClick = true;
            this.checkedListBoxPkgList.FormattingEnabled = true;
            this.checkedListBoxPkgList.Name = "checkedListBoxPkgList";
            // 
            // MainDescription
            // 
            resources.ApplyResources(this.MainDescription, "MainDescription");
            this.MainDescription.Name = "MainDescription";
            // 
            // richTextBoxOutput
            // 
            resources.ApplyResources(this.richTextBoxOutput, "richTextBoxOutput");
            this.richTextBoxOutput.Name = "richTextBoxOutput";
            this.richTextBoxOutput.ReadOnly = true;
            // 
            // buttonStop
            // 
            resources.ApplyResources(this.buttonStop, "buttonStop");
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonMount
            // 
            resources.ApplyResources(this.buttonMount, "buttonMount");
            this.buttonMount.Name = "buttonMount";
            this.buttonMount.UseVisualStyleBackColor = true;
            this.buttonMount.Click += new System.EventHandler(this.buttonMount_Click);
            // 
            // Title2
            // 
            resources.ApplyResources(this.Title2, "Title2");
            this.Title2.Name = "Title2";
            // 
            // checkBoxDeploymentConfig
            // 
            resources.ApplyResources(this.checkBoxDeploymentConfig, "checkBoxDeploymentConfig");
            this.checkBoxDeploymentConfig.Name = "checkBoxDeploymentConfig";
            this.checkBoxDeploymentConfig.UseVisualStyleBackColor = true;
            // 
            // checkBoxUserConfig
            // 
            resources.ApplyResources(this.checkBoxUserConfig, "checkBoxUserConfig");
            this.checkBoxUserConfig.Name = "checkBoxUserConfig";
            this.checkBoxUserConfig.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllUsers
            // 
            resources.ApplyResources(this.checkBoxAllUsers, "checkBoxAllUsers");
            this.checkBoxAllUsers.Checked = true;
            this.checkBoxAllUsers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAllUsers.Name = "checkBoxAllUsers";
            this.checkBoxAllUsers.UseVisualStyleBackColor = true;
            // 
            // buttonRunCmd
            // 
            resources.ApplyResources(this.buttonRunCmd, "buttonRunCmd");
            this.buttonRunCmd.Name = "buttonRunCmd";
            this.buttonRunCmd.UseVisualStyleBackColor = true;
            this.buttonRunCmd.Click += new System.EventHandler(this.buttonRunCmd_Click);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.buttonRunCmd);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxAllUsers);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxUserConfig);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxDeploymentConfig);
            this.splitContainer1.Panel1.Controls.Add(this.Title2);
            this.splitContainer1.Panel1.Controls.Add(this.buttonMount);
            this.splitContainer1.Panel1.Controls.Add(this.buttonStop);
            this.splitContainer1.Panel1.Controls.Add(this.MainDescription);
            this.splitContainer1.Panel1.Controls.Add(this.checkedListBoxPkgList);
            this.splitContainer1.Panel1.Controls.Add(this.buttonRemove);
            this.splitContainer1.Panel1.Controls.Add(this.ListBoxCaption);
            this.splitContainer1.Panel1.Controls.Add(this.buttonPublish);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.richTextBoxOutput);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // AppVLauncher
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "AppVLauncher";
            this.Load += new System.EventHandler(this.AppVLauncher_Load);
            this.Shown += new System.EventHandler(this.AppVLauncher_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Pairs an .appv file path with the name shown in the list and passed to the App-V cmdlets.
    /// </summary>
    public class AppVPkg
    {
        public string m_PkgPath;
        public string m_Name;

        public AppVPkg(string pkgPath, string name)
        {
            m_PkgPath = pkgPath;
            m_Name = name;
        }
    }

    /// <summary>
    /// Entry point; WinForms needs the single-threaded apartment set by STAThread on this thread.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Application entry.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These two settings must be made before the first window is created.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until the launcher window closes.
            System.Windows.Forms.Application.Run(new AppVLauncher());
        }
    }
}
