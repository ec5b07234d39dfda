using System.Windows;
using System.Windows.Navigation;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Interaction logic for WizardDialogBox.xaml
    /// </summary>
    public partial class WizardDialogBox : NavigationWindow
    {
        public WizardDialogBox()
        {
            InitializeComponent();

            // The launcher creates the view model and opens page 1; its WizardReturn ends the
            // wizard.
            WizardLauncher wizardLauncher = new WizardLauncher();
            wizardLauncher.WizardReturn += new WizardReturnEventHandler(wizardLauncher_WizardReturn);
            Navigate(wizardLauncher);
        }

        private void wizardLauncher_WizardReturn(object sender, WizardReturnEventArgs e)
        {
            // The window is the start page, not a dialog: the wizard's result becomes the exit
            // code (0 when finished, 1 when canceled).
            Application.Current.Shutdown((int)e.Result);
        }
    }
}
