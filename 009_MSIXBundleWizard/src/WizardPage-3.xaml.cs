/*
 * Last wizard page, which checks the chosen packages, builds the bundle, optionally signs it and
 * logs every step to a rich-text box. Start launches the work off the UI thread, and the work runs
 * three steps in order: ValidateMSIXPackages, then BuildMSIXBundle, then SignMSIXBundle. Each step
 * creates a COM object from a native library through DllCoCreateInstance. Validation may rewrite
 * the view model's OutputLocation into a full bundle file path, and the build, signing and success
 * link all read that rewritten value, so the order matters. The logging helpers use the dispatcher
 * to send each message to the UI thread.
 */
using ZenveRio;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Shapes;
using System.Threading.Tasks;
using MSIXBundleWizard;
using System.Diagnostics;
using Microsoft.Win32;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Interaction logic for WizardPage-3.xaml
    /// </summary>
    public partial class WizardPage3 : PageFunction<WizardResult>
    {
        /// <summary>
        /// Native library file name, passed both to the DllImport and as the dllName argument of
        /// every DllCoCreateInstance call.
        /// </summary>
        const string MSIXUTILL = @"ISMsixUtil.dll";
        /// <summary>
        /// Class ID used by BuildMSIXBundle to create the bundle-building object.
        /// </summary>
        const string CLSIMSIXBUNDLE = "{45BFD1D5-62A3-4452-B347-750D0D50AD55}";
        /// <summary>
        /// Class ID used by ValidateMSIXPackages to create the package reader.
        /// </summary>
        const string CLSIDMSIXPACKAGE = "{3EEFCF78-A948-4351-B097-159CF8F07C63}";
        /// <summary>
        /// Class ID used by SignMSIXBundle to create the signing object.
        /// </summary>
        const string CLSIDMSIXSIGN = "{42F4E210-1696-4399-9721-D71ECA1ECCBE}";
        /// <summary>
        /// Link target shown by LogKBLink after validation or building fails.
        /// </summary>
        const string MSIX_BUNDLE_UTILITY_KBLINK = "https://support.vendor.example/kb/MSIX-Bundle-Utility-Errors";

        /// <summary>
        /// Creates the COM object named by classID from the given library and returns it as
        /// IUnknown through openedObject. Callers ignore the UInt32 result and cast the object to
        /// the interface they need.
        /// </summary>
        [DllImport(MSIXUTILL, EntryPoint = "DllCoCreateInstance")]
        public static extern UInt32 DllCoCreateInstance(String dllName, String classID,
            [MarshalAs(UnmanagedType.IUnknown)] out Object openedObject);
        private MsixBundleViewModel _wizardData = null;

        /// <summary>
        /// Ctor
        /// </summary>
        public WizardPage3(MsixBundleViewModel wizardData)
        {
            InitializeComponent();

            _wizardData = wizardData;
            this.DataContext = wizardData;
        }
        /// <summary>
        /// Called by WPF's page-function machinery. The build only starts when an output location
        /// is set and at least one package is listed; otherwise the page just shows its log.
        /// </summary>
        protected override void Start()
        {
            if ((_wizardData.OutputLocation.Length > 0) && (_wizardData.MsixPackageItems.Count > 0))
            {
                // Runs BuildBundle on a pool thread so the UI stays responsive. BuildBundle itself
                // starts a further task and returns at once.
                Task wizardPageThread = new Task(() =>
                {
                    BuildBundle();
                });

                wizardPageThread.Start();
            }
        }

        private void BuildBundle()
        {
            Task wizardPageThread = new Task(() =>
            {
                // NoBuildProgress in the shared view model is false while the work runs and is set
                // back to true after it, whether or not the work succeeds.
                _wizardData.NoBuildProgress = false;

                try
                {
                    LogMessage(MSIXBundleWizard.Properties.Resources.BUNDLE_BUILD_PROGRESS);

                    // The && short-circuits, so the bundle is only built after validation passes.
                    // Signing and the success link run only when both steps return true; any
                    // failure shows the help link instead.
                    if (ValidateMSIXPackages() && BuildMSIXBundle())
                    {
                        SignMSIXBundle();
                        LogOutPutLink();
                    }
                    else
                    {
                        LogKBLink();
                    }
                }
                catch (Exception)
                {
                }
                _wizardData.NoBuildProgress = true;
            });
            wizardPageThread.Start();
        }

        protected void link_Navigate(object sender, RequestNavigateEventArgs args)
        {
            // The hyperlink opens the folder that holds the output bundle, not the bundle file.
            string directoryPath = System.IO.Path.GetDirectoryName(_wizardData.OutputLocation);
            System.Diagnostics.Process.Start(directoryPath);
        }

        private void backButton_Click(object sender, RoutedEventArgs e)
        {
            // Goes back to the previous page, where the user can change settings and come here
            // again.
            NavigationService?.GoBack();
        }

        public delegate void LogMessageCallback(string message, bool bError);
        public delegate void LoggOutPutLinkCallback(string sStaticMessage, string sLinkName, string sLink, bool bError);

        /// <summary>
        /// Must run on the UI thread, because it creates and adds flow-document elements owned by
        /// RichTextLog. Error lines are shown in red.
        /// </summary>
        private void LogMessageDispatcher(string message, bool bError)
        {
            Paragraph p = new Paragraph();
            p.Margin = new Thickness(0);
            p.Inlines.Add(message);
            if (bError)
                p.Foreground = Brushes.Red;

            FlowDocument rtbDoc = RichTextLog.Document;
            rtbDoc.Blocks.Add(p);
        }

        private void LogMessage(string sLoMessage, bool bError = false)
        {
            // Invoke is synchronous, so the worker waits until each line has been added, and lines
            // appear in the order they were logged.
            RichTextLog.Dispatcher.Invoke(new LogMessageCallback(this.LogMessageDispatcher), new Object[] { sLoMessage, bError });
        }

        /// <summary>
        /// Builds one paragraph from plain text followed by a clickable hyperlink. The hyperlink
        /// has no NavigateUri, so its Click handler does the opening.
        /// </summary>
        private void LogOutPutLinkDispatcher(string sStaticMessage, string sLinkName, string sLink, bool bError)
        {
            FlowDocument rtbDoc = RichTextLog.Document;

            Paragraph p = new Paragraph();
            p.Margin = new Thickness(0);

            Hyperlink l = new Hyperlink();
            p.Inlines.Add(sStaticMessage);
            l.IsEnabled = true;
            l.Inlines.Add(sLinkName);
            // The lambda captures sLink, so each link opens its own target, whether that is a
            // folder path or a web address.
            l.Click += (sender, args) => Process.Start(sLink);
            p.Inlines.Add(l);

            rtbDoc.Blocks.Add(p);
        }

        private void LogOutPutLink()
        {
            // Runs after validation, so OutputLocation is already a file path, and the link shows
            // and opens its folder.
            string sLink = System.IO.Path.GetDirectoryName(_wizardData.OutputLocation);
            var bundleSucess = MSIXBundleWizard.Properties.Resources.BUNDLE_BUILD_SUCCESS;
            RichTextLog.Dispatcher.Invoke(new LoggOutPutLinkCallback(this.LogOutPutLinkDispatcher), new Object[] { bundleSucess, sLink, sLink, false });
        }

        private void LogKBLink()
        {
            string sLink = MSIX_BUNDLE_UTILITY_KBLINK;
            string sLinkName = MSIXBundleWizard.Properties.Resources.MSIX_BUNDLE_KB_LINK_NAME;
            string sStaticMessage = MSIXBundleWizard.Properties.Resources.MSIX_BUNDLE_UTILITY_KB;
            RichTextLog.Dispatcher.Invoke(new LoggOutPutLinkCallback(this.LogOutPutLinkDispatcher), new Object[] { sStaticMessage, sLinkName, sLink, false });
        }

        /// <summary>
        /// Opens each package in list order and reads its name, version, publisher and
        /// architecture. It returns false at the first package whose name, version or publisher
        /// differs from the first package, or whose architecture clashes with an earlier one. On
        /// success it ensures the output folder exists and may turn OutputLocation into a full
        /// bundle path.
        /// </summary>
        private bool ValidateMSIXPackages()
        {
            try
            {
                Object ppObj;
                // One reader object is reused for every package, with each package opened and
                // closed in turn.
                DllCoCreateInstance(MSIXUTILL, CLSIDMSIXPACKAGE, out ppObj);
                ISMsixUtilLib.ISMsixPackage msixValidate = (ISMsixUtilLib.ISMsixPackage)ppObj;

                string sFirstPackageName = null;
                string sFirstPackageVersion = null;
                string sFirstPackagePublisherName = null;
                string sPackage = null;

                // x86 - 0x1, x64 - 0x2, ARM - 0x4, ARM64 - 0x8, Neutral - 0x10
                int iArchFlag = 0;

                foreach (MsixPackageItemViewModel item in _wizardData.MsixPackageItems)
                {
                    sPackage = item.FileName;

                    LogMessage($"{MSIXBundleWizard.Properties.Resources.MSIX_PACKAGE_VALIDATE}{sPackage}");

                    msixValidate.OpenPackage(item.FilePath);
                    string sPackageName;
                    string sPackageVersion;
                    string sPublisherName;
                    string sPackageArchitecture;

                    msixValidate.ReadPackageIdentity(out sPackageName, out sPackageVersion, out sPublisherName, out sPackageArchitecture);
                    // The package is closed right after its identity is read, before any
                    // comparison can return early.
                    msixValidate.ClosePackage();

                    // The first package with a non-empty name becomes the reference for the
                    // others. If a package's name reads empty, it does not become the reference,
                    // and the next package takes its place.
                    if (!string.IsNullOrEmpty(sFirstPackageName))
                    {
                        if (sFirstPackageName != sPackageName)
                        {
                            LogMessage(MSIXBundleWizard.Properties.Resources.MSIX_PACKAGE_NAME_NOTMATCH, true);
                            return false;
                        }

                        if (sFirstPackageVersion != sPackageVersion)
                        {
                            LogMessage(MSIXBundleWizard.Properties.Resources.MSIX_PACKAGE_VERSION_NOTMATCH, true);
                            return false;
                        }

                        if (sFirstPackagePublisherName != sPublisherName)
                        {
                            LogMessage(MSIXBundleWizard.Properties.Resources.MSIX_PACKAGE_PUBLISHER_NOTMATCH, true);
                            return false;
                        }
                    }
                    else
                    {
                        sFirstPackageName = sPackageName;
                        sFirstPackageVersion = sPackageVersion;
                        sFirstPackagePublisherName = sPublisherName;
                    }

                    if (!string.IsNullOrEmpty(sPackageArchitecture))
                    {
                        // A second package with an architecture already in the mask fails. For
                        // example, x64 then x64 gives 0x2, and the second x64 finds bit 0x2 set.
                        switch (sPackageArchitecture)
                        {
                            case "x86":
                                {
                                    if ((iArchFlag & 0x1) != 0)
                                    {
                                        LogMessage(MSIXBundleWizard.Properties.Resources.MULTIPLE_SAME_ARCH_PACKAGES, true);
                                        return false;
                                    }
                                    else
                                        iArchFlag |= 0x1;
                                }
                                break;
                            case "x64":
                                {
                                    if ((iArchFlag & 0x2) != 0)
                                    {
                                        LogMessage(MSIXBundleWizard.Properties.Resources.MULTIPLE_SAME_ARCH_PACKAGES, true);
                                        return false;
                                    }
                                    else
                                        iArchFlag |= 0x2;
                                }
                                break;
                            case "ARM":
                                {
                                    if ((iArchFlag & 0x4) != 0)
                                    {
                                        LogMessage(MSIXBundleWizard.Properties.Resources.MULTIPLE_SAME_ARCH_PACKAGES, true);
                                        return false;
                                    }
                                    else
                                        iArchFlag |= 0x4;
                                }
                                break;
                            case "ARM64":
                                {
                                    if ((iArchFlag & 0x8) != 0)
                                    {
                                        LogMessage(MSIXBundleWizard.Properties.Resources.MULTIPLE_SAME_ARCH_PACKAGES, true);
                                        return false;
                                    }
                                    else
                                        iArchFlag |= 0x8;
                                }
                                break;
                            case "Neutral":
                                {
                                    if ((iArchFlag & 0x10) != 0)
                                    {
                                        LogMessage(MSIXBundleWizard.Properties.Resources.MULTIPLE_SAME_ARCH_PACKAGES, true);
                                        return false;
                                    }
                                    else
                                        iArchFlag |= 0x10;
                                }
                                break;
                        }

                        // If Neutral is used along with other package
                        if ((Convert.ToBoolean(iArchFlag & 0x8) || Convert.ToBoolean(iArchFlag & 0x4) || Convert.ToBoolean(iArchFlag & 0x2)
                            || Convert.ToBoolean(iArchFlag & 0x1)) && Convert.ToBoolean(iArchFlag & 0x10))
                        {
                            // Reached when the Neutral bit and any other bit are both set. For
                            // example, x64 then Neutral gives 0x12, so sOtherArch becomes "Other".
                            // Neutral then x86 gives 0x11, and with x86 current, sOtherArch stays
                            // "Neutral".
                            string sOtherArch = "Neutral";
                            if (sPackageArchitecture == "Neutral")
                                sOtherArch = "Other";

                            LogMessage(string.Format(MSIXBundleWizard.Properties.Resources.NEUTRAL_OTHER_ARCH_PACKAGES, sPackage, sPackageArchitecture, sOtherArch), true);
                            return false;
                        }
                    }

                    // Stores the identity read from the file on the item. BuildMSIXBundle later
                    // reads PackageVersion from it.
                    item.PackageIdentity = sPackageName;
                    item.PackageVersion = sPackageVersion;
                    item.PackagePublisherName = sPublisherName;
                    item.PackageArchitecture = sPackageArchitecture;
                }

                // Makes sure the parent folder of OutputLocation exists before the bundle is
                // written.
                string sDirectoryName = System.IO.Path.GetDirectoryName(_wizardData.OutputLocation);

                if (!System.IO.Directory.Exists(sDirectoryName))
                    System.IO.Directory.CreateDirectory(sDirectoryName);

                /* Form default MSIX Bundle file on the basis of first MSIX package */
                if (string.IsNullOrEmpty(System.IO.Path.GetExtension(_wizardData.OutputLocation)))
                {
                    if (!_wizardData.OutputLocation.EndsWith(@"\"))
                        _wizardData.OutputLocation += @"\";
                    // The location is a folder, which may not exist yet.
                    System.IO.Directory.CreateDirectory(_wizardData.OutputLocation);

                    _wizardData.OutputLocation = _wizardData.OutputLocation + sFirstPackageName + "_" + sFirstPackageVersion + ".msixbundle";
                }
            }
            catch (COMException ex)
            {
                // HResult is printed as hexadecimal, so a negative value such as -2147467259 shows
                // as 80004005.
                LogMessage($"{MSIXBundleWizard.Properties.Resources.MSIX_PACKAGE_ERRORCODE}{ex.HResult.ToString("X")}", true);

                if (!string.IsNullOrEmpty(ex.Message) && (ex.Message.Length > 0))
                {
                    LogMessage(ex.Message, true);
                }
                LogMessage(MSIXBundleWizard.Properties.Resources.BUNDLE_BUILD_FAILED, true);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions log only the error code and message, without the build-failed
                // line used for COM errors.
                LogMessage($"{MSIXBundleWizard.Properties.Resources.BUILD_FAILED_ERRORCODE}{ex.HResult.ToString("X")}", true);
                if (!string.IsNullOrEmpty(ex.Message) && (ex.Message.Length > 0))
                {
                    LogMessage(ex.Message, true);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds every package file to a new bundle object in list order, then writes the bundle to
        /// OutputLocation. Any exception logs an error code and returns false.
        /// </summary>
        private bool BuildMSIXBundle()
        {
            try
            {
                Object ppObj;
                DllCoCreateInstance(MSIXUTILL, CLSIMSIXBUNDLE, out ppObj);
                ISMsixUtilLib.ISMsixBundle msixBundle = (ISMsixUtilLib.ISMsixBundle)ppObj;

                string sBundleVersion = string.Empty;

                LogMessage(MSIXBundleWizard.Properties.Resources.CREATING_BUNDLE);
                foreach (MsixPackageItemViewModel item in _wizardData.MsixPackageItems)
                {
                    msixBundle.AddMsixPackage(item.FilePath);
                    // The bundle version is taken from the first item that has a PackageVersion.
                    // Validation has already required all versions to match, so this is their
                    // shared value, or an empty string if none was read.
                    if (string.IsNullOrEmpty(sBundleVersion) && !string.IsNullOrEmpty(item.PackageVersion))
                        sBundleVersion = item.PackageVersion;
                }

                msixBundle.BuildBundle(_wizardData.OutputLocation, sBundleVersion);
                LogMessage(MSIXBundleWizard.Properties.Resources.BUNDLE_CREATED);
            }
            catch (COMException ex)
            {
                // This one COM error code gets an extra minimum-device-version message before the
                // usual error-code line.
                if (ex.ErrorCode == -2147019873)
                {
                    LogMessage(MSIXBundleWizard.Properties.Resources.BUNDLE_MINIMUM_DEVICE_VERSION, true);
                }
                LogMessage($"{MSIXBundleWizard.Properties.Resources.BUILD_FAILED_ERRORCODE}{ex.HResult.ToString("X")}", true);
                return false;
            }
            catch (Exception ex)
            {
                LogMessage($"{MSIXBundleWizard.Properties.Resources.BUILD_FAILED_ERRORCODE}{ex.HResult.ToString("X")}", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Signs the built bundle in place only when SignInfo is set; with no sign info it does
        /// nothing and returns true.
        /// </summary>
        private bool SignMSIXBundle()
        {
            try
            {
                // Do the sign operation only when we have the sign parameter
                if (!string.IsNullOrEmpty(_wizardData.SignInfo))
                {
                    LogMessage(MSIXBundleWizard.Properties.Resources.SIGNING_STARTED);
                    Object ppObj;
                    DllCoCreateInstance(MSIXUTILL, CLSIDMSIXSIGN, out ppObj);
                    string BundleGUID;
                    ISMsixUtilLib.ISMsixSign msSign = (ISMsixUtilLib.ISMsixSign)ppObj;
                    // Passes the certificate data, password and URL from the view model. The out
                    // value the call returns is not used after this.
                    msSign.SignPackage(_wizardData.OutputLocation, _wizardData.SignInfo, _wizardData.CertPassword, _wizardData.SignURL,
                                            out BundleGUID);
                    LogMessage(MSIXBundleWizard.Properties.Resources.SIGNING_COMPLETE);
                }
            }
            catch (COMException ex)
            {
                LogMessage($"{MSIXBundleWizard.Properties.Resources.SIGN_FAILED_ERRORCODE}{ex.HResult.ToString("X")}", true);
                return false;
            }
            catch (Exception ex)
            {
                LogMessage($"{MSIXBundleWizard.Properties.Resources.SIGN_FAILED_ERRORCODE}{ex.HResult.ToString("X")}", true);
                return false;
            }
            return true;
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Only an explicit Yes ends the wizard with Canceled.
            if (MessageBoxResult.Yes == MessageBox.Show(MSIXBundleWizard.Properties.Resources.CANCEL_CONFIRM_MSG, MSIXBundleWizard.Properties.Resources.BUNDLE_APP_NAME, MessageBoxButton.YesNo))
            {
                OnReturn(new ReturnEventArgs<WizardResult>(WizardResult.Canceled));
            }
        }

        public void wizardPage_Return(object sender, ReturnEventArgs<WizardResult> e)
        {
            // Passes a result from a page started from this one back to this page's caller
            // unchanged.
            OnReturn(e);
        }

        private void finishButton_Click(object sender, RoutedEventArgs e)
        {
            // Ends the wizard with Finished, whatever the outcome of the build shown in the log.
            OnReturn(new ReturnEventArgs<WizardResult>(WizardResult.Finished));
        }

        private void helpButton_Click(object sender, RoutedEventArgs e)
        {
            Utils.LaunchHelp("/helplibrary/MSIXBundleUtility.htm");
        }
    }
}
