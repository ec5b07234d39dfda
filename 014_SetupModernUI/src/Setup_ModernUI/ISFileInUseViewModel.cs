using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Suite.Dialogs;

namespace Setup_ModernUI
{
    /// <summary>
    /// View model of the modal files-in-use dialog shown without the Restart Manager: it lists the
    /// applications holding files; OK goes on (1), Cancel stops (2).
    /// </summary>
    class ISFileInUseViewModel : ViewModelBase, IDialogRequestClose
    {
        private String[] _lstFileInUse;

        public event EventHandler<DialogCloseRequestedEventArgs> CloseRequested;

        public ISFileInUseViewModel(MainViewModel mainViewModel, String[] lstFileInUse)
            : base(mainViewModel)
        {
            // Both commands only raise CloseRequested; whatever listens to that event closes the
            // dialog and reads the result from it.
            OkCommand = new ActionCommand(p => CloseRequested?.Invoke(this, new DialogCloseRequestedEventArgs(DlgResult.edrOk)));
            CancelCommand = new ActionCommand(p => CloseRequested?.Invoke(this, new DialogCloseRequestedEventArgs(DlgResult.edrCancel)));
            FilesInUseStaticText = Localization.GetLocalization().GetString("IDS_FILESINUSE_DIRECTIONS");
            OK_ButtonText = Localization.GetLocalization().GetString("IDS_OK_BUTTON");
            Cancel_ButtonText = Localization.GetLocalization().GetString("IDS_CANCEL_BUTTON");
            _lstFileInUse = lstFileInUse;
            Logger.Verbose("Creating dialog :  ISFilesInUse");
        }

        public ObservableCollection<String> FilesInUseList
        {
            // A new collection is built on every read, so changes made to it are not kept; a null
            // array passed to the constructor makes this getter throw ArgumentNullException.
            get { return new ObservableCollection<String>(_lstFileInUse); }
        }

        public ICommand OkCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public String FilesInUseStaticText { get; private set; }

        public String OK_ButtonText { get; private set; }

        public String Cancel_ButtonText { get; private set; }

        /// <summary>
        /// Always true, so this dialog is shown only as a modal dialog.
        /// </summary>
        public bool IsModalDialog()
        {
            return true;
        }
    }
}
