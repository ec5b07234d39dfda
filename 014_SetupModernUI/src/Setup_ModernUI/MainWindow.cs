using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Windows.Interop;

namespace Setup_ModernUI
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        protected Effect _MainBorderEffect;
        protected Thickness _MainBorderMargin;
        public MainWindow()
        {
            InitializeComponent();
            // Our main window interacts, at a low level,
            // with our MainViewModel. This doesn't break
            // the MVVM programming pattern; it only means
            // that the mainwindow knows about the mainviewmodel
            // so that it can interact with it appropriately.
            // This keeps the xaml clean, and it's much easier
            // to put the rest of the code in our viewmodel.
            this.Closing += MainWindow_Closing;
        }
        /// <summary>
        /// Outside Dialog Editor mode, closing is always cancelled. OnQueryCancelled lets the view
        /// model handle the request, and the window closes itself later through its own flow
        /// instead of through the title bar.
        /// </summary>
        protected void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            if (this.DataContext is MainViewModel)
            {
                MainViewModel mainVM = (MainViewModel)this.DataContext;

                if (mainVM.IsDialogEditorMode)
                {
                    // Allow window to close if in Dialog Editor mode.
                    return;
                }
                mainVM.OnQueryCancelled();
            }
            
            // If we're not closing in dialog editor mode,
            // Cancel closing since we will close ourselves
            // based on our behavior.
            e.Cancel = true;
        }
        protected void Window_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ToggleWindowState();
        }

        /// <summary>
        /// The border's effect and margin are saved before maximizing and restored on return to
        /// Normal. If the window starts Maximized, the first call restores a null effect and a zero
        /// margin.
        /// </summary>
        public void ToggleWindowState()
        {
            if (this.WindowState == WindowState.Normal)
            {
                _MainBorderEffect = brdMain.Effect;
                _MainBorderMargin = brdMain.Margin;

                brdMain.Effect = null;
                brdMain.Margin = new Thickness(0, 0, 0, 0);

                this.WindowState = WindowState.Maximized;
            }
            else
            {
                brdMain.Effect = _MainBorderEffect;
                brdMain.Margin = _MainBorderMargin;

                this.WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// DragMove throws unless the left button is down, so the state is checked first.
        /// </summary>
        protected void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
                DragMove();
        }
    }
}
