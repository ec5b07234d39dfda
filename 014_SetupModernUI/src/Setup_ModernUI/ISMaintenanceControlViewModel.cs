/*
 * Backs the maintenance page, which offers Repair, Remove and, when available, Update. The
 * constructor reads localized texts and icon paths once. It checks the ISUpdateAvailable property
 * to decide whether the update option and its command exist at all. Each command calls a handler
 * that stores the matching install mode and then switches the main view to the progress view.
 */
using SetupSuite;
using Suite.Dialogs;
using Suite.File;
using System;
using System.Text;

namespace Setup_ModernUI
{
    class ISMaintenanceControlViewModel : ViewModelBase
    {
        private bool _isUpdateAvailable;
        private string _updateIconPath;
        private string _repairIconPath;
        private string _removeIconPath;
        private string _rightArrowIconPath;

        public ISMaintenanceControlViewModel(MainViewModel mainViewModel)
            : base(mainViewModel)
        {
            // Repair and Remove are always offered; their handlers do not read the sender or the
            // event args passed here.
            RepairProductCommand = new ActionCommand(p => OnRepair(this,new DialogCloseRequestedEventArgs(false)));
            RemoveProductCommand = new ActionCommand(p => OnRemove(this,new DialogCloseRequestedEventArgs(false)));
            
         
            RepairProductDesc = Localization.GetLocalization().GetString("IDS_MODERN_WELCOME_MAINTENANCE_REPAIR_NOTE");
            RemoveProductDesc = Localization.GetLocalization().GetString("IDS_MODERN_WELCOME_MAINTENANCE_REMOVE_NOTE");
            RepairButtonContent = Localization.GetLocalization().GetString("IDS_MODERN_WELCOME_MAINTENANCE_REPAIR");
            RemoveButtonContent = Localization.GetLocalization().GetString("IDS_MODERN_WELCOME_MAINTENANCE_REMOVE");
            RemoveIconPath = _mainViewModel.ResourceIconResourcePath("icon_remove.png", true);
            RepairIconPath = _mainViewModel.ResourceIconResourcePath("icon_repair.png", true);
            RightArrowIconPath = _mainViewModel.ResourceIconResourcePath("RightArrow.png", true);
            string isUpdateAvailable;
            CEventHandler.EventHandler().GetProperty("ISUpdateAvailable", out isUpdateAvailable);
            // Update is shown only when ISUpdateAvailable is exactly "1" or the main view model is
            // in dialog editor mode; any other value, including a missing one, hides it.
            IsUpdateAvailable = (isUpdateAvailable == "1")||(_mainViewModel.IsDialogEditorMode);
            if (IsUpdateAvailable)
            {
                UpdateButtonContent = Localization.GetLocalization().GetString("IDS_MODERN_WELCOME_MAINTENANCE_UPDATE");
                UpdateProductDesc = Localization.GetLocalization().GetString("IDS_MODERN_WELCOME_MAINTENANCE_UPDATE_NOTE");
                // When no update is available, UpdateProductCommand, the update texts and
                // UpdateIconPath all stay null.
                UpdateProductCommand = new ActionCommand(p => OnUpdate(this, new DialogCloseRequestedEventArgs(false)));
                UpdateIconPath = _mainViewModel.ResourceIconResourcePath("icon_update.png", true);
            }

            Logger.Verbose("Creating Page :  ISWizardMaintenanceControl");
        }

        public System.Windows.Input.ICommand RepairProductCommand { get; }
        public System.Windows.Input.ICommand UpdateProductCommand { get; }
        public System.Windows.Input.ICommand RemoveProductCommand { get; }
        /// <summary>
        /// These texts have private setters without change notification and are assigned only in
        /// the constructor, so bindings see the values set before the view binds.
        /// </summary>
        public string UpdateProductDesc { get; private set; }

        public string RepairProductDesc { get; private set; }

        public string RemoveProductDesc { get; private set; }

        public string UpdateButtonContent { get; private set; }

        public string RepairButtonContent { get; private set; }

        public string RemoveButtonContent { get; private set; }

        /// <summary>
        /// Assigned once in the constructor; the notification lets a bound visibility setting
        /// follow it.
        /// </summary>
        public bool IsUpdateAvailable 
        {
            get
            {
                return _isUpdateAvailable;
            }
            private set
            {
                _isUpdateAvailable = value;
                OnPropertyChanged("IsUpdateAvailable");
            }
        }

        public string RemoveIconPath
        {
            get
            {
                return _removeIconPath;
            }
            set
            {
                _removeIconPath= value;
                OnPropertyChanged("RemoveIconPath");
            }
        }

        public string RepairIconPath
        {
            get
            {
                return _repairIconPath;
            }
            set
            {
                _repairIconPath = value;
                OnPropertyChanged("RepairIconPath");
            }
        }

        public string UpdateIconPath
        {
            get
            {
                return _updateIconPath;
            }
            set
            {
                _updateIconPath = value;
                OnPropertyChanged("UpdateIconPath");
            }
        }

        public string RightArrowIconPath
        {
            get
            {
                return _rightArrowIconPath;
            }
            set
            {
                _rightArrowIconPath = value;
                OnPropertyChanged("RightArrowIconPath");
            }
        }

        public void OnRepair(object sender, DialogCloseRequestedEventArgs args)
        {
            // The install mode is stored through the event handler before NavagateToProgressView
            // is called, so the mode is already set when the progress view is reached.
            CEventHandler.EventHandler().PutInstallMode(SetupSuite.EnumInstallMode.eimRepair);
            _mainViewModel.NavagateToProgressView();
        }

        public void OnUpdate(object sender, DialogCloseRequestedEventArgs args)
        {
            // Same order as repair: the update mode is stored first, then navigation.
            CEventHandler.EventHandler().PutInstallMode(SetupSuite.EnumInstallMode.eimRunUpdate);
            _mainViewModel.NavagateToProgressView();
        }

        public void OnRemove(object sender, DialogCloseRequestedEventArgs args)
        {
            // Same order again, with the remove mode.
            CEventHandler.EventHandler().PutInstallMode(SetupSuite.EnumInstallMode.eimRemove);
            _mainViewModel.NavagateToProgressView();
        }
    }
}
