/*
 * Code-behind for the splash screen window, which only loads its XAML and adapts itself to
 * IDialogBase. Its explicit members forward each call and property to the Window base, so the
 * window can be shown, owned, given a view model and closed through the interface.
 */
using Suite.Dialogs;
using System.Windows;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for SplashScreenWindow.xaml
    /// </summary>
    public partial class SplashScreenWindow : Window, IDialogBase
    {
        public SplashScreenWindow()
        {
            InitializeComponent();
        }

        #region IDialogBase
        object IDialogBase.DataContext
        {
            get
            {
                return this.DataContext;
            }

            set
            {
                this.DataContext = value;
            }
        }

        bool? IDialogBase.DialogResult
        {
            get
            {
                return this.DialogResult;
            }

            set
            {
                this.DialogResult = value;
            }
        }

        Window IDialogBase.Owner
        {
            get
            {
                return this.Owner;
            }

            set
            {
                this.Owner = value;
            }
        }

        void IDialogBase.Close()
        {
            this.Close();
        }

        /// <summary>
        /// Blocks the caller until the window closes, whereas Show returns at once.
        /// </summary>
        bool? IDialogBase.ShowDialog()
        {
            return this.ShowDialog();
        }

        void IDialogBase.Show()
        {
            this.Show();
        }
        #endregion
    }
}
