/*
 * Window code-behind for a files-in-use dialog that can be dragged by its surface and is driven
 * through the IDialogBase interface; each explicit interface member passes straight through to the
 * WPF Window property or method of the same name.
 */
using Suite.Dialogs;
using System.Windows;
using System.Windows.Input;

namespace Setup_ModernUI
{
    public partial class ISFilesInUse : Window, IDialogBase
    {
        public ISFilesInUse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guarded because Window.DragMove throws unless the left mouse button is currently
        /// pressed.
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

        /// <summary>
        /// Blocks until the window closes and then returns its DialogResult.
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
