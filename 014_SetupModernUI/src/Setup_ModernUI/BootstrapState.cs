/*
 * Exposes the installer's bootstrap phase as a read-only property named "IsBootstrapState". The
 * typed Get reads the current phase from the shared event handler, and the string Get turns that
 * phase into a fixed English word. Set refuses every write, and Clone yields a fresh instance
 * flagged as a clone.
 */
using System;

namespace Setup_ModernUI
{
    class BootstrapState : BootstrapProperty
    {
        public BootstrapState() : base("IsBootstrapState") { }

        /// <summary>
        /// The name argument is ignored, so every clone carries the same fixed property name and
        /// differs from a normal instance only by the clone flag.
        /// </summary>
        public override Subject Clone(string name)
        {
            BootstrapState p = new BootstrapState();
            p._bClone = true;
            return p;
        }

        public override bool Set(string name, EventHandler handler = null)
        {
            return false;
        }

        /// <summary>
        /// Unknown phases leave sValue empty and return false, so callers can tell them apart from
        /// a real phase; for example, ebsStage yields "Staging" and true.
        /// </summary>
        public override bool Get(out string sValue)
        {
            var state = true;
            sValue = "";
            SetupSuite.EnumBootstrapState esState;

            Get(out esState);

            switch (esState)
            {
                case SetupSuite.EnumBootstrapState.ebsInitializing:
                    sValue = "Initializing";
                    break;
                case SetupSuite.EnumBootstrapState.ebsUISelection:
                    sValue = "Selection";
                    break;
                case SetupSuite.EnumBootstrapState.ebsStage:
                    sValue = "Staging";
                    break;
                case SetupSuite.EnumBootstrapState.ebsInstall:
                    sValue = "Installing";
                    break;
                case SetupSuite.EnumBootstrapState.ebsComplete:
                    sValue = "Complete";
                    break;
                case SetupSuite.EnumBootstrapState.ebsCanceled:
                    sValue = "Canceled";
                    break;
                default:
                    state = false;
                    break;
            }

            return state;
        }

        public bool Get(out SetupSuite.EnumBootstrapState state)
        {
            state = CEventHandler.EventHandler().GetBootstrapState();

            return true;
        }

    }
}
