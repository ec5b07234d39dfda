/*
 * Code-behind for the maintenance page; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for ISWizardMaintanance.xaml
    /// </summary>
    public partial class ISWizardMaintanance : UserControl
    {
        public ISWizardMaintanance()
        {
            InitializeComponent();
        }
    }
}
