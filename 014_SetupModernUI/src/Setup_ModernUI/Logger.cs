using System;

namespace Setup_ModernUI
{
    class Logger
    {
        const string _sPrefix = "MODERNUI DLL";

        const int MB_OKCANCEL = 0x1;
        const int MB_ICONERROR = 0x10;

        /// <summary>
        /// Log out a message to specific targets
        /// </summary>
        /// <param name="target">target to log to (see LogTo)</param>
        /// <param name="szMessage">Content of the message</param>
        /// <param name="szPrefix">Units prefix each failure</param>
        /// <returns></returns>
        public static bool LogMessage(LogTo target, string szMessage, string szPrefix = _sPrefix)
        {
            bool bLoggingResult = false;

            // Verbose and every level above it are written to the installer log.
            if (target >= LogTo.Verbose)
            {
                bLoggingResult = CEventHandler.EventHandler().LogInfo(szMessage, szPrefix);
            }

            // Only levels above Verbose, such as Trace, also show a modal OK/Cancel error box.
            // That box blocks until it is closed, and the user's choice is ignored.
            if (target > LogTo.Verbose)
            {
                ResourceManager.MessageBox(IntPtr.Zero, szMessage, szPrefix,
                    MB_OKCANCEL | MB_ICONERROR);
            }

            // The return value reports only the log write, not the message box.
            return bLoggingResult;
        }

        /// <summary>
        /// Trace output
        /// </summary>
        /// <param name="szMessage">String message to trace</param>
        public static bool Trace(string szMessage)
        {
            return LogMessage(LogTo.Trace, szMessage, _sPrefix);
        }

        /// <summary>
        /// Trace output
        /// </summary>
        /// <param name="szFormat">Format specification</param>
        /// <param name="list">parameters</param>
        /// <returns></returns>
        public static bool TraceF(string szFormat, params object[] list)
        {
            // string.Format throws if the format has an index with no matching argument, or
            // unbalanced braces.
            string s = string.Format(szFormat, list);
            return LogMessage(LogTo.Trace, s, _sPrefix);
        }

        /// <summary>
        /// Verbose output
        /// </summary>
        /// <param name="szMessage">String to output to verbose</param>
        /// <returns></returns>
        public static bool Verbose(string szMessage)
        {
            return LogMessage(LogTo.Verbose, szMessage, _sPrefix);
        }

        /// <summary>
        /// Verbose output
        /// </summary>
        /// <param name="szFormat">Format specification</param>
        /// <param name="list">parameters</param>
        /// <returns></returns>
        public static bool VerboseF(string szFormat, params object[] list)
        {
            // Literal braces in the format must be doubled; GetResource passes paths as arguments,
            // not inside the format.
            string s = string.Format(szFormat, list);
            return LogMessage(LogTo.Verbose, s, _sPrefix);
        }
    }
}
