using System.Windows.Controls;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for ISWizardWelcomeControl.xaml
    /// </summary>
    public partial class ISWizardWelcomeControl : UserControl
    {
        /// <summary>
        /// InitializeComponent assigns image and LicenseCheckBoxTxt; they are null before it runs.
        /// </summary>
        public ISWizardWelcomeControl()
        {
            InitializeComponent();
        }
    }
}
