using System.Windows.Controls;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for ISWizardFinishControl.xaml
    /// </summary>
    public partial class ISWizardFinishControl : UserControl
    {
        /// <summary>
        /// InitializeComponent must run before any child element is used.
        /// </summary>
        public ISWizardFinishControl()
        {
            InitializeComponent();
        }
    }
}
