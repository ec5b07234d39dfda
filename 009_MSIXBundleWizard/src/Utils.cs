using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Helpers shared by the wizard pages.
    /// </summary>
    public static class Utils
    {
        const string HELP_FILE = "HelpLib.chm";

        /// <summary>
        /// Opens a topic of the help file beside the wizard, for example
        /// "/helplibrary/MSIXBundleUtility.htm", in the HTML Help viewer. Nothing opens when the
        /// help file is not installed.
        /// </summary>
        public static void LaunchHelp(string sTopic)
        {
            string sHelpFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), HELP_FILE);

            if (File.Exists(sHelpFile))
                Process.Start("hh.exe", "\"" + sHelpFile + "::" + sTopic + "\"");
        }
    }
}
