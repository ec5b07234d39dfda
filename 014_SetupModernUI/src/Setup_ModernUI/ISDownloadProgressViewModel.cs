using System;
using System.Windows.Input;
using Suite.Dialogs;

namespace Setup_ModernUI
{
    /// <summary>
    /// View model of the modeless dialog shown while the engine downloads an update. Cancel closes
    /// it; the main view model closes it the same way when the download ends.
    /// </summary>
    public class ISDownloadProgressViewModel : ViewModelBase, IDialogRequestClose
    {
        public event EventHandler<DialogCloseRequestedEventArgs> CloseRequested;

        public ISDownloadProgressViewModel(MainViewModel mainViewModel) : base(mainViewModel)
        {
            CancelCommand = new ActionCommand(p => CloseRequested?.Invoke(this, new DialogCloseRequestedEventArgs(DlgResult.edrCancel)));
            ProductTitle = mainViewModel.ProductTitle;
            Cancel_ButtonText = Localization.GetLocalization().GetString("IDS_CANCEL_BUTTON");
            Logger.Verbose("Creating dialog :  ISDownloadProgress");
        }

        public ICommand CancelCommand { get; private set; }

        public string ProductTitle { get; private set; }

        public string Cancel_ButtonText { get; private set; }

        public bool IsModalDialog()
        {
            return false;
        }
    }
}
