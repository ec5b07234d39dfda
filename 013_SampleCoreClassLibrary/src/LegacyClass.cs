/*
 * Builds error, warning and information message boxes on MessageBox.Show, with one caption per
 * LegacyClass instance. MsiWrapper creates a LegacyClass for each call, captioned with the
 * ProductName property read through a custom action handle, and shows a fixed message.
 * SimpleWrapper creates one for each call from a caption and message the caller passes in. Every
 * method returns the DialogResult from MessageBox.Show.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MinoNex.Interop;

namespace SampleCoreClassLibrary
{
    public class LegacyClass
    {
        /// <summary>
        /// Set only by the constructor and used as the title of every box this instance shows.
        /// </summary>
        private String Caption;

        public LegacyClass(String caption) {
            Caption = caption;
        }

        public DialogResult Error(String message)
        {
            return MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DialogResult Warn(String message)
        {
            return MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public DialogResult Note(String message)
        {
            return MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class MsiWrapper
    {
        public MsiWrapper()
        {
        }

        private LegacyClass GetLegacy(int handle)
        {
           // The as cast gives null if the property value is not a string. Because a new
           // LegacyClass is built on each call, ProductName is read again every time.
           return new LegacyClass(Msi.CustomActionHandle(handle).GetProperty("ProductName") as string);
        }

        public DialogResult Error(int handle)
        {
            return GetLegacy(handle).Error("This is a hardcoded error message");
        }

        public DialogResult Warn(int handle)
        {
            return GetLegacy(handle).Warn("This is a hardcoded warning message");
        }

        public DialogResult Note(int handle)
        {
            return GetLegacy(handle).Note("This is a hardcoded informational message");
        }
    }

    public class SimpleWrapper
    {
        public static DialogResult Error(string caption, string message)
        {
            // No instance is kept; each call creates a LegacyClass only to carry the caption.
            var message_box = new SampleCoreClassLibrary.LegacyClass(caption);
            return message_box.Error(message);
        }

        public static DialogResult Warn(string caption, string message)
        {
            var message_box = new SampleCoreClassLibrary.LegacyClass(caption);
            return message_box.Warn(message);
        }

        public static DialogResult Note(string caption, string message)
        {
            var message_box = new SampleCoreClassLibrary.LegacyClass(caption);
            return message_box.Note(message);
        }
    }
}
