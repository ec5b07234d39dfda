/*
 * Backs the welcome page, which shows the product icon, an optional license link with its
 * acceptance state, an optional custom install folder, and an install button. The constructor
 * reads localized texts and layout settings from the main view model's XML properties and seeds
 * the install folder from the shared event handler. Browsing updates that folder, and the install
 * command writes it back before moving to the progress view.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;
using System;
using System.Diagnostics;
using System.Globalization;
using Suite.Dialogs;


namespace Setup_ModernUI
{
    public class ISWelcomeControlViewModel : ViewModelBase
    {
        bool _isEulaAccepted;
        bool _showCustomInstallLocation;
        bool _showLicenseAgreement;
        string _productIconPath;
        string _installCustomLocationTB;
        Thickness _productIconMargin;


        public ICommand InstallCommand { get; private set; }
        public ICommand LaunchLicensePageCommand { get; private set; }
        public ICommand BrowseInstallDirCommand { get; private set; }

        public ISWelcomeControlViewModel(MainViewModel mainViewModel) : base(mainViewModel)
        {
            InstallCommand = new ActionCommand(p => OnInstall(this, new DialogCloseRequestedEventArgs(DlgResult.edrOk)));
            LaunchLicensePageCommand = new ActionCommand(p => OnLaunchLicensePageCommand(this, new DialogCloseRequestedEventArgs(DlgResult.edrOk)));
            BrowseInstallDirCommand = new ActionCommand(p => OnBrowseInstallDirCommand(this, new DialogCloseRequestedEventArgs(DlgResult.edrOk)));
            
            EulaText = Localization.GetLocalization().GetString("IDS_MODERN_WELOME_EULA_TEXT");
            InstallCustomLocationCaption = Localization.GetLocalization().GetString("IDS_MODERN_WELCOME_INSTALL_LOCATION_CAPTION");
            InstallButtonBrowseText = Localization.GetLocalization().GetString("IDS_MODERN_WELOCOME_CHANGE_BUTTON");
            InstallButtonContent = Localization.GetLocalization().GetString("IDS_MODERN_WELOCOME_INSTALL_BUTTON");
            // Only the exact value "-1" enables the custom location, so the default "0" or any
            // other text hides it.
            ShowCustomInstallLocation = _mainViewModel.GetXMLPropertyValue("ShowCustomInstallLocation", "0", false) == "-1";

            if (ShowCustomInstallLocation)
                CEventHandler.EventHandler().GetProperty("ISInstallCustomLocation", out _installCustomLocationTB);
            
            // Unlike the location setting, this one defaults to "-1", so the license agreement is
            // shown unless it is configured otherwise.
            ShowLicenseAgreement = _mainViewModel.GetXMLPropertyValue("ShowLicenseAgreement", "-1", false) == "-1";
            ProductIconPath = _mainViewModel.GetXMLPropertyValue("ProductIcon", "pack://application:,,,/Setup_ModernUI;component/views/Images/DefaultAppIcon.png", true);            
            ClickEulaIconPath = _mainViewModel.ResourceIconResourcePath("click", false);
            // The margin text is parsed with the invariant culture, so "10,5,10,5" means left 10,
            // top 5, right 10 and bottom 5 regardless of the user's locale.
            ProductIconMargin = (Thickness)new ThicknessConverter().ConvertFromString(null, CultureInfo.InvariantCulture, _mainViewModel.GetXMLPropertyValue("Margin", "0,0,0,0", false));
            mainViewModel.CancelBtnVisibility = false;

            // When no license agreement is shown, the EULA counts as accepted from the start;
            // otherwise it starts unaccepted.
            IsEulaAccepted = !ShowLicenseAgreement;
            Logger.Verbose("Creating Page :  ISWizardWelcomeControl");
        }

        private void OnLaunchLicensePageCommand(object sender, DialogCloseRequestedEventArgs dialogCloseRequestedEventArgs)
        {
            try
            {
                // Any failure to start the configured license link, including an empty value, is
                // swallowed so the welcome page stays usable.
                System.Diagnostics.Process.Start(_mainViewModel.GetXMLPropertyValue("LicenseUrl", "",true));
            }
            catch (Exception)
            {
            }
        }

        private void OnBrowseInstallDirCommand(object sender, DialogCloseRequestedEventArgs dialogCloseRequestedEventArgs)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                DialogResult result = dialog.ShowDialog();
              // Any other result, such as Cancel, leaves the previously entered folder unchanged.
              if(result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Yes)
                  InstallCustomLocationTB = dialog.SelectedPath;
            }
        }

        public bool IsEulaAccepted
        {
            get { return _isEulaAccepted; }
            set { _isEulaAccepted = value; OnPropertyChanged("IsEulaAccepted"); }
        }

        public bool ShowCustomInstallLocation
        {
            get { return _showCustomInstallLocation; }
            private set { _showCustomInstallLocation = value; OnPropertyChanged("ShowCustomInstallLocation"); }
        }

        public bool ShowLicenseAgreement
        {
            get { return _showLicenseAgreement; }
            private set { _showLicenseAgreement = value; OnPropertyChanged("ShowLicenseAgreement"); }
        }

        public String ProductIconPath
        {
            get { return _productIconPath; }
            set { _productIconPath = value; OnPropertyChanged("ProductIconPath"); }
        }

        public Thickness ProductIconMargin
        {
            get { return _productIconMargin; }
            set { _productIconMargin = value; OnPropertyChanged("ProductIconMargin"); }
        }

        public void OnInstall(object sender, DialogCloseRequestedEventArgs args)
        {
            // The folder is written back only when the location field is shown and not empty;
            // otherwise the value already held by the event handler is left as it is.
            if(ShowCustomInstallLocation && !string.IsNullOrEmpty(InstallCustomLocationTB))
            CEventHandler.EventHandler().PutProperty("ISInstallCustomLocation", InstallCustomLocationTB);
            // Navigation happens whether or not a folder was written.
            _mainViewModel.NavagateToProgressView();
            
        }


        public bool IsModalDialog()
        {
            return true;
        }

        public string EulaText { get; set; }

        public string InstallButtonContent { get; private set; }

        public string InstallCustomLocationCaption { get; private set; }

        public string InstallCustomLocationTB
        {
            get { return _installCustomLocationTB; }
            set { _installCustomLocationTB = value; OnPropertyChanged("InstallCustomLocationTB"); }
        }

        public string InstallButtonBrowseText { get; private set; }

        public string ClickEulaIconPath { get; private set; }
    }
}
