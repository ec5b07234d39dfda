using System.Windows.Navigation;

namespace MSIXBundleWizard
{
    /// <summary>
    /// First page function of the wizard: it owns the view model, opens page 1 and receives the
    /// result that the pages pass back through their Return events.
    /// </summary>
    public class WizardLauncher : PageFunction<WizardResult>
    {
        private MsixBundleViewModel _wizardData = new MsixBundleViewModel();

        public event WizardReturnEventHandler WizardReturn;

        protected override void Start()
        {
            base.Start();

            // Keeps the Return subscription of page 1 while the other pages are shown.
            KeepAlive = true;

            WizardPage1 wizardPage = new WizardPage1(_wizardData);
            wizardPage.Return += new ReturnEventHandler<WizardResult>(wizardPage_Return);
            NavigationService?.Navigate(wizardPage);
        }

        public void wizardPage_Return(object sender, ReturnEventArgs<WizardResult> e)
        {
            WizardReturn?.Invoke(this, new WizardReturnEventArgs(e.Result, _wizardData));
            OnReturn(null);
        }
    }
}
