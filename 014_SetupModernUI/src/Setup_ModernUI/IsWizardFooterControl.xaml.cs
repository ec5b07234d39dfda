using System.Windows;
using System.Windows.Controls;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for IsWizardFooterControl.xaml
    /// </summary>
    public partial class FooterControl : UserControl
    {
        /// <summary>
        /// InitializeComponent assigns ISBrandImg; it is null before this runs.
        /// </summary>
        public FooterControl()
        {
            InitializeComponent();
        }
    }
}
