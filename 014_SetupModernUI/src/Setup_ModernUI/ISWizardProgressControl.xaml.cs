/*
 * Code-behind for the progress page control. Its constructor loads the XAML layout through
 * InitializeComponent, and the page adds no further code behavior of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Runtime.CompilerServices;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for ISWizardProgressControl.xaml
    /// </summary>
    public partial class ISWizardProgressControl : UserControl
    {
        public ISWizardProgressControl()
        {
            InitializeComponent();
        }
    }
}
