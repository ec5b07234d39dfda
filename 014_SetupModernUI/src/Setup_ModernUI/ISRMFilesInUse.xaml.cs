/*
 * Code-behind for the ISRMFilesInUse window. It loads the XAML and moves the window when the user
 * drags it with the left button. It implements IDialogBase explicitly, with each member handing
 * off to the corresponding Window member, so callers holding only the interface can bind a view
 * model, set an owner, read or set the result, and show or close the window.
 */
using Suite.Dialogs;
using System.Windows;
using System.Windows.Input;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for ISRMFilesInUse.xaml
    /// </summary>
    public partial class ISRMFilesInUse : Window, IDialogBase
    {

        public ISRMFilesInUse()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Skips DragMove when the button is not pressed, since DragMove throws in that state.
        /// </summary>
        void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
                DragMove();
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
