/*
 * Entry points that start and stop the suite UI. A bootstrap that is not IBootstrap2 means dialog
 * editor mode. In that mode no main window is created. Both calls return IntPtr.Zero.
 */
using System.Windows;
using System.Windows.Threading;
using Suite.Dialogs;
using Setup_ModernUI;

namespace Setup_ModernUI
{
    class Setup_ModernUIBridge
    {
        public static System.IntPtr InitializeSuiteUI(SetupSuite.IBootstrap pInterface)
        {
            SuiteDialog suiteDialog = new SuiteDialog();
            bool bDialogEditorMode = !(pInterface is SetupSuite.IBootstrap2);
            // The view model is bound to the dispatcher of the calling thread.
            MainViewModel viewModel = new MainViewModel(Dispatcher.CurrentDispatcher, suiteDialog, bDialogEditorMode);

            if (!bDialogEditorMode)
            {
                MainWindow window = new MainWindow();
                window.DataContext = viewModel;
                suiteDialog.owner = window;
            }

            // The handler is initialized last, once the window and dialog owner exist.
            CEventHandler.EventHandler().Initialize(pInterface, viewModel);
            return System.IntPtr.Zero; 
        }

        public static System.IntPtr ShutdownSuiteUI()
        {
            CEventHandler.EventHandler().Uninitialize();
            
            return System.IntPtr.Zero;
        }
    }
}
