// Stand-in for System.Management.Automation.PSObject (part of Windows PowerShell's hosting API,
// not served for net48). It holds what a real PowerShell made of one result or error: its text.
using System;

namespace System.Management.Automation
{
    /// <summary>One object that a script wrote, as PowerShell turned it into text.</summary>
    public class PSObject
    {
        private readonly string m_text;

        internal PSObject(string text)
        {
            m_text = text;
        }

        /// <summary>The text PowerShell gave for the object (its own PSObject.ToString()).</summary>
        public override string ToString()
        {
            return m_text;
        }
    }

    /// <summary>A script failed as a whole (a terminating error); the message is PowerShell's.</summary>
    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }
    }
}
