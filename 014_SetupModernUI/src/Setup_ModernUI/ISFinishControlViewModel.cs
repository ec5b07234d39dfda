using System.Windows.Input;

namespace Setup_ModernUI
{
    /// <summary>
    /// View model of the finish page: says whether the install succeeded, and its button closes
    /// the wizard, which releases the engine's waiting call.
    /// </summary>
    public class ISFinishControlViewModel : ViewModelBase
    {
        public ISFinishControlViewModel(MainViewModel mainViewModel) : base(mainViewModel)
        {
            FinishCommand = new ActionCommand(p => _mainViewModel.CloseWindow.Execute(null));
            FinishCaption = Localization.GetLocalization().GetString(CEventHandler.EventHandler().WasInstallSuccessful() ? "IDS_FINISH_CAPTION_SUCCESS" : "IDS_FINISH_CAPTION_FAILURE");
            FinishButtonContent = Localization.GetLocalization().GetString("IDS_FINISH_BUTTON");
            mainViewModel.CancelBtnVisibility = false;
            Logger.Verbose("Creating Page :  ISWizardFinishControl");
        }

        public ICommand FinishCommand { get; private set; }

        public string FinishCaption { get; private set; }

        public string FinishButtonContent { get; private set; }
    }
}
