/*
 * Deploys a Web Deploy package on behalf of a host that passes in a COM automation object. That
 * object is kept in a static wrapper, and every host call goes through late-bound reflection on
 * it. DeployPackage reads a semicolon-separated list of property names and resolves each value. It
 * writes them into a SetParameters XML file beside the package, then reads the connection
 * properties and builds source and destination DeploymentData. The sync runs on a worker thread
 * while the calling thread drains the shared trace message list and forwards each message as host
 * progress. SuiteExtension must be set before any wrapper method is called, because every call
 * dereferences it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Web.Deployment;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Security.Authentication;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime;


namespace ISWebDeploy
{
    //----------------------------------------------------------------------------
    // A plain C# wrapper to get/set the COM SuiteExtension class object.
    //---------------------------------------------------------------------------- 
    internal static class SuiteExtensionWrapper
    {
        /// <summary>
        /// Set by DeployPackage and then shared by every wrapper call, including calls made from
        /// the deployment thread through WebDeployWrapper.LogInfo; until it is set, Invoke throws a
        /// NullReferenceException.
        /// </summary>
        static public Object SuiteExtension;

        //returns string attribute based on the sAttribute name
        static public string Attribute(string sAttribute)
        { 
            var args = new object[] { sAttribute };
            // Combining InvokeMethod with GetProperty lets late binding resolve the name either as
            // a method or as a parameterized property getter; the result is cast to String.
            return (String)Invoke("Attribute", args, BindingFlags.InvokeMethod | BindingFlags.GetProperty);
        }

        //get value of a custom MSI property
        static public string Property(string sProperty)
        {
            var args = new object[] { sProperty };
            // Reads the named property through the same getter-or-method binding as Attribute.
            return (String)Invoke("Property", args, BindingFlags.InvokeMethod | BindingFlags.GetProperty);
        }

        // set the value of a custom MSI property
        static public void Property(string sProperty, string sValue)
        {
            var args = new object[] { sProperty, sValue };
            // With SetProperty and two arguments, the first is passed as the property index and
            // the last as the value assigned.
            Invoke("Property", args, BindingFlags.SetProperty);
        }

        //write to the IS build log
        static public void LogInfo(string sLog)
        { 
            var args = new object[] { sLog };
            Invoke("LogInfo", args, BindingFlags.InvokeMethod | BindingFlags.GetProperty);
        }

        //resolve any Windows Installer properties within a string
        static public string FormatProperty(string sValue)
        {
            var args = new object[] { sValue };
            return (String)Invoke("FormatProperty", args, BindingFlags.InvokeMethod | BindingFlags.GetProperty);
        }

        //resolve a string from RES file
        static public string ResolveString(string sStringId)
        {
            var args = new object[] { sStringId };
            return (String)Invoke("ResolveString", args, BindingFlags.InvokeMethod | BindingFlags.GetProperty);
        }

        static public void SendProgressMessage(string bstrMsg)
        {
            // The two zeros fill the progress-bar arguments, and only epfMessageValid is passed,
            // so the host treats just the message text as meaningful.
            var args = new object[] { bstrMsg, 0, 0, EnumProgressFlags.epfMessageValid };
            Invoke("SendProgressMessage", args, BindingFlags.InvokeMethod | BindingFlags.GetProperty);
        }

        /// <summary>
        /// Binds by name against the runtime type of the stored object on every call, so any
        /// exception from the host propagates to the caller; in DeployPackage it reaches the outer
        /// catch.
        /// </summary>
        static object Invoke(string sMethodName, object[] args, BindingFlags flags)
        { 
             return SuiteExtension.GetType().InvokeMember(sMethodName,
                flags,
                null,
                SuiteExtension,
                args);
        }
    }

    /// <summary>
    /// Bit flags that can be combined; only epfMessageValid is sent by this code.
    /// </summary>
    public enum EnumProgressFlags
    {
        epfProgressValid    = 0x01, /* Valid progress bar information follows */
        epfMessageValid     = 0x02  /* Valid message information follows */
    }
    public class WebDeploy
    {
        /// <summary>
        /// Travels back through the same uint return value as the error count, so callers can only
        /// treat any non-zero result as failure.
        /// </summary>
        private const uint E_FAIL = 0x80000008;

        // Entry Point to Web Deploy
        public uint DeployPackage(Object pDispatch, string sPackagePath, string sCommandLine)
        {
            // Captured by the thread lambda and written on the worker thread; it is read after
            // Join, which makes the written value visible here.
            uint numErrors = 0;
            try
            {
                // The wrapper binds through COM, so a non-COM argument is rejected before it is
                // stored.
                if (!Marshal.IsComObject(pDispatch))
                    return E_FAIL;

                SuiteExtensionWrapper.SuiteExtension = pDispatch;
                SuiteExtensionWrapper.LogInfo("Deploying package: " + sPackagePath);

                // collect the parameters to be written to the SetParameters file
                string paramList = SuiteExtensionWrapper.Property("_ISWebDeployParamList");
                // For example, "WDR.Site;Db" yields the names "WDR.Site" and "Db"; empty entries
                // from a trailing ';' are kept and looked up too.
                string[] paramNames = paramList.Split(new char[] { ';' });
                Dictionary<string, string> paramDict = new Dictionary<string, string>();
                SuiteExtensionWrapper.LogInfo("Processing : " + paramList);
                foreach (string paramName in paramNames)
                {
                    string paramValue = SuiteExtensionWrapper.Property(paramName);
                    string paramKey = paramName;
                    // The key is the text after the first "WDR." found anywhere in the name, so
                    // "WDR.IIS Web Application Name" becomes "IIS Web Application Name"; names
                    // without it are kept whole.
                    int prefixIndex = paramName.IndexOf("WDR.");
                    if (prefixIndex != -1)
                        paramKey = paramName.Substring(prefixIndex + "WDR.".Length);
                    // Dictionary.Add throws on a repeated key, for example "WDR.A" together with
                    // "A", which lands in the outer catch and returns E_FAIL.
                    paramDict.Add(paramKey, SuiteExtensionWrapper.FormatProperty(paramValue));
                }

                IsWebDeployImpl.WebDeployWrapper webDeploy = new IsWebDeployImpl.WebDeployWrapper();
                // For C:\pkg\site.zip this writes C:\pkg\site.SetParameters.xml; Deploy rebuilds
                // the same path to load the file, so the two constructions must stay identical.
                webDeploy.CreateSetParameterFile(paramDict).Save(Path.GetDirectoryName(sPackagePath) + "\\" + Path.GetFileNameWithoutExtension(sPackagePath) + ".SetParameters.xml");

                // Connection values are resolved through FormatProperty as well, so they may
                // contain property references.
                string computerName = SuiteExtensionWrapper.FormatProperty(SuiteExtensionWrapper.Property("WDC.ComputerName"));
                string password = SuiteExtensionWrapper.FormatProperty(SuiteExtensionWrapper.Property("WDC.Password"));
                string userName = SuiteExtensionWrapper.FormatProperty(SuiteExtensionWrapper.Property("WDC.UserName"));
                string site = SuiteExtensionWrapper.FormatProperty(SuiteExtensionWrapper.Property("WDC.Site"));

                // Of the source data, Deploy reads only Provider and PkgPath; the package path is
                // also passed as the computer name.
                IsWebDeployImpl.DeploymentData srcData = new IsWebDeployImpl.DeploymentData(DeploymentWellKnownProvider.Package, sPackagePath, userName, password, site, sPackagePath, false, false, "");
                // Of the destination data, Deploy reads Provider, ComputerName, SiteName, UserName
                // and Password.
                IsWebDeployImpl.DeploymentData destData = new IsWebDeployImpl.DeploymentData(DeploymentWellKnownProvider.Auto, computerName, userName, password, site, "", false, false, "");
                IsWebDeployImpl.SyncOptions syncOptions = new IsWebDeployImpl.SyncOptions("", false);

                // run the deployment on its own thread and forward its trace messages as progress
                Thread deployThread = new Thread(() =>
                {
                    // Deploy catches its own exceptions, so this assignment receives either the
                    // sync error count or Deploy's fixed failure code.
                    numErrors = webDeploy.Deploy(srcData, destData, syncOptions);
                });
                SuiteExtensionWrapper.LogInfo("Created deployment thread with ManagedThreadId: " + deployThread.ManagedThreadId.ToString());

                List<string> pendingMessages = new List<string>();
                deployThread.Start();
                // Polls until the worker exits, using a short critical section so that host calls
                // never run while the trace handler is blocked on the lock.
                while (deployThread.IsAlive)
                {
                    // The one-second timeout makes the loop re-check IsAlive even when no trace
                    // event arrives; a signal wakes it early so messages are forwarded promptly.
                    webDeploy.messagesAdded.WaitOne(1000);
                    lock (webDeploy.messages)
                    {
                        // Messages are copied under the same lock the trace handler uses, then
                        // sent outside it.
                        pendingMessages.AddRange(webDeploy.messages);
                        webDeploy.messages.Clear();
                    }
                    foreach (string message in pendingMessages)
                    {
                        if (!String.IsNullOrEmpty(message))
                            SuiteExtensionWrapper.SendProgressMessage(message);
                    }
                    pendingMessages.Clear();
                }
                // The loop has already seen the thread end; Join guarantees completion and the
                // visibility of numErrors.
                deployThread.Join();

                // Forwards messages added between the last drain and the thread's exit; no lock is
                // needed because the writer has finished, and empty messages are not filtered
                // here.
                foreach (string message in webDeploy.messages)
                {
                    SuiteExtensionWrapper.SendProgressMessage(message);
                }
            }
            catch (Exception ex)
            {
                SuiteExtensionWrapper.LogInfo(ex.Message);
                // Any exception, including reflection failures from the host, is logged and
                // reported as E_FAIL instead of an error count.
                numErrors = E_FAIL;
            }
            return numErrors;
        }
    }
}

namespace IsWebDeployImpl
{
    /// <summary>
    /// Holds one endpoint's connection settings, fixed at construction and exposed through
    /// read-only properties.
    /// </summary>
    public class DeploymentData
    {
        string _computerName;
        string _userName;
        string _password;
        string _siteName;
        string _pkgPath;
        string _paramXMLPath;
        bool _whatIf;
        bool _includeACLS;

        Microsoft.Web.Deployment.DeploymentWellKnownProvider _provider;

        public DeploymentData(Microsoft.Web.Deployment.DeploymentWellKnownProvider provider,
                                            string computerName,
                                            string userName,
                                            string password,
                                            string siteName,
                                            string pkgPath,
                                            bool whatIf,
                                            bool includeACLS,
                                            string paramXMLPath
                                            )
        {
            _provider = provider;
            _computerName = computerName;
            _userName = userName;
            _password = password;
            _siteName = siteName;
            _pkgPath = pkgPath;
            _whatIf = whatIf;
            _includeACLS = includeACLS;
            _paramXMLPath = paramXMLPath;

        }
        
        public Microsoft.Web.Deployment.DeploymentWellKnownProvider Provider { get { return _provider; } }
        public string ComputerName { get { return _computerName; } }
        public string UserName { get { return _userName; } }
        public string Password { get { return _password; } }
        public string SiteName { get { return _siteName; } }
        public bool WhatIf { get { return _whatIf; } }
        public bool IncludeACLS { get { return _includeACLS; } }
        public string ParamXMLPath { get { return _paramXMLPath; } }
        public string PkgPath { get { return _pkgPath; } }
    }
}
