/*
 * Wraps the Web Deploy API to build a SetParameters document, sync a package to a destination
 * server and report results through the host log. Trace events from both the source and the
 * destination options are appended to a public message list under a lock and signalled through an
 * auto-reset event. The caller's thread drains that list while Deploy runs. Deploy loads the
 * SetParameters file found next to the package, builds the destination service URL from the
 * computer name, and returns the sync error count or 1603 on exception. Helpers also read a
 * publish settings file chosen in a file dialog and rewrite a value in an existing parameters
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Web.Deployment;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Security.Authentication;
using System.Reflection;
using System.Runtime;
using System.Diagnostics;


namespace IsWebDeployImpl
{
    /// <summary>
    /// Filled by LoadSettings, which sets only the computer name, user name, password and site
    /// fields; the rest stay null.
    /// </summary>
    public struct PubSettings
    {
        public string   sComputerName;
        public string   sUserName;
        public string   sPassword;
        public string   sSite;
        public string   sDestinationURL;
        public string   sSQLServerDBConnectionString;
        public string   sMySQLDBConnectionString;
        public string   sHostingProviderForumLink;
    }	

    /// <summary>
    /// Deploy copies WhatIf onto the Web Deploy sync options.
    /// </summary>
    public class SyncOptions
    {
        string _factory;
        bool _whatIf;

        public SyncOptions(string factory, bool whatIf)
        {
            _factory = factory;
            _whatIf = whatIf;
        }

        public string Factory { get {return _factory;} }
        public bool WhatIf { get {return _whatIf;} }
    }

    // The actual class that deals with Web Deploy UI. All routines that manipulate web deploy models reside here.
    public class WebDeployWrapper
    {
        public enum DeployTarget
        {
            LocalIIS,
            RemoteIIS,
            Azure
        }

        /// <summary>
        /// Written on the deployment thread by TraceEventHandler and read by the caller's thread;
        /// every access must lock this same list object.
        /// </summary>
        public List<string> messages = new List<string>();
        /// <summary>
        /// Auto-reset releases one waiter per Set and then clears itself, so several Sets before a
        /// wait collapse into one wake-up, which is enough because the reader drains the whole
        /// list.
        /// </summary>
        public EventWaitHandle messagesAdded = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// Attached to both the source and the destination options, so trace events from either
        /// side arrive here and are queued in order of arrival.
        /// </summary>
        private void TraceEventHandler(object sender, DeploymentTraceEventArgs traceEvent)
        {
            lock (messages)
            {
                messages.Add(traceEvent.Message);
            }
            messagesAdded.Set();
        }

        /// <summary>
        /// For example, {"Site": "Default"} produces &lt;parameters&gt;&lt;setParameter name="Site"
        /// value="Default" /&gt;&lt;/parameters&gt;; a null value makes XAttribute throw
        /// ArgumentNullException.
        /// </summary>
        public XDocument CreateSetParameterFile(Dictionary<string, string> ParamDict)
        {
            XElement setparamelement = new XElement("parameters");
            foreach (KeyValuePair<string, string> kvp in ParamDict)
            {
                XElement parameter = new XElement("setParameter");
                parameter.Add(new XAttribute("name", kvp.Key), new XAttribute("value", kvp.Value));
                setparamelement.Add(parameter);
            }
            return new XDocument(setparamelement);
        }

        // Perform the deployment. Returns number of errors.
        public uint Deploy(
            DeploymentData      srcData,
            DeploymentData      destData,
            SyncOptions         syncOptions
            )
        {
            LogInfo("Assembly location: " + typeof(DeploymentBaseOptions).Assembly.Location);
            // hack to allow ignoring self-signed certificates
            ServicePointManager.ServerCertificateValidationCallback =
                delegate(object s, X509Certificate c, X509Chain chain, SslPolicyErrors err) { return true; };

            uint deploymentErrors = 0;
            // These options belong to the source package object; the destination gets its own
            // options further down.
            DeploymentBaseOptions baseOptions = new DeploymentBaseOptions();
            string msdeployAuthType = baseOptions.AuthenticationType;

            baseOptions.Trace += new EventHandler<DeploymentTraceEventArgs>(TraceEventHandler);
            baseOptions.TraceLevel = TraceLevel.Verbose;
            baseOptions.IncludeAcls = false;
            baseOptions.TempAgent = false;
            baseOptions.PrefetchPayload = false;
            // Failed operations are retried up to 5 times, 1000 ms apart.
            baseOptions.RetryAttempts = 5;
            baseOptions.RetryInterval = 1000;

            string localphysicalpath = srcData.PkgPath;
            string destinationsitename = destData.SiteName;
            string destinationcomputer = destData.ComputerName;
            // Despite the local names, these credentials come from the destination data.
            string sourceusername = destData.UserName;
            string sourcepassword = destData.Password;
            // Same path DeployPackage saved to, derived from the package's folder and file name
            // without its extension.
            string pkgParameterXml = Path.GetDirectoryName(localphysicalpath) + "\\" + Path.GetFileNameWithoutExtension(localphysicalpath) + ".SetParameters.xml";
            try
            { 
                using (DeploymentObject remotePackage = DeploymentManager.CreateObject(new DeploymentProviderOptions(srcData.Provider) { Path = localphysicalpath }, baseOptions))
                {  
                    // apply parameters
                    try
                    {
                        // If the file is absent, the package's own parameter defaults remain in
                        // effect.
                        if (File.Exists(pkgParameterXml) == true)
                        {
                            remotePackage.SyncParameters.Load(pkgParameterXml);
                        }

                        DeploymentSyncOptions syncoptions = new DeploymentSyncOptions();
                        DeploymentBaseOptions destbaseoptions = new DeploymentBaseOptions();

                        // determine the destination uri to sync to and set it
                        DeploymentProviderOptions destproviderOptions = new DeploymentProviderOptions(destData.Provider);
                        
                        if (!String.IsNullOrEmpty(destinationcomputer))
                        {
                            int indexFlushOffset = destinationcomputer.IndexOf(":");
                            bool bFlushOffset;

                            if (indexFlushOffset >= 0)
                                bFlushOffset = true;
                            else
                                bFlushOffset = false;

                            StringBuilder msBuilder = new StringBuilder("https://");

                            int destinations = 0;
                            if (destinationcomputer.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                            {
                                destinations = "https://".Length;
                            }

                            msBuilder.Append(destinationcomputer.Substring(destinations));

                            int indexSiteAttr = -1;
                            int indexMsDeployAxd = destinationcomputer.IndexOf("/msdeploy.axd");
                            if (indexMsDeployAxd < 0)
                            {
                                if (!bFlushOffset)
                                    msBuilder.Append(":8172");
                                msBuilder.Append("/msdeploy.axd");
                            }
                            else
                            {
                                indexSiteAttr = destinationcomputer.IndexOf("site", indexMsDeployAxd, destinationcomputer.Length - indexMsDeployAxd, StringComparison.OrdinalIgnoreCase);
                            }
                            if (indexSiteAttr < 0)
                            {
                                // A URL already ending in '?', such as "h/msdeploy.axd?", gets
                                // only "Site=" appended.
                                if (!msBuilder.ToString().EndsWith("?"))
                                    msBuilder.Append("?");
                                msBuilder.Append("Site=");
                                msBuilder.Append(destinationsitename);
                            }
                            
                            destbaseoptions.ComputerName = msBuilder.ToString();
                        }

                        // Credentials are applied only when both are non-empty; otherwise the
                        // destination options keep their defaults.
                        if (sourceusername.Length > 0 && sourcepassword.Length > 0)
                        {
                            destbaseoptions.UserName = sourceusername;
                            destbaseoptions.Password = sourcepassword;
                        }

                        syncoptions.WhatIf = syncOptions.WhatIf;
                        syncoptions.UseChecksum = false;

                        // The destination includes ACLs while the source options exclude them; the
                        // DeploymentData IncludeACLS flags are not consulted.
                        destbaseoptions.IncludeAcls = true;
                        destbaseoptions.Trace += new EventHandler<DeploymentTraceEventArgs>(TraceEventHandler);
                        destbaseoptions.TraceLevel = TraceLevel.Verbose;
                        // Basic authentication is forced on the destination regardless of the
                        // default read into msdeployAuthType.
                        destbaseoptions.AuthenticationType = "Basic";
                        LogInfo("Calling WebDeploy SyncTo");
                        DeploymentChangeSummary deployResult = remotePackage.SyncTo(destproviderOptions, destbaseoptions, syncoptions);
                        // The summary's error count becomes the return value; exceptions bypass
                        // this and return 1603 instead.
                        deploymentErrors = (uint)deployResult.Errors;
                        DumpSummary(deployResult);
                    }
                    catch (Exception ex)
                    {
                        // The message box runs on the deployment thread and blocks it until
                        // dismissed, while the caller's polling loop keeps running.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        LogInfo(ex.Message);
                        return 1603;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from creating the package object, which happen outside the
                // inner try.
                LogInfo(ex.Message);
                return 1603;
            }
            return deploymentErrors;
        }
        /// <summary>
        /// Forwards to the static COM wrapper; it is called from the deployment thread, so the host
        /// object is used from that thread too.
        /// </summary>
        void LogInfo(string sLogMessage)
        {
            ISWebDeploy.SuiteExtensionWrapper.LogInfo(sLogMessage);
        }
        //  Dump a deployment summary
        void DumpSummary(DeploymentChangeSummary deploymentChangeSummary)
        {
            LogInfo("BytesCopied:       " + deploymentChangeSummary.BytesCopied.ToString());
            LogInfo("Added:             " + deploymentChangeSummary.ObjectsAdded.ToString());
            LogInfo("Updated:           " + deploymentChangeSummary.ObjectsUpdated.ToString());
            LogInfo("Deleted:           " + deploymentChangeSummary.ObjectsDeleted.ToString());
            LogInfo("Errors:            " + deploymentChangeSummary.Errors.ToString());
            LogInfo("Warnings:          " + deploymentChangeSummary.Warnings.ToString());
            LogInfo("ParametersChanged: " + deploymentChangeSummary.ParameterChanges.ToString());
            LogInfo("TotalChanges:      " + deploymentChangeSummary.TotalChanges.ToString());
        }
        public PubSettings LoadSettings()
        {
            // Openfile returns null when the dialog is cancelled, which then returns an empty
            // PubSettings.
            string pathtoSettingsFile = Openfile(
                                            "Select your Publish Settings file",
                                            "",
                                            "Settings (*.publishsettings)|*.publishsettings|All files (*.*)|*.*"
                                            );

            PubSettings retPubSettings = new PubSettings();

            if (String.IsNullOrEmpty(pathtoSettingsFile))
                return retPubSettings;

            XDocument settingsdoc = XDocument.Load(pathtoSettingsFile);
            if (settingsdoc == null)
            {
                return retPubSettings;
            }

            // only care about the MSDeploy variety.
            var msdeployprofile = settingsdoc.Descendants("publishProfile").Where(x => x.Attribute("publishMethod").Value == "MSDeploy");
            // Each matching profile overwrites the fields, so with several MSDeploy profiles the
            // last one wins; with none, the struct keeps its null fields.
            foreach (XElement el in msdeployprofile)
            {
                retPubSettings.sComputerName = el.Attribute("publishUrl").Value;
                retPubSettings.sUserName = el.Attribute("userName").Value;
                retPubSettings.sPassword = el.Attribute("userPWD").Value;
                retPubSettings.sSite = el.Attribute("msdeploySite").Value;
            }

            return retPubSettings;
        }
        /// <summary>
        /// Sets the value attribute of every setParameter under parameters whose name matches, then
        /// saves over the same file; with no match the file is rewritten unchanged.
        /// </summary>
        void SetParameter(string sParamPath, string sName, string sValue)
        {
            XDocument doc = XDocument.Load(sParamPath);
            if (doc == null)
            {
                return;
            }
            var data = from c in doc.Descendants("parameters").Descendants("setParameter")
                       where (c.Attribute("name").Value == sName)
                       select c;
            foreach (XElement el in data)
            {
                el.Attribute("value").Value = sValue;
            }
            doc.Save(sParamPath);
        }
        // Simple file open.
        public String Openfile(string sTitle, string sInitialDir, string sFilter)
        {
            // Stays null unless the user confirms with OK.
            string openfilename = null;

            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

            openFileDialog1.Title = sTitle;
            openFileDialog1.InitialDirectory = sInitialDir;
            openFileDialog1.Filter = sFilter;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            // ShowDialog is modal and, for OpenFileDialog, requires the calling thread to be in a
            // single-threaded apartment.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                openfilename = openFileDialog1.FileName;
            }
            return openfilename;
        }
    }
}
