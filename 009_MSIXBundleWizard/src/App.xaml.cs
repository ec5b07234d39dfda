/*
 * Starts the WPF application, then sets the wizard dialog XAML, by relative path, as the first
 * window to load.
 */
using System;
using System.Windows;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            StartupUri = new System.Uri(@"View\WizardDialogBox.xaml", UriKind.Relative);
        }
    }
}
