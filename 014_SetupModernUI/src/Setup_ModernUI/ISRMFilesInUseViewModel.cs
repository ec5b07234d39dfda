/*
 * View model for a modal dialog that lists files in use and offers a choice between closing the
 * applications that hold them and rebooting afterwards. The radio commands only toggle a private
 * flag. OK writes that flag to the shared event handler as the ISCloseApplications property and
 * then raises CloseRequested with an OK result, while Cancel raises CloseRequested with a cancel
 * result and writes nothing. All visible texts are loaded from localization when the dialog is
 * built.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using SetupSuite;
using Suite.Dialogs;

namespace Setup_ModernUI
{
    class ISRMFilesInUseViewModel : ViewModelBase, IDialogRequestClose
    {
        private String[] _lstFileInUSe;
        private String _radioCloseAllAppsTxt;
        private String _filesInUseStaticText;
        private String _radioRebootTxt;
        private String _okButtonText;
        private String _cancelButtonText;

        /// <summary>
        /// Stays false until the close-all option is chosen, so pressing OK without touching either
        /// radio button records "False".
        /// </summary>
        private bool _closeApplications = false;

        public ISRMFilesInUseViewModel(MainViewModel mainViewModel, String[] lstFileInUSe)
            : base(mainViewModel)
        {
            OkCommand = new ActionCommand(p => OnButtonOk(this, new DialogCloseRequestedEventArgs(DlgResult.edrOk)));
            // Cancel bypasses OnButtonOk, which leaves ISCloseApplications untouched.
            CancelCommand = new ActionCommand(p => { if (CloseRequested != null) CloseRequested(this, new DialogCloseRequestedEventArgs(DlgResult.edrCancel)); });
            // The radio handlers never read the event arguments built here; only the change to the
            // flag matters.
            RadioCloseAllAppsCommand = new ActionCommand(p => OnRadioCloseAllApps(this, new DialogCloseRequestedEventArgs(false)));
            RadioRebootCommand = new ActionCommand(p => OnRadioReboot(this, new DialogCloseRequestedEventArgs(false)));


            FilesInUseStaticText = Localization.GetLocalization().GetString("IDS_RMFILESINUSE_DIRECTIONS");

            RadioCloseAllAppsTxt = Localization.GetLocalization().GetString("IDS_RMFILESINUSE_CLOSERESTART");
            
            RadioRebootTxt = Localization.GetLocalization().GetString("IDS_RMFILESINUSE_REBOOTAFTER");

            OK_ButtonText = Localization.GetLocalization().GetString("IDS_OK_BUTTON");
            Cancel_ButtonText = Localization.GetLocalization().GetString("IDS_CANCEL_BUTTON");

            _lstFileInUSe = lstFileInUSe;

            Logger.Verbose("Creating dialog :  ISRMFilesInUse");
        }

        /// <summary>
        /// Each read builds a new collection copied from the array, so changes made to the returned
        /// collection are not kept.
        /// </summary>
        public ObservableCollection<String> FilesInUseList
        {
            get
            {
                return new ObservableCollection<String>(_lstFileInUSe);
            }
        }

        public ICommand RadioCloseAllAppsCommand { get; private set; }
        public ICommand RadioRebootCommand { get; private set; }
        public ICommand OkCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        public event EventHandler<DialogCloseRequestedEventArgs> CloseRequested;

        public void OnRadioCloseAllApps(object sender, DialogCloseRequestedEventArgs args)
        {
            _closeApplications = true;
        }

        public void OnRadioReboot(object sender, DialogCloseRequestedEventArgs args)
        {
            _closeApplications = false;
        }

        public void OnButtonOk(object sender, DialogCloseRequestedEventArgs args)
        {

            // bool.ToString stores the value as "True" or "False".
            CEventHandler.EventHandler().PutProperty("ISCloseApplications", this._closeApplications.ToString());
            
            // The sender and arguments received are passed on unchanged, so the listener gets this
            // view model and an OK result.
            if (CloseRequested != null)
                CloseRequested(sender, args);
        }

        public String FilesInUseStaticText
        {
            get { return _filesInUseStaticText; }
            set { _filesInUseStaticText = value; OnPropertyChanged("FilesInUseStaticText"); }
        }

        public String RadioCloseAllAppsTxt
        {
            get { return _radioCloseAllAppsTxt; }
            set { _radioCloseAllAppsTxt = value; OnPropertyChanged("RadioCloseAllAppsTxt"); }
        }

        public String RadioRebootTxt
        {
            get { return _radioRebootTxt; }
            set { _radioRebootTxt = value; OnPropertyChanged("RadioRebootTxt"); }
        }

        public String OK_ButtonText
        {
            get { return _okButtonText; }
            set { _okButtonText = value; OnPropertyChanged("OK_ButtonText"); }
        }

        public String Cancel_ButtonText
        {
            get { return _cancelButtonText; }
            set { _cancelButtonText = value; OnPropertyChanged("Cancel_ButtonText"); }
        }

        public bool IsModalDialog()
        {
            return true;
        }

    }
}
