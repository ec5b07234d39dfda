/*
 * Modal dialog that shows a caller-supplied list of packages to be upgraded, with localized text
 * and OK and Cancel buttons. Both commands only raise CloseRequested with the matching
 * DialogResult, so the caller acts on the result.
 */
using SetupSuite;
using Suite.Dialogs;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Setup_ModernUI
{
    class ISParcelUpgradeViewModel : ViewModelBase, IDialogRequestClose
    {
        private ObservableCollection<string> _lstPackagesList;

        public ISParcelUpgradeViewModel(MainViewModel mainViewModel, ObservableCollection<string> lstPackagesList)
           : base(mainViewModel)
        {
            // OK and Cancel differ only in the DialogResult they send; neither stores anything.
            OkCommand = new ActionCommand(p => CloseRequested?.Invoke(this, new DialogCloseRequestedEventArgs(DialogResult.OK)));

            CancelCommand = new ActionCommand(p => CloseRequested?.Invoke(this, new DialogCloseRequestedEventArgs(DialogResult.Cancel)));

            // get StaticText
            ParcelUpgradeStaticText = Localization.GetLocalization().GetString("IDS_SUITE_UPGRADE_PARCELS");

            // get button displayed text
            OK_ButtonText = Localization.GetLocalization().GetString("IDS_OK_BUTTON");
            Cancel_ButtonText = Localization.GetLocalization().GetString("IDS_CANCEL_BUTTON");
            // Only the reference is kept, so changes the caller makes to the collection show in
            // UpgardePackagesList.
            _lstPackagesList = lstPackagesList;
            Logger.Verbose("Creating dialog :  ISParcelUpgrade");
        }

        public ICommand OkCommand { get; }

        public ICommand CancelCommand { get; }

        public event System.EventHandler<DialogCloseRequestedEventArgs> CloseRequested;

        public ObservableCollection<string> UpgardePackagesList
        {
            get
            {
                return _lstPackagesList;
            }
        }

        /// <summary>
        /// These texts are set once in the constructor and raise no change notification.
        /// </summary>
        public string ParcelUpgradeStaticText { get; set; }

        public string OK_ButtonText { get; set; }

        public string Cancel_ButtonText { get; set; }

        public bool IsModalDialog()
        {
            return true;
        }
    }
}
