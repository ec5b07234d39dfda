using System.Windows;
using System.Windows.Navigation;
using Microsoft.Win32;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Interaction logic for WizardPage-2.xaml
    /// </summary>
    public partial class WizardPage2 : PageFunction<WizardResult>
    {
        /// <summary>
        /// The same view model instance is shared by every page of the wizard, so values set here
        /// are the ones page 3 builds with.
        /// </summary>
        private MsixBundleViewModel _wizardData = null;

        /// <summary>
        /// The fields bind to OutputLocation, SignInfo and SignURL; the password box, which cannot
        /// be bound, writes CertPassword as it changes.
        /// </summary>
        public WizardPage2(MsixBundleViewModel wizardData)
        {
            InitializeComponent();

            _wizardData = wizardData;
            // Set after InitializeComponent, so the bindings declared in the XAML resolve against
            // this view model once it is assigned.
            this.DataContext = wizardData;
        }

        private void outputBrowseButton_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = MSIXBundleWizard.Properties.Resources.SAVE_MSIXBUNDLE_FILENAME;
            // The filter takes the form "description|pattern"; the single pair means only
            // .msixbundle names are offered.
            saveFileDialog.Filter = "MSIX bundles (*.msixbundle)|*.msixbundle";

            // ShowDialog returns bool?, and comparing with true treats both false and null as a
            // cancel, which leaves OutputLocation unchanged.
            if (saveFileDialog.ShowDialog() == true)
                _wizardData.OutputLocation = saveFileDialog.FileName;
        }

        private void certBrowseButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = MSIXBundleWizard.Properties.Resources.LABEL_CERT_INFO;
            openFileDialog.Filter = "Certificates (*.pfx)|*.pfx";

            // On a cancel SignInfo keeps its previous value.
            if (openFileDialog.ShowDialog() == true)
                _wizardData.SignInfo = openFileDialog.FileName;
        }

        private void certPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            _wizardData.CertPassword = certPasswordBox.Password;
        }

        /// <summary>
        /// Page 3 gets the same view model and starts building as soon as it is shown.
        /// </summary>
        private void nextButton_Click(object sender, RoutedEventArgs e)
        {
            WizardPage3 wizardPage = new WizardPage3(_wizardData);
            // Without this handler the result page 3 returns would stop at this page and never
            // reach the page that opened it.
            wizardPage.Return += new ReturnEventHandler<WizardResult>(wizardPage_Return);

            // When the page is not hosted in a navigator, NavigationService is null and the click
            // does nothing.
            NavigationService?.Navigate(wizardPage);
        }

        public void wizardPage_Return(object sender, ReturnEventArgs<WizardResult> e)
        {
            // Forwards page 3's result unchanged, so whatever ends page 3 also ends this page.
            OnReturn(e);
        }

        private void backButton_Click(object sender, RoutedEventArgs e)
        {
            NavigationService?.GoBack();
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBoxResult.Yes == MessageBox.Show(MSIXBundleWizard.Properties.Resources.CANCEL_CONFIRM_MSG, MSIXBundleWizard.Properties.Resources.BUNDLE_APP_NAME, MessageBoxButton.YesNo))
            {
                // Only a Yes answer ends the wizard as Canceled; a No leaves this page showing.
                OnReturn(new ReturnEventArgs<WizardResult>(WizardResult.Canceled));
            }
        }

        private void helpButton_Click(object sender, RoutedEventArgs e)
        {
            Utils.LaunchHelp("/helplibrary/MSIXBundleUtility.htm");
        }
    }
}
