/*
 * Code-behind for the header control; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for ISWizardHeaderControl.xaml
    /// </summary>
    public partial class HeaderControl : UserControl
    {
        
        public HeaderControl()
        {
            InitializeComponent();
        }
    }
}
