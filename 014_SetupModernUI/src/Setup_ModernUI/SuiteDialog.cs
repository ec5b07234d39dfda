using System;
using System.Collections.Generic;
using System.Windows;

namespace Suite.Dialogs
{
    /// <summary>
    /// Result a view model asks its dialog to close with. The values match what
    /// ISuiteDialog.ShowDialog returns: OK is 1 and Cancel is 2.
    /// </summary>
    public enum DlgResult
    {
        edrOk = 1,
        edrCancel = 2
    }

    /// <summary>
    /// Carries the result a view model asks its dialog to close with; a null or false result
    /// closes it as cancelled.
    /// </summary>
    public class DialogCloseRequestedEventArgs : EventArgs
    {
        public DialogCloseRequestedEventArgs(bool? dialogResult)
        {
            DialogResult = dialogResult;
        }

        public DialogCloseRequestedEventArgs(DlgResult result)
            : this(result == DlgResult.edrOk)
        {
        }

        public DialogCloseRequestedEventArgs(SetupSuite.DialogResult result)
            : this(result == SetupSuite.DialogResult.OK)
        {
        }

        public bool? DialogResult { get; private set; }
    }

    /// <summary>
    /// A view model that can ask the window showing it to close, and says whether it is shown modally.
    /// </summary>
    public interface IDialogRequestClose
    {
        event EventHandler<DialogCloseRequestedEventArgs> CloseRequested;

        bool IsModalDialog();
    }

    /// <summary>
    /// What the dialog service needs of a window; each dialog window forwards these to Window.
    /// </summary>
    public interface IDialogBase
    {
        object DataContext { get; set; }
        bool? DialogResult { get; set; }
        Window Owner { get; set; }
        void Close();
        bool? ShowDialog();
        void Show();
    }

    /// <summary>
    /// Shows the window registered for a view model.
    /// </summary>
    public interface ISuiteDialog
    {
        /// <summary>
        /// The main window; dialogs are owned by it once it is shown.
        /// </summary>
        Window owner { get; set; }

        void Register<TViewModel, TView>() where TViewModel : IDialogRequestClose where TView : IDialogBase, new();

        int ShowDialog<TViewModel>(TViewModel viewModel) where TViewModel : IDialogRequestClose;
    }

    /// <summary>
    /// Maps view model types to their windows. A view model whose IsModalDialog() returns false is
    /// shown modeless and ShowDialog returns 0 at once; any other is shown modal and ShowDialog
    /// returns 1 when it closes with OK, 2 otherwise.
    /// </summary>
    public class SuiteDialog : ISuiteDialog
    {
        private readonly Dictionary<Type, Type> _mappings = new Dictionary<Type, Type>();

        public Window owner { get; set; }

        public void Register<TViewModel, TView>() where TViewModel : IDialogRequestClose where TView : IDialogBase, new()
        {
            _mappings[typeof(TViewModel)] = typeof(TView);
        }

        public int ShowDialog<TViewModel>(TViewModel viewModel) where TViewModel : IDialogRequestClose
        {
            IDialogBase dialog = (IDialogBase)Activator.CreateInstance(_mappings[typeof(TViewModel)]);
            bool bModal = viewModel.IsModalDialog();

            EventHandler<DialogCloseRequestedEventArgs> handler = null;
            handler = (sender, e) =>
            {
                viewModel.CloseRequested -= handler;
                // WPF accepts a DialogResult only on a modal window, and setting it closes that window.
                if (bModal)
                    dialog.DialogResult = e.DialogResult ?? false;
                else
                    dialog.Close();
            };
            viewModel.CloseRequested += handler;

            dialog.DataContext = viewModel;
            if (owner != null && owner.IsVisible)
                dialog.Owner = owner;

            if (!bModal)
            {
                dialog.Show();
                return 0;
            }

            bool? result = dialog.ShowDialog();
            viewModel.CloseRequested -= handler;
            return result == true ? (int)DlgResult.edrOk : (int)DlgResult.edrCancel;
        }
    }
}

namespace Suite.File
{
}

namespace SetupSuite
{
    /// <summary>
    /// OK or Cancel as a dialog view model reports it. It lives beside the engine types rather than
    /// in Suite.Dialogs, where the welcome page would confuse it with Windows Forms' DialogResult.
    /// </summary>
    public enum DialogResult
    {
        OK = 1,
        Cancel = 2
    }
}
