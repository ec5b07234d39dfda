/*
 * Bootstrap properties that read and write installer state through the CEventHandler singleton
 * instead of holding a value. InstallMode turns mode tokens into EnumInstallMode values and back.
 * It calls PutInstallMode and notifies observers only when that call succeeds. Its Clone hands
 * CEventSystem a fresh InstallMode marked as a clone. InstallPassword registers under a fixed name
 * and refuses every Set.
 */
using System;
using SetupSuite;
using System.Windows;
namespace Setup_ModernUI
{
    class InstallMode : BootstrapProperty
    {
        public InstallMode() : base("IsInstallMode") { }
        /// <summary>
        /// The requested name is ignored, so every clone is registered as "IsInstallMode".
        /// </summary>
        public override Subject Clone(string name)
        {
            InstallMode newSubject = new InstallMode();
            newSubject._bClone = true;
            return newSubject;
        }
        public bool Set(SetupSuite.EnumInstallMode mode, EventHandler o = null)
        {
            bool ok = CEventHandler.EventHandler().PutInstallMode(mode);
            if (ok) Notify(o);
            return ok;
        }
        /// <summary>
        /// An unknown token returns false without changing the mode or notifying anyone. The tokens
        /// match those produced by Get, so a value read can be written back unchanged.
        /// </summary>
        public override bool Set(string value, EventHandler o = null)
        {
            SetupSuite.EnumInstallMode mode;
            if (value == "instal") mode = EnumInstallMode.eimInstall;
            else if (value == "remove") mode = EnumInstallMode.eimRemove;
            else if (value == "maintenance") mode = EnumInstallMode.eimUIMaintSelection;
            else if (value == "modify") mode = EnumInstallMode.eimModify;
            else if (value == "repair") mode = EnumInstallMode.eimRepair;
            else if (value == "stage") mode = EnumInstallMode.eimAdmin;
            else if (value == "update") mode = EnumInstallMode.eimRunUpdate;
            else return false;
            // Observers are notified only after the handler accepts the mode.
            bool ok = CEventHandler.EventHandler().PutInstallMode(mode);
            if (ok) Notify(o);
            return ok;
        }

        /// <summary>
        /// Get replacement, complicated for InstallMode
        /// </summary>
        /// <returns></returns>
        public override bool Get(out string sValue)
        {
            // Always returns true. A mode with no case here reads back as an empty string.
            bool bExists = true;

            switch (CEventHandler.EventHandler().GetInstallMode())
            {
                case EnumInstallMode.eimInstall: sValue = "instal"; break;
                case EnumInstallMode.eimRemove: sValue = "remove"; break;
                case EnumInstallMode.eimUIMaintSelection: sValue = "maintenance"; break;
                case EnumInstallMode.eimModify: sValue = "modify"; break;
                case EnumInstallMode.eimRepair: sValue = "repair"; break;
                case EnumInstallMode.eimAdmin: sValue = "stage"; break;
                case EnumInstallMode.eimRunUpdate: sValue = "update"; break;
                case EnumInstallMode.eimInvalid:
                default: sValue = ""; break;
            }

            return bExists;
        }
        /// <summary>
        /// Gives the raw enum without any token mapping, including eimInvalid, and always returns
        /// true.
        /// </summary>
        public bool Get(ref SetupSuite.EnumInstallMode mode)
        {
            mode = CEventHandler.EventHandler().GetInstallMode();
            return true;
        }
    }

    class InstallPassword : BootstrapProperty
    {
        /// <summary>
        /// Static, so every instance registers under the same name.
        /// </summary>
        private static string watch_name = "ISPassword";
        public InstallPassword() : base(watch_name) { }

        public override Subject Clone(string name)
        {
            return null;
        }

        public override bool Set(string name, EventHandler o = null)
        {
            return false;
        }

    }
}
