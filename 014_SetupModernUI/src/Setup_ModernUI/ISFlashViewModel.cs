using System;
using Suite.Dialogs;

namespace Setup_ModernUI
{
    /// <summary>
    /// View model of the splash screen, shown modeless while the engine starts and closed by the
    /// main view model.
    /// </summary>
    public class ISFlashViewModel : IDialogRequestClose
    {
        public event EventHandler<DialogCloseRequestedEventArgs> CloseRequested;

        public ISFlashViewModel()
        {
            ProductTitle = Localization.GetLocalization().GetString("IDS_PRODUCTNAME");
            Logger.Verbose("Creating dialog :  SplashScreenWindow");
        }

        public string ProductTitle { get; private set; }

        public bool IsModalDialog()
        {
            return false;
        }

        /// <summary>
        /// Closing an already closed splash screen does nothing.
        /// </summary>
        public void CloseSplasWindow()
        {
            CloseRequested?.Invoke(this, new DialogCloseRequestedEventArgs(false));
        }
    }
}
